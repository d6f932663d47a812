using System;
using System.Collections.ObjectModel;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable
{
    /// <summary>
    /// Initialize must finish before scanning; its callback gets null on success, or the exception
    /// on failure.
    /// </summary>
    public interface IVariableTechSdk
    {
        /// <summary>
        /// Numbers match ConnectionState for the shared states.
        /// </summary>
        event EventHandler<VariableConnectionStateChangedEventArgs> ConnectionStateChanged;
        /// <summary>
        /// Errors are reported through this event rather than thrown to the caller.
        /// </summary>
        event EventHandler<ExceptionEventArgs> ConnectionError;

        /// <summary>
        /// Get SDK version
        /// </summary>
        string VariableColorVersion { get; }

        /// <summary>
        /// Is there a connection to a device?
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Returns currently connected VarDevice. Returns null if disconnected.
        /// </summary>
        IDevice ConnectedDevice { get; }

        /// <summary>
        /// Collection of VariableDevices found during ScanForDevices
        /// </summary>
        ObservableCollection<IDevice> DiscoveredDevices { get; }

        /// <summary>
        /// Initialize the VariableColor SDK with the given API key (required for product deployment, optional for development)
        /// </summary>
        void Initialize(string apiKey, Action<Exception> onComplete);

        /// <summary>
        /// Scan for available devices
        /// </summary>
        void ScanForDevices(DeviceType deviceType, string lastUsedDeviceId);

        /// <summary>
        /// Connect to the given device
        /// </summary>
        void Connect(IDevice device);
    }
}
