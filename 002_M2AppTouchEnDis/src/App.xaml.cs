using System;
using System.Threading;
using System.Windows;

namespace M2AppTouchEnDis
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        // event name can be at most MAX_PATH=260 char length.
        private const string UniqueEventName = "{D13AA589-3F05-47A2-989D-1C2E308F80D4}";
        
        // mutex name can be at most MAX_PATH = 260 chars length.
        private const string UniqueMutexName = "{AECEA39D-8A38-4EF9-B282-5BCFD792BFE7}";

        // set by a later instance to ask the running one to exit.
        private EventWaitHandle eventWaitHandle;

        // When first instance is launched it checks if mutex exists: if it does not exists it creates 
        // it and the GUI is displayed, else the GUI is not launched and the
        // running one receives the signal to exit.
        private volatile Mutex mutex;

        // Called at process startup.
        private void OnAppStartup(object sender, StartupEventArgs e)
        {
            bool createdNew;
            // Owned from the start; createdNew is false when another process already holds this
            // name, which marks this launch as a repeat.
            mutex = new Mutex(true, UniqueMutexName, out createdNew);
            eventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset, UniqueEventName);
            if (createdNew)
            {
                var thread = new Thread(() =>
                {
                    // The event is auto-reset, so each Set from a later launch wakes this loop
                    // once; the window is touched only through the dispatcher.
                    while (eventWaitHandle.WaitOne()) // wait until another instance sets the event
                    {
                        Current.Dispatcher.BeginInvoke((Action)(() => ((MainWindow)Current.MainWindow).EnableTouchAndExit()));
                    }
                });
                // A background thread does not keep the process alive after Shutdown while it
                // still blocks in WaitOne.
                thread.IsBackground = true;
                thread.Start();
                // new instance created.
                MainWindow window = new MainWindow();
                window.Show();
            }
            else
            {
                // Wakes the first instance's listener before this copy exits.
                eventWaitHandle.Set();
                App.Current.Shutdown();
            }
        }
    }
}
