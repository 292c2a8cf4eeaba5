/*
 * Keeps the application to a single running copy and builds the main device-information window.
 * The first process to own a named mutex starts a background thread that waits on a named event;
 * each later launch sets that event and shuts down, which brings the first window forward. The
 * window binds to a DeviceInfoViewModel and, while it is constructed, shows or hides rows based on
 * the expansion ID, which library is present and whether a keyboard version exists.
 */
using DeviceInfo;
using M2AppDeviceInfo.ViewModels;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

using M2AppDeviceInfo.Properties;

namespace M2AppDeviceInfo
{
    public partial class App : Application
    {
        /// <summary>
        /// These names are system-wide, so every copy of the program opens the same event and
        /// mutex.
        /// </summary>
        private const string UniqueEventName = "{A681830E-20CF-4707-BD8E-43D3722CF25D}";
        private const string UniqueMutexName = "{8A1A1828-E9EA-4574-882B-B84856977F54}";

        private EventWaitHandle eventWaitHandle;
        /// <summary>
        /// Held in a field so the mutex stays referenced, and so owned, for the lifetime of the
        /// first instance.
        /// </summary>
        private volatile Mutex mutex;

        private void OnAppStartup(object sender, StartupEventArgs e)
        {
            bool isOwned;
            // isOwned is true only for the process that created the mutex, so it decides which
            // copy stays running.
            mutex = new Mutex(true, UniqueMutexName, out isOwned);
            // Auto-reset means each Set wakes the waiting thread once and then resets, so each
            // later launch brings the window forward once.
            eventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset, UniqueEventName);

            if (isOwned)
            {
                // First instance: wait for later instances asking to be shown.
                var thread = new Thread(() =>
                {
                    while (eventWaitHandle.WaitOne())
                    {
                        // The window is touched only through the dispatcher, because WPF objects
                        // may be used only on their UI thread.
                        Current.Dispatcher.BeginInvoke(new Action(() =>
                            ((MainWindow)Current.MainWindow).BringToForeground()));
                    }
                });
                thread.IsBackground = true;
                thread.Start();

                var mainWindow = new MainWindow();
                mainWindow.Show();
                return;
            }

            // Another instance is running: signal it and quit.
            eventWaitHandle.Set();
            // Shutdown is called only on this duplicate-launch path, after the running copy has
            // been signalled.
            Shutdown();
        }
    }

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public DeviceInfoViewModel DeviceInfoVM { get; set; }

        public MainWindow()
        {
            DeviceInfoVM = new DeviceInfoViewModel();

            InitializeComponent();
            this.DataContext = DeviceInfoVM;

            var keyBoardVersion = DeviceInfoVM.KeyBoardVersion;

            const UInt32 uInvaRetVal = uint.MaxValue;
            var ExpansionIdByte = DeviceInfoVM.ExpansionIdByte;
            // The RFID rows stay visible only when bits 4 to 7 of the ID are 0x0, 0x2, 0x4, 0x5 or
            // 0xC; for example 0x25 keeps them. The 0xFFFFFFFE value returned when the driver
            // fails to open masks to 0xF0, so both the RFID rows and the Bluetooth row are hidden.
            if (uInvaRetVal == ExpansionIdByte ||
                ((0xf0 & ExpansionIdByte) != 0 &&
                (0xf0 & ExpansionIdByte) != 0x20 &&
                (0xf0 & ExpansionIdByte) != 0x40 &&
                (0xf0 & ExpansionIdByte) != 0x50 &&
                (0xf0 & ExpansionIdByte) != 0xc0)
                )
            {
                tbRfidRegionLabel.Visibility = System.Windows.Visibility.Collapsed;
                tbRfidRegion.Visibility = System.Windows.Visibility.Collapsed;
            }
            // The Bluetooth row is shown only when that masked value is exactly 0xA0.
            if ((0xf0 & ExpansionIdByte) != 0xa0)
            {
                tbXRBluetooth.Visibility = System.Windows.Visibility.Collapsed;
            }

            if (DeviceInfoVM.M3_DllPresent)
            {
                pmicLabel.Visibility = System.Windows.Visibility.Collapsed;
                pmicVersion.Visibility = System.Windows.Visibility.Collapsed;
                emcLabel.Text = Properties.Resources.ECVersionLabel;

            }
            else
            {
                emcLabel.Text = Properties.Resources.StringULPMCVersionLabel;
            }

            if (null == keyBoardVersion)
            {
                KeyBoardVersion.Visibility = System.Windows.Visibility.Collapsed;
                keyboardVersionLabel.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                KeyBoardVersion.Text = keyBoardVersion;
            }



        }

        public void BringToForeground()
        {
            if (WindowState == WindowState.Minimized || Visibility == Visibility.Hidden)
            {
                Show();
                WindowState = WindowState.Normal;
            }

            // According to some sources these steps gurantee that an app will be brought to foreground.
            Activate();
            // Setting Topmost and then clearing it raises the window above the others without
            // leaving it pinned on top.
            Topmost = true;
            Topmost = false;
            Focus();
        }
    }
}
