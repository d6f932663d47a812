using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;

namespace ZALMEDEX.Mobile.DeviceConnector
{
    public interface IDeviceConnector
    {
        /// <summary>
        /// Subscribe before calling Connect so the first state changes are not missed.
        /// </summary>
        event System.EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;
        event System.EventHandler<PropertyChangedEventArgs> DevicePropertyChanged;
        /// <summary>
        /// Raised for devices that have a hardware button.
        /// </summary>
        event System.EventHandler ButtonPressed;

        /// <summary>
        /// Returns device information for enabled device types.
        /// </summary>
        IEnumerable<IDeviceInfo> AvailableDeviceTypes { get; }

        /// <summary>
        /// Device instance which is currently connected. Returns null if disconnected.
        /// </summary>
        IDevice ConnectedDevice { get; }

        /// <summary>
        /// Collection of discovered devices.
        /// </summary>
        ObservableCollection<IDevice> DiscoveredDevices { get; }


        /// <summary>
        /// Initial step required to support X-Rite's VariableColor SDK dependency injection
        /// </summary>
        void SetDependencyServiceHelper(IDependencyServiceHelper dependencyServiceHelper);

        /// <summary>
        /// Optional step to use persistent storage within DeviceConnector library
        /// </summary>
        void SetLocalStorageHelper(ILocalStorageHelper localStorageHelper);


        /// <summary>
        /// Set the VariableColor API Key to be used for initializing the library so the variable is set before initializing the API
        /// </summary>
        void SetVariableColorSdkApiKey(string apiKey);

        /// <summary>
        /// Enable a device type. Call before connection to listen for events for all device types.
        /// </summary>
        void EnableDeviceType(DeviceType deviceType);

        /// <summary>
        /// Scan for the given device type using the specified connection method.
        /// </summary>
        void Connect(DeviceType deviceType, ConnectionMethod method);

        /// <summary>
        /// Connect to the given device.
        /// </summary>
        void Connect(IDevice device);


        /// <summary>
        /// Returns read-only device information for a specific device type.
        /// </summary>
        IDeviceInfo GetDeviceInfo(DeviceType deviceType);

        /// <summary>
        /// Get available connection methods for the given device type.
        /// </summary>
        IEnumerable<ConnectionMethodInfo> GetAvailableConnectionMethods(DeviceType deviceType);

        /// <summary>
        /// Get connection info for a given device type and connection method.
        /// </summary>
        ConnectionMethodInfo GetConnectionMethodInfo(DeviceType deviceType, ConnectionMethod connectionMethod);

        /// <summary>
        /// Get user instructions for current connection state
        /// </summary>
        ConnectionInstructions GetInstructions(DeviceType deviceType, ConnectionMethod method, ConnectionState state);
    }
}
