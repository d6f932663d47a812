using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable
{
    /// <summary>
    /// Event arguments for the VariableColorConnectionStateChange event
    /// </summary>
    public sealed class VariableConnectionStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The VariableColor SDK connection state
        /// </summary>
        public VariableConnectionState State { get; }

        /// <summary>
        /// The VariableColor SDK device count
        /// </summary>
        public int DeviceCount { get; }

        /// <summary>
        /// Constructor for the VariableColor SDK connection state changed event arguments. 
        /// </summary>
        /// <param name="state">The VariableColor SDK connection state</param>
        /// <param name="deviceCount">The VariableColor SDK device count</param>
        public VariableConnectionStateChangedEventArgs(VariableConnectionState state, int deviceCount)
        {
            State = state;
            // Stored as given; zero is what ReplaceValuesInInstructions treats as "use the cached
            // count".
            DeviceCount = deviceCount;
        }
    }
}
