/*
 * Runs Bluetooth LE discovery for these sensors and chooses one to connect to. A timed scan fills
 * DiscoveredDevices, kept sorted by signal strength. When the timeout ends, the last used device
 * is connected if it was found. Otherwise the strongest device that is not API locked is
 * connected, or the user is left to choose. The chosen device's state changes are then turned into
 * ConnectionStateChanged events. DiscoveredDevices doubles as the lock object for the list and for
 * raising connection events.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using Android.App;
using Com.Welrevan.Nixsensor_lib;
using Java.Lang;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android
{
    public sealed class WelrevanSdkImplementation : global::Java.Lang.Object, IWelrevanSdk, global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback
    {
        public event EventHandler<WelrevanConnectionStateChangedEventArgs> ConnectionStateChanged;
        public event EventHandler<ExceptionEventArgs> ConnectionError;

        private const int DefaultConnectTimeOut = 20;

        public double WelrevanFrameworkVersionNumber => 0;

        public bool IsScanningForDevices => _scanner?.IsScanning ?? false;

        public IDevice ConnectedDevice => _device;

        public ObservableCollection<IDevice> DiscoveredDevices { get; } = new ObservableCollection<IDevice>();

        private WelrevanDeviceScanner _scanner;

        private WelrevanDevice _device;

        /// <summary>
        /// Marks the current scan run; a new scan overwrites it and a stop sets it to 0, so a
        /// delayed continuation can tell that it is out of date.
        /// </summary>
        private long _scanStartTime;

        private WelrevanConnectionState ConnectionState
        {
            set
            {
                // The event reports the device count read under the same lock that guards changes
                // to the list.
                lock (DiscoveredDevices)
                {
                    ConnectionStateChanged?.Invoke(this, new WelrevanConnectionStateChangedEventArgs(value, DiscoveredDevices.Count));
                }
            }
        }

        public void StartScanningForDevices(ConnectionMethod method, string lastUsedDeviceId)
        {
            StartScanningForDevices(method, lastUsedDeviceId, DefaultConnectTimeOut);
        }

        public async void StartScanningForDevices(ConnectionMethod method, string lastUsedDeviceId, double timeout)
        {
            lock (DiscoveredDevices)
            {
                _device?.Disconnect();
                _device = null;
                DiscoveredDevices.Clear();
            }

            if (_scanner == null)
            {
                _scanner = new WelrevanDeviceScanner(Application.Context);
            }
            else
            {
                // Stopping first sets _scanStartTime to 0 and reports Disconnected before the new
                // run sets its own marker and reports ScanningForDevices.
                StopScanningForDevices();
            }

            var startTime = DateTime.UtcNow.Ticks;
            _scanStartTime = startTime;

            ConnectionState = WelrevanConnectionState.ScanningForDevices;

            // The scanner gets the timeout multiplied by 1000, so the default of 20 becomes 20000,
            // while the delay below waits the same timeout in seconds.
            _scanner.StartDevicesScan(this, (long)(timeout * 1000));

            await Task.Delay(TimeSpan.FromSeconds(timeout)).ConfigureAwait(true);

            // If a stop or a newer scan ran during the delay, the marker differs and this run
            // makes no decision.
            if (startTime != _scanStartTime)
            {
                return;
            }

            lock (DiscoveredDevices)
            {
                if (DiscoveredDevices.Count == 0)
                {
                    ConnectionError?.Invoke(this, new ExceptionEventArgs(new NoDevicesFoundException()));
                    ConnectionState = WelrevanConnectionState.Disconnected;
                    return;
                }

                if (!string.IsNullOrWhiteSpace(lastUsedDeviceId))
                {
                    // The last used device is connected whenever it is found, whatever the method
                    // and however many devices were seen.
                    if (DiscoveredDevices.FirstOrDefault(d => d.Id == lastUsedDeviceId) is WelrevanDevice lastUsedDevice)
                    {
                        ConnectionState = WelrevanConnectionState.ConnectingToDevice;
                        DiscoveredDevices.Clear();
                        ConnectToDevice(lastUsedDevice);
                        return;
                    }
                }

                // Let the user choose unless automatic or only 1 device found
                if (method != ConnectionMethod.StrongestSignal && DiscoveredDevices.Count > 1)
                {
                    ConnectionState = WelrevanConnectionState.FinishedScanningForDevices;
                    return;
                }

                // The strongest device that is not API locked is chosen. If every device is locked
                // the state is reported as DeviceIncompatible and nothing connects.
                var mostNearDevice = DiscoveredDevices
                        .OrderByDescending(d => d.SignalStrength)
                        .FirstOrDefault(d => !((d as WelrevanDevice)?.IsApiLocked ?? true)) as WelrevanDevice;

                if (mostNearDevice is null)
                {
                    ConnectionState = WelrevanConnectionState.DeviceIncompatible;
                    return;
                }

                ConnectionState = WelrevanConnectionState.ConnectingToDevice;
                DiscoveredDevices.Clear();
                ConnectToDevice(mostNearDevice);
            }
        }

        public void StopScanningForDevices()
        {
            _scanner?.StopDevicesScan();
            _scanStartTime = 0;
            ConnectionState = WelrevanConnectionState.Disconnected;
        }

        public void Connect(IDevice device)
        {
            ConnectToDevice(device as WelrevanDevice);
        }

        public void OnLeScan(global::Android.Bluetooth.BluetoothDevice device, int rssi, byte[] scanRecord)
        {
            lock (DiscoveredDevices)
            {
                var existing = DiscoveredDevices.FirstOrDefault(d => d.Id == device.Address) as WelrevanDevice;
                // add or replace
                if (!(existing is null))
                {
                    DiscoveredDevices.Remove(existing);
                }
                // Inserting before the first weaker entry keeps the list strongest first. For
                // example, with -50 and -70 present, a new -60 is inserted at index 1, giving -50,
                // -60, -70; a device seen again is removed and re-added with its new value.
                var firstLow = DiscoveredDevices.FirstOrDefault(d => d.SignalStrength < rssi);
                if (firstLow is null)
                {
                    DiscoveredDevices.Add(new WelrevanDevice(device, rssi));
                }
                else
                {
                    DiscoveredDevices.Insert(DiscoveredDevices.IndexOf(firstLow), new WelrevanDevice(device, rssi));
                }
            }

            ConnectionState = WelrevanConnectionState.ScanningForDevices;
        }

        private void ConnectToDevice(WelrevanDevice device)
        {
            _device = device;
            // A device that is not a WelrevanDevice arrives here as null: _device is cleared and
            // nothing connects.
            if (!(_device is null))
            {
                _device.StateChanged += OnDeviceStateChanged;
                _device.Connect();
            }
        }

        /// <summary>
        /// BluetoothError has no case here, so it does not change the connection state.
        /// </summary>
        private void OnDeviceStateChanged(object sender, WelrevanDeviceStateChangedEventArgs e)
        {
            switch (e.State)
            {
                case WelrevanDeviceState.Connecting:
                    ConnectionState = WelrevanConnectionState.ConnectingToDevice;
                    break;
                case WelrevanDeviceState.Ready:
                    ConnectionState = WelrevanConnectionState.DeviceReady;
                    break;
                case WelrevanDeviceState.ApiLocked:
                    ConnectionState = WelrevanConnectionState.DeviceIncompatible;
                    break;
                case WelrevanDeviceState.Disconnected:
                    ConnectionState = WelrevanConnectionState.Disconnected;
                    break;
            }
        }
    }
}
