using System;
using System.Windows.Forms;

namespace Teltarex.Hid
{
    /// <summary>
    /// Inner message window class
    /// </summary>
    public class MessageOnlyWindow : Form
    {
        //Message constant
        private const Int16 WmDeviceChange = 0x219;

        //event to pass the message to the event handler
        internal event EventHandler<DeviceChangedEventArgs> DeviceChange;

        /// <summary>
        /// Class constructor
        /// </summary>
        internal MessageOnlyWindow()
        {
        }

        /// <summary>
        /// Override OnHandleCreated in order to create the message only window when
        /// the message handle has been created
        /// </summary>
        /// <param name="e">event args</param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base call must run first so the handle exists before its parent is changed.
            base.OnHandleCreated(e);

            //Change the parent of the handle to be Message Only
            ChangeToMessageOnlyWindow();
        }

        /// <summary>
        /// Override wind proc. Generates event arrgs when device change message is handled
        /// </summary>
        /// <param name="m">message m</param>
        protected override void WndProc(ref Message m)
        {
            // The catch only rethrows, so any exception from a DeviceChange subscriber still
            // propagates out of the window procedure.
            try
            {
                // 0x219 is WM_DEVICECHANGE; only this message raises the event, all messages still
                // reach the base handler.
                if (m.Msg == WmDeviceChange)
                {
                    OnDeviceChange(m);
                }

                // Every message, including device changes, is passed on so normal form processing
                // is kept.
                base.WndProc(ref m);
            }
            catch (Exception)
            {
                //rethrow the exception
                throw;
            }
        }

        /// <summary>
        /// Devicechange event handler. Generates event if there are any subscribers. 
        /// </summary>
        /// <param name="message">event message</param>
        private void OnDeviceChange(Message message)
        {
            // The null check avoids a NullReferenceException when no one has subscribed.
            if (DeviceChange != null)
            {
                DeviceChange(this, new DeviceChangedEventArgs(message));
            }
        }

        /// <summary>
        /// Change message to be a Message Only window by setting its parent
        /// to the message only parent handle
        /// 
        /// The device change event only gets raised when a window is Message Only
        /// because this means it doesn't operate in the normal message window
        /// hierarchy and is not a top-level window so is not affected by system 
        /// events such as color changes etc.
        /// 
        /// We just have to make it a message only window so that it
        /// always gets the device change messages.
        /// 
        /// </summary>
        private void ChangeToMessageOnlyWindow()
        {
            //Message only parent handle (HWND_MESSAGE)
            System.IntPtr messageOnlyParent = new IntPtr(-3);

            //Set it as our parent to make this a message only window
            GenericHid.NativeMethods.SetParent(this.Handle, messageOnlyParent);
        }
    }
}
