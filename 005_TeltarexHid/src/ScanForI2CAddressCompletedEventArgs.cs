using System;
using System.ComponentModel;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe the event when the ScanForI2CAddress method has completed
    /// </summary>
    public class ScanForI2CAddressCompletedEventArgs : AsyncCompletedEventArgs
    {
        //Member to hold addresses
        private int[] addresses;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">error</param>
        internal ScanForI2CAddressCompletedEventArgs(Exception error)
            : base(error, false, null)
        {
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="value">found address</param>
        internal ScanForI2CAddressCompletedEventArgs(int[] value)
            : base(null, false, null)
        {
            // The array is copied so later changes by the caller do not alter the addresses this
            // event reports; a null value throws here.
            addresses = (int[])value.Clone();
        }

        /// <summary>
        /// Method to return addresses array
        /// </summary>
        /// <returns>address</returns>
        public int[] GetAddresses()
        {
            // Only the error constructor leaves the addresses unset, so the error is checked first
            // to give a clear message instead of a null reference.
            if (this.Error != null)
            {
                throw new InvalidOperationException("Cannot get addresses from a ScanForI2CAddressCompleted event when there has been an error. Check the event Error member for details.");
            }
            else
            {
                // A copy is returned on each call so a subscriber cannot change what other
                // subscribers see.
                return (int[])addresses.Clone();
            }
        }
    }
}
