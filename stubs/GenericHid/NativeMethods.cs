// Stand-in for GenericHid's NativeMethods (user32's SetParent), which can't be had off Windows. It also plays
// the OS's part for device changes: a window made message-only (parent HWND_MESSAGE) receives WM_DEVICECHANGE
// when a stand-in device is unplugged.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GenericHid
{
    /// <summary>
    /// Window calls
    /// </summary>
    public static class NativeMethods
    {
        //Parent handle that makes a window message-only
        private static readonly IntPtr HwndMessage = new IntPtr(-3);

        //Device change message and its removal event
        private const int WmDeviceChange = 0x219;
        private const int DbtDeviceRemoveComplete = 0x8004;

        //Windows that receive device changes
        private static readonly List<IntPtr> messageOnlyWindows = new List<IntPtr>();

        /// <summary>
        /// Method to change a window's parent; HWND_MESSAGE makes it message-only
        /// </summary>
        /// <returns>the previous parent, none here</returns>
        public static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent)
        {
            lock (messageOnlyWindows)
            {
                messageOnlyWindows.Remove(hWndChild);
                if (hWndNewParent == HwndMessage)
                {
                    messageOnlyWindows.Add(hWndChild);
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Method to deliver WM_DEVICECHANGE for a removed device to every message-only window still open
        /// </summary>
        internal static void SendDeviceRemoved()
        {
            IntPtr[] windows;
            lock (messageOnlyWindows)
            {
                windows = messageOnlyWindows.ToArray();
            }
            MethodInfo windowProcedure = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (IntPtr window in windows)
            {
                Control control = Control.FromHandle(window);
                if (control != null && !control.IsDisposed)
                {
                    windowProcedure.Invoke(control, new object[] { Message.Create(window, WmDeviceChange, new IntPtr(DbtDeviceRemoveComplete), IntPtr.Zero) });
                }
            }
        }
    }
}
