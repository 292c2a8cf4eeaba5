using System;
using System.ComponentModel;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe the event when the StartDebugMonitoring method has completed
    /// </summary>
    public class StartDebugMonitoringCompletedEventArgs : AsyncCompletedEventArgs
    {
        //Operation succeeded member
        private bool operationSucceeded;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="operationSucceeded">operation succeeded flag</param>
        internal StartDebugMonitoringCompletedEventArgs(bool operationSucceeded)
            : base(null, false, null)
        {
            this.operationSucceeded = operationSucceeded;
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="error">error message</param>
        internal StartDebugMonitoringCompletedEventArgs(Exception error)
            : base(error, false, null)
        {
        }

        /// <summary>
        /// Property to return if operation succeeded
        /// </summary>
        public bool OperationSucceeded
        {
            get
            {
                // The error constructor leaves the flag false, so reading it after an error is
                // refused instead of implying the device declined.
                if (this.Error != null)
                {
                    throw new InvalidOperationException("Cannot get the operation succeeded flag from a StartDebugMonitoringCompleted event when there has been an error. Check the event Error member for details.");
                }
                else
                {
                    // Only set by the boolean constructor; there is no setter, so the value is
                    // fixed at construction.
                    return operationSucceeded;
                }
            }
        }
    }
}
