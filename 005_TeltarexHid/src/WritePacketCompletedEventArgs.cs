using System;
using System.ComponentModel;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe the event args when write packet has been completed
    /// </summary>
    public class WritePacketCompletedEventArgs : AsyncCompletedEventArgs
    {
        //Flag to hold if operation succeeded
        private bool operationSucceeded;

        //Buffer to hold data returned from command
        private byte[] data;

        /// <summary>
        /// Class constructor
        /// </summary>
        internal WritePacketCompletedEventArgs()
            : base(null, false, null)
        {
        }        

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">message error</param>
        internal WritePacketCompletedEventArgs(Exception error)
            : base(error, false, null)
        {
        }

        /// <summary>
        /// Property to return if comms succeeded
        /// </summary>
        public bool OperationSucceeded
        {
            get
            {
                // The error constructor leaves the flag unset, so reading it after an error is
                // refused rather than returning a meaningless false.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the operation succeeded flag from a WritePacketCompleted event when there has been an error. Check the event Error member for details.");
                }
                else
                {
                    return operationSucceeded;
                }
            }
            internal set
            {
                operationSucceeded = value;
            }
        }

        /// <summary>
        /// Method to return data
        /// </summary>
        /// <returns>data read</returns>
        public byte[] GetData()
        {
            // The error is checked first; without it a failed packet would surface as a null
            // reference from the clone below.
            if (this.Error != null)
            {
                throw new InvalidOperationException("Cannot get data from a WritePacketCompleted event when there has been an error. Check the event Error member for details.");
            }
            else
            {
                // If SetData was never called on a successful event, data is still null and this
                // throws a NullReferenceException.
                return (byte[])data.Clone();
            }
        }

        /// <summary>
        /// Method that sets data member
        /// </summary>
        /// <param name="value">data</param>
        internal void SetData(byte[] value)
        {
            // Copied so the sender can reuse its receive buffer after raising the event; a null
            // value throws here.
            this.data = (byte[])value.Clone();
        }
    }
}
