using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable
{
    /// <summary>
    /// Static class that triggers VariableColor SDK.
    /// </summary>
    internal static class VariableConnector
    {
        /// <summary>
        /// Raised with a null sender; DeviceConnector subscribes once per instance.
        /// </summary>
        public static event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Gets or sets the VariableColor API Key.
        /// </summary>
        public static string ApiKey { get; set; }

        /// <summary>
        /// Cached after the first check, so an SDK registered later is never detected.
        /// </summary>
        static bool? _isSdkAvailable;
        static IVariableTechSdk _sdk;
        static int _deviceCount;

        /// <summary>
        /// Gets the VariableColor SDK implementation from the DependencyService.
        /// </summary>
        static IVariableTechSdk Sdk
        {
            get
            {
                if (_sdk == null)
                {
                    // Resolved lazily and subscribed once; a null result is retried on later reads
                    // but never cached here.
                    _sdk = DeviceConnector.DependencyService.Get<IVariableTechSdk>(true);

                    if (_sdk != null)
                    {
                        _sdk.ConnectionStateChanged += OnConnectionStateChanged;
                        _sdk.ConnectionError += OnConnectionError;
                    }
                }

                return _sdk;
            }
        }

        /// <summary>
        /// Gets a value indicating if the VariableColor SDK implementation is available on this platform.
        /// </summary>
        /// <value><c>true</c> if variable color SDK available; otherwise, <c>false</c>.</value>
        public static bool IsSdkAvailable
        {
            get
            {
                if (!_isSdkAvailable.HasValue)
                {
                    // Resolving Sdk here also hooks its events as a side effect.
                    _isSdkAvailable = Sdk != null;
                }
                return _isSdkAvailable.Value;
            }
        }

        /// <summary>
        /// Gets the VariableColor SDK connected device type.
        /// </summary>
        public static IDevice ConnectedDevice => Sdk.ConnectedDevice;

        /// <summary>
        /// Tries to connect to the specified VariableColor device type. This operation will return with success as soon as a single device is found.
        /// </summary>
        public static void ConnectStart(DeviceType deviceType)
        {
            var sdk = Sdk;
            // Every call re-initializes the SDK with the current ApiKey; scanning starts only from
            // the callback.
            sdk.Initialize(ApiKey, ex =>
            {
                if (ex != null)
                {
                    DebugHelper.WriteLine("Failed to init SDK: " + ex.Message);
                    // Initialization failures become a state change instead of an exception.
                    ConnectionStateChanged?.Invoke(null, new ConnectionStateChangedEventArgs(ConnectionState.InitializationFailed));
                }
                else
                {
                    DebugHelper.WriteLine("VariableColor initialized using version " + sdk.VariableColorVersion);

                    // The last device id lets the SDK favour a remembered device; LocalStorage
                    // must not be null here.
                    var deviceId = DeviceConnector.LocalStorage.GetLastConnectedDeviceId(deviceType);
                    sdk.ScanForDevices(deviceType, deviceId);
                }
            });
        }

        public static void Connect(IDevice device)
        {
            Sdk.Connect(device);
        }

        /// <summary>
        /// Gets the discovered devices.
        /// </summary>
        public static ObservableCollection<IDevice> GetDiscoveredDevices() => Sdk?.DiscoveredDevices;

        /// <summary>
        /// Replaces the tokens with the current device count, if there is more than one device available.
        /// </summary>
        /// <returns>The values in instructions.</returns>
        /// <param name="deviceCount">Device count.</param>
        /// <param name="instructions">Instructions.</param>
        public static ConnectionInstructions ReplaceValuesInInstructions(int deviceCount, ConnectionInstructions instructions)
        {
            // A zero count falls back to the last count the SDK reported. For example,
            // ReplaceValuesInInstructions(0, …) after an event with DeviceCount 3 puts "3" in the
            // text.
            var deviceCountText = (deviceCount == 0 ? _deviceCount : deviceCount).ToString(CultureInfo.CurrentUICulture);
            // Title and detail must be non-null; the instructions are changed in place and also
            // returned.
            instructions.InstructionTitle = instructions.InstructionTitle.Replace("{count}", deviceCountText);
            instructions.InstructionDetail = instructions.InstructionDetail.Replace("{count}", deviceCountText);
            return instructions;
        }

        private static void OnConnectionStateChanged(object sender, VariableConnectionStateChangedEventArgs e)
        {
            // Stored before raising the event so instruction text built in response sees the new
            // count.
            _deviceCount = e.DeviceCount;

            ConnectionStateChanged?.Invoke(null, new ConnectionStateChangedEventArgs(e.State));
        }

        private static void OnConnectionError(object sender, ExceptionEventArgs e)
        {
            // Only these two exceptions turn into state changes; other errors are only logged.
            if (e.Exception is NoDevicesFoundException)
            {
                ConnectionStateChanged?.Invoke(null, new ConnectionStateChangedEventArgs(ConnectionState.NoDevicesFound));
            }
            else if (e.Exception is ButtonTimeOutException)
            {
                ConnectionStateChanged?.Invoke(null, new ConnectionStateChangedEventArgs(ConnectionState.TimeOut));
            }
            else
            {
                DebugHelper.WriteLine($"Unexpected connection error: {e.Exception.Message}");
            }
        }
    }
}
