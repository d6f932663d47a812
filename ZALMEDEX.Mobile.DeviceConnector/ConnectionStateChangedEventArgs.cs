/*
 * Carries one shared ConnectionState for connection-state events. The extra constructors take each
 * SDK-specific state enum and convert it with a plain enum cast, so an SDK value only means the
 * same state if its number matches the ConnectionState member.
 */
using ZALMEDEX.Mobile.DeviceConnector.Welrevan;
using ZALMEDEX.Mobile.DeviceConnector.Simulator;
using ZALMEDEX.Mobile.DeviceConnector.Variable;
using System;

namespace ZALMEDEX.Mobile.DeviceConnector
{
    /// <summary>
    /// Event arguments for the ConnectionStateChanged event
    /// </summary>
    public class ConnectionStateChangedEventArgs : EventArgs
    {
        public ConnectionState ConnectionState { get; }

        public ConnectionStateChangedEventArgs(ConnectionState connectionState)
        {
            ConnectionState = connectionState;
        }

        public ConnectionStateChangedEventArgs(SimulatorConnectionState connectionState)
        {
            // The cast copies the underlying integer rather than matching names, and a number with
            // no ConnectionState member still converts without error.
            ConnectionState = (ConnectionState) connectionState;
        }

        public ConnectionStateChangedEventArgs(VariableConnectionState connectionState)
        {
            ConnectionState = (ConnectionState) connectionState;
        }

        public ConnectionStateChangedEventArgs(WelrevanConnectionState connectionState)
        {
            ConnectionState = (ConnectionState) connectionState;
        }
    }
}
