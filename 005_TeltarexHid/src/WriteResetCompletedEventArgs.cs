using System;
using System.ComponentModel;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe the event when the Write Reset command has completed
    /// </summary>
    public class WriteResetCompletedEventArgs : AsyncCompletedEventArgs
    {     
        //Member for address
        private int address;

        //Operation succeeded member
        private bool operationSucceeded;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">sets the error member for this class</param>
        internal WriteResetCompletedEventArgs(Exception error)
            : base(error, false, null)
        {
        }

        /// <summary>
        /// Empty class constructor
        /// </summary>
        internal WriteResetCompletedEventArgs()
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
                // Address and flag are only set on the success path, so both getters throw once
                // Error is set.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the address value from a WriteResetCompleted event when there has been an error. Check the event Error member for details.");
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
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the operation succeeded flag from a WriteResetCompleted event when there has been an error. Check the event Error member for details.");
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
