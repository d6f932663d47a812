using System;
using System.Collections.ObjectModel;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    public interface ISimulatedSdk
    {
        /// <summary>
        /// States use the same numbers as the shared ConnectionState, so they can be mapped value
        /// for value.
        /// </summary>
        event EventHandler<SimulatorConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Get currently connected device
        /// </summary>
        IDevice ConnectedDevice { get; }

        /// <summary>
        /// Discovered devices
        /// </summary>
        ObservableCollection<IDevice> DiscoveredDevices { get; }

        /// <summary>
        /// Start connecting to the specified type.
        /// </summary>
        void ConnectStart(ConnectionMethod method, string lastUsedDeviceId);

        /// <summary>
        /// Connect to the given sensor.
        /// </summary>
        void Connect(IDevice device);
    }
}
