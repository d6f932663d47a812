/*
 * Wraps an ISimulatedSdk that is resolved from DeviceConnector.DependencyService on first use.
 * That first successful resolution subscribes OnConnectionStateChanged, which stores the SDK's
 * device count and re-raises each state through the static ConnectionStateChanged event.
 * GetInstructions does not own any text. It borrows titles and details from MuseConnector or
 * WelrevanConnector, passing the stored count, and then overwrites the picture according to the
 * state. ConnectStart and Connect only forward to the SDK, and ConnectStart adds the id remembered
 * for DeviceType.Simulator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Muse;
using ZALMEDEX.Mobile.DeviceConnector.Welrevan;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    internal static class SimulatorConnector
    {
        /// <summary>
        /// Raised with a null sender because the class is static. Subscribers get only the state;
        /// the device count stays in _deviceCount for GetInstructions.
        /// </summary>
        public static event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Null until IsSdkAvailable is first read. After that the answer is fixed, even if a later
        /// read of Sdk would resolve the service.
        /// </summary>
        static bool? _isSdkAvailable; 
        static ISimulatedSdk _sdk;
        /// <summary>
        /// Holds the DeviceCount from the latest SDK event and is 0 before any event. It is the
        /// count handed to the borrowed GetInstructions calls.
        /// </summary>
        static int _deviceCount;
        
        static SimulatorDeviceInfo _simulatorDeviceInfo;
        /// <summary>
        /// Created once and reused for every picture name that ModifyInstructionImageResourceName
        /// builds.
        /// </summary>
        static SimulatorDeviceInfo SimulatorDeviceInfo => _simulatorDeviceInfo ?? (_simulatorDeviceInfo = new SimulatorDeviceInfo());

        static ISimulatedSdk Sdk
        {
            get
            {
                // While resolution keeps failing, it is retried on every access. Once it succeeds,
                // _sdk stays non-null, so the handler is attached exactly once.
                if (_sdk == null)
                {
                    _sdk = DeviceConnector.DependencyService.Get<ISimulatedSdk>(true);
                    if (_sdk != null)
                    {
                        _sdk.ConnectionStateChanged += OnConnectionStateChanged;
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
                    // Reading Sdk here also attaches the state handler when the service is found.
                    _isSdkAvailable = Sdk != null;
                }

                return _isSdkAvailable.Value;
            }
        }

        public static IDevice ConnectedDevice
        {
            get
            {
                // Sdk is dereferenced without a null check, so this and DiscoveredDevices need
                // IsSdkAvailable to be true first.
                return Sdk.ConnectedDevice;
            }
        }

        public static ObservableCollection<IDevice> DiscoveredDevices
        {
            get
            {
                return Sdk.DiscoveredDevices;
            }
        }

        /// <summary>
        /// Returns a new instance on every read, unlike the cached SimulatorDeviceInfo used for
        /// pictures.
        /// </summary>
        public static IDeviceInfo DeviceInfo => new SimulatorDeviceInfo();

        /// <summary>
        /// Builds a new list of three simulated methods on each read, so callers may change it
        /// freely.
        /// </summary>
        public static List<ConnectionMethodInfo> AvailableConnectionMethods => new List<ConnectionMethodInfo>
        {
            new ConnectionMethodInfo{
                                        ConnectionMethod = ConnectionMethod.SimulatedColorMuseDirectConnect,
                                        Name = Resources.Strings.SimulatedMuseDirectConnectName,
                                        Description = Resources.Strings.SimulatedMuseDirectConnectDescription,
                                        SupportsRememberedDevices = true
                                    },
            new ConnectionMethodInfo{
                                        ConnectionMethod = ConnectionMethod.SimulatedWelrevanStrongestSignal,
                                        Name = Resources.Strings.SimulatedWelrevanStrongestSignalName,
                                        Description = Resources.Strings.SimulatedWelrevanStrongestSignalDescription,
                                        SupportsRememberedDevices = true
                                    },
            new ConnectionMethodInfo{
                                        ConnectionMethod = ConnectionMethod.SimulatedWelrevanDirectConnect,
                                        Name = Resources.Strings.SimulatedWelrevanDirectConnectName,
                                        Description = Resources.Strings.SimulatedWelrevanDirectConnectDescription,
                                        SupportsRememberedDevices = true
                                    },
        };

        /// <summary>
        /// Borrows the titles and hints of the real device for this method, then swaps in simulator
        /// pictures. Both Muse methods go to MuseConnector; every other method goes to
        /// WelrevanConnector, and to MuseConnector for the calibration states it has no text for.
        /// </summary>
        public static ConnectionInstructions GetInstructions(ConnectionMethod method, ConnectionState state)
        {
            // WelrevanConnector treats a count of 0 as "use my own stored count". If no simulator
            // event has arrived yet, Welrevan text therefore shows WelrevanConnector's count, not
            // 0.
            ConnectionInstructions instructions = method == ConnectionMethod.SimulatedColorMuseMultiConnect || method == ConnectionMethod.SimulatedColorMuseDirectConnect
                ? MuseConnector.GetInstructions(state, method, _deviceCount)
                : WelrevanConnector.GetInstructions(state, _deviceCount) ?? MuseConnector.GetInstructions(state, method, _deviceCount);

            // Must follow the text lookup because it overwrites the image the real-device
            // connector set; states with no text give null, as the real connectors do.
            if (instructions != null)
            {
                ModifyInstructionImageResourceName(state, instructions);
            }

            return instructions;
        }

        public static void ConnectStart(ConnectionMethod method)
        {
            // Simulator devices are remembered under their own device type, apart from the real
            // Welrevan Mini id.
            string sdkDeviceId = DeviceConnector.LocalStorage.GetLastConnectedDeviceId(DeviceType.Simulator);
            Sdk.ConnectStart(method,sdkDeviceId);
        }

        public static void Connect(IDevice device)
        {
            Sdk.Connect(device);
        }

        static void ModifyInstructionImageResourceName(ConnectionState state, ConnectionInstructions instructions)
        {
            // Every state that can reach this switch needs a case. Otherwise GetInstructions
            // throws instead of returning the borrowed text.
            switch (state)
            {
                case ConnectionState.Disconnected:
                case ConnectionState.FinishedScanningForDevices:
                    // Idle states show the default simulator picture, which is the same one
                    // SimulatorDeviceInfo reports.
                    instructions.InstructionImageResourceName = SimulatorDeviceInfo.ImageResourceName;
                    break;
                case ConnectionState.ScanningForDevices:
                case ConnectionState.ConnectingToDevices:
                case ConnectionState.AwaitingConfirmation:
                case ConnectionState.GettingCalibration:
                    // States where work is in progress, calibration included, share the busy
                    // picture.
                    instructions.InstructionImageResourceName = ResourceHelper.ResourceName(SimulatorDeviceInfo, SimulatorImages.Busy.ToFilename());
                    break;
                case ConnectionState.DeviceReady:
                case ConnectionState.DeviceNeedsCalibration:
                case ConnectionState.CalibrationFailed:
                case ConnectionState.DeviceIncompatible:
                    // Success and failure outcomes alike show the connected picture, since the
                    // device is reachable in each of them.
                    instructions.InstructionImageResourceName = ResourceHelper.ResourceName(SimulatorDeviceInfo, SimulatorImages.Connected.ToFilename());
                    break;
                default:
                    // For example, NoDevicesFound lands here. If a borrowed connector returns
                    // instructions for it, the exception surfaces from GetInstructions.
                    throw new ArgumentOutOfRangeException(nameof(state), state, null);
            }
        }

        static void OnConnectionStateChanged(object sender, SimulatorConnectionStateChangedEventArgs e)
        {
            // The count is stored before the event is raised, so a handler that calls
            // GetInstructions in response already sees the new count.
            _deviceCount = e.DeviceCount;
            ConnectionStateChanged?.Invoke(null, new ConnectionStateChangedEventArgs(e.State));
        }
    }
}
