using System;
using System.ComponentModel;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe the event when the Read Memory command has completed
    /// </summary>
    public class ReadMemoryCompletedEventArgs : AsyncCompletedEventArgs
    {
        //Member for data received
        private byte[] data;

        //Member for address
        private int address;

        //Operation succeeded member
        private bool operationSucceeded;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">sets the error member for this class</param>
        internal ReadMemoryCompletedEventArgs(Exception error) 
            : base(error, false, null)
        {
        }

        /// <summary>
        /// Empty class constructor
        /// </summary>
        internal ReadMemoryCompletedEventArgs() 
            : base(null, false, null)
        {
        }


        /// <summary>
        /// Property to get and set address
        /// </summary>
        public int Address
        {
            get
            {
                // Address, flag and data are only filled on the success path, so every getter
                // refuses access once Error is set.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the address value from a ReadMemoryCompleted event when there has been an error. Check the event Error member for details.");
                }
                else
                {
                    return address;
                }
            }
            internal set
            {
                address = value;
            }
        }

        /// <summary>
        /// Property to get and set operation succeeded flag
        /// </summary>
        public bool OperationSucceeded
        {
            get
            {
                // Without this check a failed read would report false, which could not be told
                // apart from a read the device rejected.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the operation succeeded flag from a ReadMemoryCompleted event when there has been an error. Check the event Error member for details.");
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
            if (this.Error != null)
            {
                throw new InvalidOperationException("Cannot get data from a ReadMemoryCompleted event when there has been an error. Check the event Error member for details.");
            }
            else
            {
                // Data stays null until SetData is called, so a successful event raised without
                // data throws here; each call returns a fresh copy.
                return (byte[])data.Clone();
            }
        }

        /// <summary>
        /// Method that sets the data member
        /// </summary>
        /// <param name="value">data</param>
        internal void SetData(byte[] value)
        {
            // Copied so the event keeps its own snapshot of the bytes read, independent of the
            // buffer passed in.
            this.data = (byte[])value.Clone();
        }   
    }
}
