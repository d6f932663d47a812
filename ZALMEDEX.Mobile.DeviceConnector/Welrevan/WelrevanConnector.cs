/*
 * Resolves IWelrevanSdk from DeviceConnector.DependencyService on first use and attaches a state
 * handler and an error handler. The state handler drops a Disconnected that directly follows
 * DeviceIncompatible, updates the stored device count, and re-raises the state. The error handler
 * turns only NoDevicesFoundException into NoDevicesFound. GetInstructions builds text and a
 * picture for six states, returns null for the rest, and fills "{count}" from the caller or the
 * stored count. SimulatorConnector also reuses GetInstructions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Resources;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Static facade over the Welrevan SDK that tracks the device count, suppresses one kind of
    /// disconnect and maps SDK errors to connection states.
    /// </summary>
    internal static class WelrevanConnector
    {
        /// <summary>
        /// Raised with a null sender. The device count is not in the args and is read back through
        /// GetInstructions.
        /// </summary>
        public static event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Passed as the third argument of every StartScanningForDevices call.
        /// </summary>
        const double ConnectTimeOut = 8;

        static bool? _isSdkAvailable;
        static IWelrevanSdk _sdk;
        /// <summary>
        /// During scanning states this is the SDK's latest count; in other states it keeps the
        /// highest count seen. It fills "{count}" whenever a caller passes 0.
        /// </summary>
        static int _deviceCount = 0;
        /// <summary>
        /// Holds the last state that was forwarded. A suppressed Disconnected does not update it,
        /// so repeated Disconnected events after DeviceIncompatible are all dropped until some
        /// other state arrives.
        /// </summary>
        static WelrevanConnectionState previousState = WelrevanConnectionState.Disconnected;

        static WelrevanMiniDeviceInfo _welrevanMiniDeviceInfo;
        /// <summary>
        /// Created once. DeviceInfo and every picture lookup share this instance.
        /// </summary>
        static WelrevanMiniDeviceInfo WelrevanMiniDeviceInfo => _welrevanMiniDeviceInfo ?? (_welrevanMiniDeviceInfo = new WelrevanMiniDeviceInfo());

        static IWelrevanSdk Sdk
        {
            get
            {
                if (_sdk == null)
                {
                    // Resolution is retried while it fails. Both handlers are attached only once,
                    // because _sdk stays non-null after success.
                    _sdk = DeviceConnector.DependencyService.Get<IWelrevanSdk>(true);
                    if (_sdk != null)
                    {
                        _sdk.ConnectionStateChanged += OnConnectionStateChanged;
                        _sdk.ConnectionError += OnConnectionError;
                    }
                }

                return _sdk;
            }
        }

        public static bool IsSdkAvailable
        {
            get
            {
                if (!_isSdkAvailable.HasValue)
                {
                    // Cached on first read. Reading Sdk here also attaches the handlers.
                    _isSdkAvailable = Sdk != null;
                }

                return _isSdkAvailable.Value;
            }
        }

        public static IDevice ConnectedDevice
        {
            get
            {
                // No null check here, unlike GetDiscoveredDevices, so IsSdkAvailable must be true
                // first.
                return Sdk.ConnectedDevice;
            }
        }

        public static IDeviceInfo DeviceInfo => WelrevanMiniDeviceInfo;

        /// <summary>
        /// Builds a new list of two methods on each read.
        /// </summary>
        public static List<ConnectionMethodInfo> AvailableConnectionMethods => new List<ConnectionMethodInfo>
        {
            new ConnectionMethodInfo
            {
                ConnectionMethod = ConnectionMethod.StrongestSignal, 
                Name = Resources.Strings.WelrevanStrongestSignalName, 
                Description = Resources.Strings.WelrevanStrongestSignalDescription,
                SupportsRememberedDevices = true
            },
            new ConnectionMethodInfo
            {
                ConnectionMethod = ConnectionMethod.DirectConnect, 
                Name = Resources.Strings.WelrevanDirectConnectName, 
                Description = Resources.Strings.WelrevanDirectConnectDescription,
                SupportsRememberedDevices = true
            }
        };

        /// <summary>
        /// A deviceCount of 0 means "use the stored count", so an explicit zero can never be shown.
        /// </summary>
        public static ConnectionInstructions GetInstructions(ConnectionState state, int deviceCount = 0)
        {
            // A new object per call, so the later "{count}" replacement never changes shared
            // instructions.
            ConnectionInstructions instructions = new ConnectionInstructions();
            switch (state)
            {
                case ConnectionState.Disconnected:
                    instructions.InstructionTitle = Strings.WelrevanInstructionDisconnectedTitle;
                    instructions.InstructionDetail = Strings.WelrevanInstructionDisconnectedDetail;
                    instructions.InstructionImageResourceName = WelrevanMiniDeviceInfo.ImageResourceName;
                    break;
                case ConnectionState.ScanningForDevices:
                    instructions.InstructionTitle = Strings.WelrevanInstructionScanningForDevicesTitle;
                    instructions.InstructionDetail = Strings.WelrevanInstructionScanningForDevicesDetail;
                    instructions.InstructionImageResourceName = WelrevanMiniDeviceInfo.ImageResourceName;
                    break;
                case ConnectionState.ConnectingToDevices:
                    instructions.InstructionTitle = Strings.WelrevanInstructionConnectingToDevicesTitle;
                    instructions.InstructionDetail = Strings.WelrevanInstructionConnectingToDevicesDetail;
                    instructions.InstructionImageResourceName = WelrevanMiniDeviceInfo.ImageResourceName;
                    break;
                case ConnectionState.DeviceReady:
                    instructions.InstructionTitle = Strings.WelrevanInstructionDeviceReadyTitle;
                    instructions.InstructionDetail = Strings.WelrevanInstructionDeviceReadyDetail;
                    // Only DeviceReady and DeviceIncompatible get their own pictures; the other
                    // text states use the default picture.
                    instructions.InstructionImageResourceName = ResourceHelper.ResourceName(WelrevanMiniDeviceInfo, WelrevanImages.Connected.ToFilename());
                    break;
                case ConnectionState.FinishedScanningForDevices:
                    instructions.InstructionTitle = Strings.WelrevanInstructionFinishedScanningForDevicesTitle;
                    instructions.InstructionDetail = Strings.WelrevanInstructionFinishedScanningForDevicesDetail;
                    instructions.InstructionImageResourceName = WelrevanMiniDeviceInfo.ImageResourceName;
                    break;
                case ConnectionState.ScannerUnauthorized:
                    // A null result lets SimulatorConnector fall back to MuseConnector for this
                    // state.
                    return null;
                case ConnectionState.ScannerUnsupported:
                    return null;
                case ConnectionState.DeviceIncompatible:
                    instructions.InstructionTitle = Strings.WelrevanInstructionDeviceIncompatibleTitle;
                    instructions.InstructionDetail = Strings.WelrevanInstructionDeviceIncompatibleDetail;
                    instructions.InstructionImageResourceName = ResourceHelper.ResourceName(WelrevanMiniDeviceInfo, WelrevanImages.Incompatible.ToFilename());
                    break;
                default:
                    return null;
            }


            // Only the six states that set a title and detail reach here, so both strings are
            // filled before Replace runs.
            return ConnectionInstructions(deviceCount, instructions);
        }




        public static void ConnectStart(ConnectionMethod method)
        {
          
            // The id is remembered per device type, so only the last Welrevan Mini is offered to
            // the SDK.
            string sdkDeviceId = DeviceConnector.LocalStorage.GetLastConnectedDeviceId(DeviceType.WelrevanMini);
            // The last remembered Welrevan Mini id is passed so that the SDK can try that device again.
            Sdk.StartScanningForDevices(method,sdkDeviceId, ConnectTimeOut);
        } 

        public static void Connect(IDevice device)
        {
       
            // Forwarded unchanged. Outcomes arrive later through the SDK events handled below.
            Sdk.Connect(device);
        }

        public static ObservableCollection<IDevice> GetDiscoveredDevices()
        {
            // Returns null when the SDK is unavailable, instead of throwing as ConnectedDevice
            // does.
            return Sdk?.DiscoveredDevices;
        }

        static ConnectionInstructions ConnectionInstructions(int deviceCount, ConnectionInstructions instructions)
        {
            // Example: with _deviceCount 3, a caller passing 0 sees "3" and a caller passing 2
            // sees "2".
            var count = deviceCount == 0 ? _deviceCount : deviceCount;
            // The number is formatted with the UI culture, and every "{count}" in the text is
            // replaced.
            instructions.InstructionTitle = instructions.InstructionTitle.Replace("{count}", count.ToString(CultureInfo.CurrentUICulture));
            instructions.InstructionDetail = instructions.InstructionDetail.Replace("{count}", count.ToString(CultureInfo.CurrentUICulture));
            return instructions;
        }

        static void OnConnectionStateChanged(object sender, WelrevanConnectionStateChangedEventArgs e)
        {
            // The state is dropped before previousState is touched, so no event is raised and the
            // count is left as it was.
            if (e.State == WelrevanConnectionState.Disconnected && previousState == WelrevanConnectionState.DeviceIncompatible)
            {
                return;
            }

            previousState = e.State;
            // Example: scanning reports 2, then ConnectingToDevices reports 0, and the count stays
            // 2 through Math.Max. A new scan reporting 1 sets it back to 1.
            _deviceCount = e.State == WelrevanConnectionState.ScanningForDevices || e.State == WelrevanConnectionState.FinishedScanningForDevices
                ? e.DeviceCount
                : Math.Max(e.DeviceCount, _deviceCount);

            // Raised after the count is stored, so handlers that call GetInstructions see the
            // updated value.
            ConnectionStateChanged?.Invoke(null, new ConnectionStateChangedEventArgs(e.State));
        }

        static void OnConnectionError(object sender, ExceptionEventArgs e)
        {
            // Any other exception from the SDK is ignored here, and no state change is raised for
            // it.
            if (e.Exception is NoDevicesFoundException)
            {
                ConnectionStateChanged?.Invoke(null, new ConnectionStateChangedEventArgs(ConnectionState.NoDevicesFound));
            }
        }

    }
}
