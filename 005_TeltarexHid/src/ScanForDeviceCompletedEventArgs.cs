using System;
using System.ComponentModel;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe the event when the Scan For Device has completed
    /// </summary>
    public class ScanForDeviceCompletedEventArgs : AsyncCompletedEventArgs
    {
        //Member to hold the finding of the device
        private DeviceScanResultType deviceScanResult;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="deviceScanResult">scan result type</param>
        internal ScanForDeviceCompletedEventArgs(DeviceScanResultType deviceScanResult)
            : base(null, false, null)
        {
            this.deviceScanResult = deviceScanResult;
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">error type</param>
        internal ScanForDeviceCompletedEventArgs(Exception error)
            : base(error, false, null)
        {
        }

        /// <summary>
        /// Property to return the device scan result type
        /// </summary>
        public DeviceScanResultType DeviceScanResult
        {
            get
            {
                // The error constructor leaves the result at its default, DeviceNotFound, so it is
                // refused after an error rather than reported as not found.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the device scan result from a ScanForDeviceCompleted event when there has been an error. Check the event Error member for details.");
                }
                else
                {
                    // Only valid when the result constructor was used.
                    return deviceScanResult;
                }
            }
        }
    }
}
