using System;
using System.ComponentModel;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe the event when write memory is complete
    /// </summary>
    public class WriteMemoryCompletedEventArgs : AsyncCompletedEventArgs
    {
        //Member for address
        private int address;

        //Operation succeeded member
        private bool operationSucceeded;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">error message</param>
        internal WriteMemoryCompletedEventArgs(Exception error)
            : base(error, false, null)
        {
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        internal WriteMemoryCompletedEventArgs()
            : base(null, false, null)
        {
        }        

        /// <summary>
        /// Property to return an address
        /// </summary>
        public int Address
        {
            get
            {
                // Address and flag are only meaningful on the success path, so both getters throw
                // once Error is set.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the address value from a WriteMemoryCompleted event when there has been an error. Check the event Error member for details.");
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
        /// Property to return if operation has succeeded
        /// </summary>
        public bool OperationSucceeded
        {
            get
            {
                // Without this check a failed write would look like an ordinary unsuccessful one
                // with a false flag.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the operation succeeded flag from a WriteMemoryCompleted event when there has been an error. Check the event Error member for details.");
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
    }
}
