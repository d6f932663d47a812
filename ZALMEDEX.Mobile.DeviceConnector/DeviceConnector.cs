using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Muse;
using ZALMEDEX.Mobile.DeviceConnector.Welrevan;
using ZALMEDEX.Mobile.DeviceConnector.Simulator;
using ZALMEDEX.Mobile.DeviceConnector.Spectro1;
using ZALMEDEX.Mobile.DeviceConnector.Variable;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace ZALMEDEX.Mobile.DeviceConnector
{
    /// <summary>
    /// The main connector class for the library.
    /// </summary>
    public sealed class DeviceConnector : IDeviceConnector
    {
        /// <summary>
        /// An empty list means every device type counts as enabled; see IsEnabled.
        /// </summary>
        private readonly List<DeviceType> _enabledDeviceTypes = new List<DeviceType>();
        /// <summary>
        /// Set by Connect and read by GetDiscoveredDevices and UpdateConnectedDevice, so those only
        /// follow the family chosen by the latest Connect call.
        /// </summary>
        private DeviceType _deviceType;

        /// <summary>
        /// Event that is raised when the device connection state has changed.
        /// </summary>
        public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Event that is raised when a device property value has changed.
        /// </summary>
        public event EventHandler<PropertyChangedEventArgs> DevicePropertyChanged;

        /// <summary>
        /// Event that is raised when the hardware button on a device is pressed.
        /// </summary>
        public event EventHandler ButtonPressed;

        /// <summary>
        /// Gets the connected device.
        /// </summary>
        public IDevice ConnectedDevice { get; private set; }

        /// <summary>
        /// Gets the collection of discovered devices.
        /// </summary>
        public ObservableCollection<IDevice> DiscoveredDevices => GetDiscoveredDevices();

        /// <summary>
        /// Gets a collection of the available device types.
        /// </summary>
        public IEnumerable<IDeviceInfo> AvailableDeviceTypes => GetAvailableDeviceTypes();

        /// <summary>
        /// Gets the dependency service helper.
        /// </summary>
        internal static IDependencyServiceHelper DependencyService { get; private set; }

        /// <summary>
        /// Gets the local storage helper.
        /// </summary>
        internal static ILocalStorageHelper LocalStorage { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceConnector" /> class.
        /// </summary>
        public DeviceConnector()
        {
            // Subscribes to static events and never unsubscribes, so each instance stays
            // referenced by them and every instance receives every state change.
            VariableConnector.ConnectionStateChanged += OnConnectionStateChanged;
            WelrevanConnector.ConnectionStateChanged += OnConnectionStateChanged;
            SimulatorConnector.ConnectionStateChanged += OnConnectionStateChanged;
        }

        /// <summary>
        /// Sets the dependency service helper instance.
        /// </summary>
        public void SetDependencyServiceHelper(IDependencyServiceHelper dependencyServiceHelper)
        {
            // Stored statically, so the last value set is shared by all instances;
            // VariableConnector reads it when it first resolves its SDK.
            DependencyService = dependencyServiceHelper;
        }

        /// <summary>
        /// Sets the local storage helper instance.
        /// </summary>
        public void SetLocalStorageHelper(ILocalStorageHelper localStorageHelper)
        {
            // Also static; VariableConnector.ConnectStart dereferences it without a null check, so
            // it has to be set before connecting to a VariableColor device.
            LocalStorage = localStorageHelper;
        }

        /// <summary>
        /// Sets the VariableColor SDK API Key.
        /// </summary>
        public void SetVariableColorSdkApiKey(string apiKey)
        {
            // Read when VariableConnector.ConnectStart initializes the SDK, so it has to be set
            // before Connect for that family to have any effect.
            VariableConnector.ApiKey = apiKey;
        }

        /// <summary>
        /// Adds this device type to list of devices to scan for.
        /// </summary>
        /// <param name="deviceType"></param>
        public void EnableDeviceType(DeviceType deviceType)
        {
            // Duplicates are harmless because IsEnabled only tests membership.
            _enabledDeviceTypes.Add(deviceType);
        }

        /// <summary>
        /// Connects to a spectrophotometer device.
        /// </summary>
        /// <param name="deviceType">The type of device to connect to.</param>
        /// <param name="method">The method to use when connecting.</param>
        public void Connect(DeviceType deviceType, ConnectionMethod method)
        {
            // Recorded before starting, so state events raised during the connect resolve the
            // device from the right connector.
            _deviceType = deviceType;
            switch (deviceType)
            {
                case DeviceType.ColorMuse:
                    // Muse and Spectro 1 have separate entry points here, but both go through
                    // VariableConnector.
                    MuseConnector.ConnectStart(method);
                    break;

                case DeviceType.Spectro1:
                    Spectro1Connector.ConnectStart(method);
                    break;

                case DeviceType.WelrevanMini:
                    WelrevanConnector.ConnectStart(method);
                    break;

                case DeviceType.Simulator:
                    SimulatorConnector.ConnectStart(method);
                    break;

                default:
                    throw new ArgumentException("Unsupported device type", nameof(deviceType));
            }
        }

        /// <summary>
        /// Connects to the specified device.
        /// </summary>
        public void Connect(IDevice device)
        {
            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            // Same role as in the other overload: later state events look up the connected device
            // by this type.
            _deviceType = device.DeviceType;
            switch (device.DeviceType)
            {
                case DeviceType.ColorMuse:
                // Both types share the VariableConnector SDK, so one call serves either.
                case DeviceType.Spectro1:
                    VariableConnector.Connect(device);
                    break;

                case DeviceType.WelrevanMini:
                    WelrevanConnector.Connect(device);
                    break;

                case DeviceType.Simulator:
                    SimulatorConnector.Connect(device);
                    break;

                default:
                    throw new ArgumentException($"Unsupported device type {device.DeviceType}", nameof(device));
            }
        }

        /// <summary>
        /// Gets the device info for the specified device type.
        /// </summary>
        public IDeviceInfo GetDeviceInfo(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ColorMuse:
                    return MuseConnector.DeviceInfo;

                case DeviceType.Spectro1:
                    return Spectro1Connector.DeviceInfo;

                case DeviceType.WelrevanMini:
                    return WelrevanConnector.DeviceInfo;

                case DeviceType.Simulator:
                    return SimulatorConnector.DeviceInfo;

                default:
                    // Unknown types give null rather than an exception, unlike Connect.
                    return null;
            }
        }

        /// <summary>
        /// Gets the connection methods supported by the specified device type.
        /// </summary>
        public IEnumerable<ConnectionMethodInfo> GetAvailableConnectionMethods(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ColorMuse:
                    return MuseConnector.AvailableConnectionMethods;

                case DeviceType.Spectro1:
                    return Spectro1Connector.AvailableConnectionMethods;

                case DeviceType.WelrevanMini:
                    return WelrevanConnector.AvailableConnectionMethods;

                case DeviceType.Simulator:
                    return SimulatorConnector.AvailableConnectionMethods;

                default:
                    // Unknown types give an empty list, so GetConnectionMethodInfo then returns
                    // null.
                    return new List<ConnectionMethodInfo>();
            }
        }

        /// <summary>
        /// Gets the info for the specified connection method of the specified device type.
        /// </summary>
        public ConnectionMethodInfo GetConnectionMethodInfo(DeviceType deviceType, ConnectionMethod connectionMethod)
        {
            // Null when the method is not offered for the type, or the type is unknown.
            return GetAvailableConnectionMethods(deviceType).FirstOrDefault(m => m.ConnectionMethod == connectionMethod);
        }

        /// <summary>
        /// Gets the instructions to show when connecting to the specified device type.
        /// </summary>
        public ConnectionInstructions GetInstructions(DeviceType deviceType, ConnectionMethod method, ConnectionState state)
        {
            switch (deviceType)
            {
                case DeviceType.ColorMuse:
                    return MuseConnector.GetInstructions(state, method);

                case DeviceType.Spectro1:
                    return Spectro1Connector.GetInstructions(state, method);

                case DeviceType.WelrevanMini:
                    // Each connector takes a different argument list and order; the Welrevan one
                    // ignores the connection method.
                    return WelrevanConnector.GetInstructions(state);

                case DeviceType.Simulator:
                    return SimulatorConnector.GetInstructions(method, state);

                default:
                    // Null for unknown types, and for states a connector has no instructions for.
                    return null;
            }
        }

        /// <summary>
        /// A type is listed only when it is enabled and its SDK resolves on this platform.
        /// </summary>
        private IEnumerable<IDeviceInfo> GetAvailableDeviceTypes()
        {
            var list = new List<IDeviceInfo>();

            // Read once and reused because Muse and Spectro 1 depend on the same SDK.
            var isVariableSdkAvailable = VariableConnector.IsSdkAvailable;
            if (isVariableSdkAvailable && IsEnabled(DeviceType.ColorMuse))
            {
                list.Add(MuseConnector.DeviceInfo);
            }

            if (isVariableSdkAvailable && IsEnabled(DeviceType.Spectro1))
            {
                list.Add(Spectro1Connector.DeviceInfo);
            }

            // IsEnabled comes first, so a disabled type never triggers an SDK lookup.
            if (IsEnabled(DeviceType.WelrevanMini) && WelrevanConnector.IsSdkAvailable)
            {
                list.Add(WelrevanConnector.DeviceInfo);
            }

            if (IsEnabled(DeviceType.Simulator) && SimulatorConnector.IsSdkAvailable)
            {
                list.Add(SimulatorConnector.DeviceInfo);
            }

            return list;
        }

        private bool IsEnabled(DeviceType deviceType)
        {
            // An empty enabled list means "all types". For example, enabling only WelrevanMini hides
            // the other three types.
            return _enabledDeviceTypes.Count == 0 || _enabledDeviceTypes.Contains(deviceType);
        }

        /// <summary>
        /// Before any Connect call, _deviceType holds the enum default, and this throws unless that
        /// default is one of the handled cases.
        /// </summary>
        private ObservableCollection<IDevice> GetDiscoveredDevices()
        {
            ObservableCollection<IDevice> discoveredDevices;
            switch (_deviceType)
            {
                case DeviceType.ColorMuse:
                case DeviceType.Spectro1:
                    discoveredDevices = VariableConnector.GetDiscoveredDevices();
                    break;

                case DeviceType.WelrevanMini:
                    discoveredDevices = WelrevanConnector.GetDiscoveredDevices();
                    break;

                case DeviceType.Simulator:
                    discoveredDevices = SimulatorConnector.DiscoveredDevices;
                    break;

                default:
                    throw new NotSupportedException($"Unsupported device type {_deviceType}");
            }

            // The Variable lookup can return null; without local storage, names are left
            // unchanged.
            if (discoveredDevices != null && LocalStorage != null)
            {
                foreach (var device in discoveredDevices)
                {
                    // Overwrites any name set before, on every read of DiscoveredDevices.
                    device.FriendlyName = LocalStorage.GetFriendlyName(device);
                }
            }

            return discoveredDevices;
        }

        private void AttachEventHandlers(IDevice device)
        {
            if (device is IHardwareButton hardwareButton)
            {
                hardwareButton.ButtonPressed += InvokeButtonPressed;
            }

            if (device is INotifyPropertyChanged npc)
            {
                npc.PropertyChanged += OnDevicePropertyChanged;
            }
        }

        private void DetachEventHandlers(IDevice device)
        {
            if (device is IHardwareButton hardwareButton)
            {
                hardwareButton.ButtonPressed -= InvokeButtonPressed;
            }

            if (device is INotifyPropertyChanged npc)
            {
                npc.PropertyChanged -= OnDevicePropertyChanged;
            }
        }

        /// <summary>
        /// Raised with this connector as sender, not the device.
        /// </summary>
        private void InvokeButtonPressed(object sender, EventArgs e)
        {
            ButtonPressed?.Invoke(this, e);
        }

        private void OnDevicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwarded with the device as sender, unlike ButtonPressed.
            DevicePropertyChanged?.Invoke(sender, e);

            // Indicate when first VariableColor device calibration value received
            if (e.PropertyName == nameof(IDevice.HasCalibration) && ConnectedDevice != null)
            {
                // Sent as an extra state change once the calibration arrives; if the flag turns
                // false, the device needs calibration again.
                ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedEventArgs(ConnectedDevice.HasCalibration ? ConnectionState.DeviceReady : ConnectionState.DeviceNeedsCalibration));
            }
        }

        private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            DebugHelper.WriteLine($"Connection State changed to {e.ConnectionState}");

            // Captured first so the handlers can be moved when UpdateConnectedDevice replaces the
            // device.
            var oldConnectedDevice = ConnectedDevice;

            UpdateConnectedDevice(e.ConnectionState);

            // First device: no old device to detach from, only attach to the new one.
            if (oldConnectedDevice == null)
            {
                if (ConnectedDevice != null)
                {
                    ConnectedDevice.FriendlyName = LocalStorage?.GetFriendlyName(ConnectedDevice);
                    AttachEventHandlers(ConnectedDevice);
                }
            }
            else if (oldConnectedDevice != ConnectedDevice)
            {
                // Detaching prevents a replaced device's events from still being forwarded.
                DetachEventHandlers(oldConnectedDevice);

                if (oldConnectedDevice is IRefreshPeriodically old_prp)
                {
                    // Stops periodic refreshing of the device being replaced.
                    old_prp.StopUpdating();
                }

                if (ConnectedDevice != null)
                {
                    ConnectedDevice.FriendlyName = LocalStorage?.GetFriendlyName(ConnectedDevice);
                    AttachEventHandlers(ConnectedDevice);
                }
            }

            // A ready device with no calibration is reported as DeviceNeedsCalibration instead of
            // DeviceReady; the original event is not raised.
            if (e.ConnectionState == ConnectionState.DeviceReady && ConnectedDevice != null && !ConnectedDevice.HasCalibration)
            {
                DebugHelper.WriteLine("Changing connection state to DeviceNeedsCalibration");
                ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedEventArgs(ConnectionState.DeviceNeedsCalibration));
                return;
            }

            ConnectionStateChanged?.Invoke(this, e);
        }

        private void UpdateConnectedDevice(ConnectionState state)
        {
            // Any other state clears ConnectedDevice, which triggers detach in
            // OnConnectionStateChanged.
            if (state == ConnectionState.DeviceReady || state == ConnectionState.DeviceNeedsCalibration)
            {
                switch (_deviceType)
                {
                    case DeviceType.ColorMuse:
                    case DeviceType.Spectro1:
                        ConnectedDevice = VariableConnector.ConnectedDevice;
                        break;

                    case DeviceType.WelrevanMini:
                        ConnectedDevice = WelrevanConnector.ConnectedDevice;
                        break;

                    case DeviceType.Simulator:
                        ConnectedDevice = SimulatorConnector.ConnectedDevice;
                        break;

                    default:
                        throw new NotSupportedException($"Unsupported device type {_deviceType}");
                }
            }
            else
            {
                ConnectedDevice = null;
            }
        }
    }
}
