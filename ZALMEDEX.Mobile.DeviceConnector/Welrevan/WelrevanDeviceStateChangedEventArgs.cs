using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Event args pertaining to device state change events.
    /// </summary>
    public sealed class WelrevanDeviceStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The current device state.
        /// </summary>
        public WelrevanDeviceState State { get; }

        /// <summary>
        /// Initializes an Event args object pertaining to device state change events.
        /// </summary>
        /// <param name="state">The current device state.</param>
        public WelrevanDeviceStateChangedEventArgs(WelrevanDeviceState state)
        {
            State = state;
        }
    }
}
