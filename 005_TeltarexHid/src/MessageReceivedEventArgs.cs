using System;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe a message received from the device
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        //Member for data received
        private byte[] data;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="data">data</param>
        internal MessageReceivedEventArgs(byte[] data)
        {
            // The constructor copies its input so the event does not share the receive buffer; a
            // null array throws here.
            this.data = (byte[])data.Clone();
        }

        /// <summary>
        /// Method to return event args data
        /// </summary>
        /// <returns>data</returns>
        public byte[] GetData()
        {
            // A copy is returned so one subscriber cannot alter the data seen by the next.
            return (byte[])data.Clone();
        }
    }
}
