using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Event args pertaining to connection state change events.
    /// </summary>
    public sealed class WelrevanConnectionStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The current connection state.
        /// </summary>
        public WelrevanConnectionState State { get; }

        /// <summary>
        /// Number of devices that have passed the SDK validation process and are ready to use. Will be 0 if not in the ready step of the scanning process.
        /// </summary>
        public int DeviceCount { get; }

        /// <summary>
        /// Initializes an Event args object pertaining to connection state change events.
        /// </summary>
        /// <param name="state">The current connection state.</param>
        /// <param name="deviceCount">Number of devices that have passed the SDK validation process and are ready to use. Will be 0 if not in the ready step of the scanning process.</param>
        public WelrevanConnectionStateChangedEventArgs(WelrevanConnectionState state, int deviceCount)
        {
            // The count is only meaningful in the ready step of scanning; in other states it is 0.
            State = state;
            DeviceCount = deviceCount;
        }
    }
}
