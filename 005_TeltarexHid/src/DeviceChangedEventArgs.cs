using System;
using System.Windows.Forms;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe a WM_DEVICECHANGE message received by the MessageOnlyWindow
    /// </summary>
    internal class DeviceChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="message">device change message</param>
        internal DeviceChangedEventArgs(Message message)
        {
            Message = message;
        }

        /// <summary>
        /// Property to return the device change message
        /// </summary>
        internal Message Message { get; private set; }
    }
}
