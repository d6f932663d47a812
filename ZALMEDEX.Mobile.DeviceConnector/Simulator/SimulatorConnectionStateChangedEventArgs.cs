using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    /// <summary>
    /// Event arguments for the SimulatorConnectionStateChange event
    /// </summary>
    public sealed class SimulatorConnectionStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The Simulator SDK connection state
        /// </summary>
        public SimulatorConnectionState State { get; }

        /// <summary>
        /// The Simulator SDK device count
        /// </summary>
        public int DeviceCount { get; }

        /// <summary>
        /// Constructor for the Simulator SDK connection state changed event arguments. 
        /// </summary>
        /// <param name="state">The Simulator SDK connection state</param>
        /// <param name="deviceCount">The Simulator SDK device count</param>
        public SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState state, int deviceCount = 0)
        {
            State = state;
            // Stored as given; negative values are not rejected.
            DeviceCount = deviceCount;
        }
    }
}
