/*
 * Decides from the command line what the window does once it has loaded. The word "disable" keeps
 * the process running with a hidden, taskbar-free window and a tray icon showing a balloon
 * message. Any other or missing argument shuts the application down straight away. Later, either
 * EnableTouchAndExit or the menu handler ends the process, and OnClose disposes the tray icon if
 * one was made.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation;
using System.Drawing;
using System.Reflection;

namespace M2AppTouchEnDis
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Stays null unless the argument was "disable", so code that touches it must check for
        /// null first.
        /// </summary>
        private System.Windows.Forms.NotifyIcon _notifyIcon;
        public System.Windows.Forms.ContextMenu _contextMenu1;

        private string g_targetDir = string.Format(@"C:\Program Files\Contoso Rugged\Profiles");
        private string g_baseTargetExe = string.Format(@"MxtUpdater.exe");
        private string g_targetProfileArgs = string.Format(@"-wxv ");

        private string g_targetReset = string.Format(@"-reset");
        private string g_targetCalib = string.Format(@"-calib");
        private string g_targetDigiEnable = string.Format(@"-regw=T100[0] 0x81");
        private string g_targetDigiDisable = string.Format(@"-regw=T100[0] 0x80");

        private string g_inputStrToggle = string.Format(@"toggle");
        private string g_inputStrEnable = string.Format(@"enable");
        private string g_inputStrDisable = string.Format(@"disable");
        private string g_inputStrClose = string.Format(@"close");

        private string g_targetExe;
        private string g_sT100Data;
        private string g_targetT100Args = string.Format(@"-regr=T100[0x00] 0x1");
        private const int versionStrStart = 0;

        private const int versionBeginOffset = 257;
        private const int versionEndOffset = 114;
        private const int versionEndLength = 3;
        private const int enableBit = 1;
        private int g_argAction;
        private const int g_toggle = 1;
        private const int g_enable = 2;
        private const int g_disable = 3;
        private const int g_close = 4;
        private const int processSuccess = 0;
        private const int processFail = 44778;

        // wait max time until process has exited
        private const int waitHasExitTimeout = 10;
        private const int hasExitTimer = 190;

        // index into the array state
        private const int iTouchState = 0;
        private const int iSuspendState = 1;

        // constructor
        public MainWindow()
        {
            this.InitializeComponent();
            this.Loaded += this.OnLoad;
        }

        // handle window loaded
        private void OnLoad(object sender, RoutedEventArgs e)
        {
            // parse the command line arguments
            string[] _argArray = Environment.GetCommandLineArgs();
            // Element 0 of GetCommandLineArgs is the program path, so the action word is at index
            // 1. For example, "app.exe disable" gives a length of 2 with "disable" at index 1.
            if (_argArray.Length < 2 || string.IsNullOrEmpty(_argArray[1]))
            {
                // unexpected format so just close the window
                Application.Current.Shutdown();
                return;
            }

            // check if argument was enable
            if (string.Equals(_argArray[1], g_inputStrEnable))
            {
                // already closed, return
                Application.Current.Shutdown();
                return;
            }

            // check if argument was disable - we will run in background
            if (string.Equals(_argArray[1], g_inputStrDisable))
            {
                // run in background icon
                _notifyIcon = new System.Windows.Forms.NotifyIcon();
                // Uses the icon of the running executable, so the tray shows the same icon as the
                // program file.
                _notifyIcon.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Assembly.GetEntryAssembly().Location);
                _notifyIcon.Text = Properties.Resources.StringTouchscreenHasBeenDisabled;
                _notifyIcon.Visible = true;

                // notify the user
                _notifyIcon.ShowBalloonTip(1000, null, Properties.Resources.StringTouchscreenHasBeenDisabled, System.Windows.Forms.ToolTipIcon.Info);

                // minimize and hide the window
                WindowState = WindowState.Minimized;
                // Returning without Shutdown leaves the hidden window open, which keeps the
                // process and its tray icon alive until another path calls Shutdown.
                Visibility = Visibility.Hidden;
                ShowInTaskbar = false;
                return;
            }

            // any other argument, including close, just closes the application
            Application.Current.Shutdown();
        }

        private void EnableTouchscreenMenuItemClicked(object sender, EventArgs e)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// App calls this on the UI thread through the dispatcher when a second instance sets the
        /// shared event. It goes through the menu handler so that both ways of ending take the same
        /// shutdown path.
        /// </summary>
        public void EnableTouchAndExit()
        {
            EnableTouchscreenMenuItemClicked(null, null);
        }

        public void OnClose(object sender, EventArgs e)
        {
            // Disposing the icon removes it from the tray. Setting the field to null makes any
            // repeated call do nothing.
            if (_notifyIcon != null)
            {
                _notifyIcon.Dispose();
                _notifyIcon = null;
            }
        }
    }
}
