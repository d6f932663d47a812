using System;

namespace ZALMEDEX.Mobile.DeviceConnector
{
    /// <summary>
    /// Event arguments for the ConnectionError event
    /// </summary>
    public class ExceptionEventArgs : EventArgs
    {
        /// <summary>
        /// The Exception may be null if none was passed.
        /// </summary>
        public Exception Exception { get; }

        public ExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }
    }
}
