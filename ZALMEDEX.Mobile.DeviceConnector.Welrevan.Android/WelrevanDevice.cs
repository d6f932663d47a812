/*
 * Adapts one Bluetooth-discovered sensor to IDevice and serves as the library's listener for that
 * sensor. It starts with only the Bluetooth device and its signal strength; Connect then creates
 * the native device object, and the library's callbacks drive State, which raises StateChanged for
 * the SDK layer. StartColorScan stores a single pending completion that the scan, progress and
 * disconnect callbacks finish and then clear. Battery, name and signal strength go through
 * SetProperty so bindings see changes, while State notifies through its own event.
 */
using System;
using System.Linq;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android.Helpers;
using Com.Welrevan.Nixsensor_lib;
using Java.Lang;
#pragma warning disable 1591 // do not require xml comments for interface impl

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android
{
    public sealed class WelrevanDevice : BindableObject, IDevice, IDeviceListener
    {
        public event EventHandler<WelrevanDeviceStateChangedEventArgs> StateChanged;

        private readonly global::Android.Bluetooth.BluetoothDevice _bluetoothDevice;

        /// <summary>
        /// Null before Connect and after OnDeviceDisconnected; members that need the native device
        /// check for this.
        /// </summary>
        private Com.Welrevan.Nixsensor_lib.WelrevanDevice _device;

        /// <summary>
        /// Holds at most one pending scan callback; a new StartColorScan replaces it.
        /// </summary>
        private Action<IColorScan, System.Exception> _colorScanCompletion;

        private double _signalStrength;
        private IBatteryState _batteryState;
        private string _friendlyName;
        private WelrevanDeviceState _state;

        public DeviceType DeviceType => DeviceType.WelrevanMini;

        /// <summary>
        /// Falls back to the Bluetooth address before Connect, so discovery can match devices by Id
        /// before any native device exists.
        /// </summary>
        public string Id => _device?.Address ?? _bluetoothDevice.Address;

        public string FirmwareVersion => _device != null ? $"{_device.FirmwareRevision}, {_device.SoftwareRevision}" : null;

        public string Model => _device?.HardwareRevision;

        public string Manufacturer => _device?.Manufacturer;

        public IBatteryState BatteryState
        {
            get => _batteryState;
            set => SetProperty(ref _batteryState, value);
        }

        public string FriendlyName
        {
            get => _friendlyName;
            set => SetProperty(ref _friendlyName, value);
        }

        public bool HasCalibration => true;

        public double SignalStrength
        {
            get => _signalStrength;
            set => SetProperty(ref _signalStrength, value);
        }

        public WelrevanDeviceState State
        {
            get => _state;
            // Raises StateChanged on every assignment, even when the value is unchanged.
            set
            {
                _state = value;
                StateChanged?.Invoke(this, new WelrevanDeviceStateChangedEventArgs(value));
            }
        }

        public bool IsApiLocked { get; private set; }

        public string BluetoothError { get; private set; }

        public WelrevanDevice(global::Android.Bluetooth.BluetoothDevice bluetoothDevice, double signalStrength)
        {
            _bluetoothDevice = bluetoothDevice;
            _signalStrength = signalStrength;
        }

        public void Connect()
        {
            // Passing this as the listener routes all later library callbacks, such as ready,
            // battery and scan results, to the On* methods below.
            _device = new Com.Welrevan.Nixsensor_lib.WelrevanDevice(global::Android.App.Application.Context, _bluetoothDevice, this);
        }

        public void RefreshBatteryState()
        {
            if (_device == null)
            {
                return;
            }

            // Builds a fresh snapshot from the native device each time instead of updating the old
            // object, so a binding sees a new value.
            BatteryState = new WelrevanBatteryState(_device);
        }

        public void StartCalibration(Action<bool, System.Exception> completion) { }

        /// <summary>
        /// Only D50 with a 2 degree observer (mode 1) and D65 with a 10 degree observer (mode 2)
        /// are accepted. Other combinations report through the completion and never throw. With no
        /// connection the completion reports an error.
        /// </summary>
        public void StartColorScan(ObserverType observer, Illuminant illuminant, Action<IColorScan, System.Exception> completion)
        {
            if (_device == null)
            {
                completion(null, new InvalidOperationException("Device is not connected"));
                return;
            }

            int ni;

            switch (illuminant)
            {
                case Illuminant.D50:
                    ni = 1;

                    if (observer != ObserverType.twoDeg)
                    {
                        completion(null, new ArgumentOutOfRangeException(nameof(observer), observer, "Only 2 degrees observer supported for D50 illuminant"));
                        return;
                    }
                    break;

                case Illuminant.D65:
                    ni = 2;

                    if (observer != ObserverType.tenDeg)
                    {
                        completion(null, new ArgumentOutOfRangeException(nameof(observer), observer, "Only 10 degrees observer supported for D65 illuminant"));
                        return;
                    }
                    break;

                default:
                    completion(null, new ArgumentOutOfRangeException(nameof(illuminant), illuminant, null));
                    return;
            }

            // Asks the device whether it supports the mode chosen above; if it does not, the
            // completion gets an error and no scan starts.
            if (!_device.CanScan(ni).BooleanValue())
            {
                completion(null, new ArgumentOutOfRangeException(nameof(illuminant), illuminant, "Device does not support this illuminant"));
                return;
            }

            // Stored before RunSingleScan so the completion is in place when OnScanComplete or
            // OnScanProgress runs.
            _colorScanCompletion = completion;

            _device.RunSingleScan(ni, Java.Lang.Boolean.True);
        }

        public void Disconnect()
        {
            _device?.Disconnect();
        }

        public void OnApiLocked(string p0)
        {
            IsApiLocked = true;
            State = WelrevanDeviceState.ApiLocked;
        }

        public void OnBluetoothError(int p0, string error)
        {
            BluetoothError = error;
            State = WelrevanDeviceState.BluetoothError;
        }

        public void OnConnectingStarted()
        {
            State = WelrevanDeviceState.Connecting;
        }

        public void OnDeviceDisconnected()
        {
            _device.Dispose();
            _device = null;
            // The completion is read and cleared before it is invoked, so it runs once and only
            // after _device is already null.
            var pendingScan = _colorScanCompletion;
            _colorScanCompletion = null;
            pendingScan?.Invoke(null, new InvalidOperationException("Device disconnected"));
            State = WelrevanDeviceState.Disconnected;
        }

        public void OnDeviceReady()
        {
            State = WelrevanDeviceState.Ready;
            RefreshBatteryState();
        }

        public void OnBatteryChanged()
        {
            RefreshBatteryState();
        }

        public void OnUsbConnectionChanged()
        {
            RefreshBatteryState();
        }

        public void OnScanComplete(System.Collections.Generic.IList<WelrevanScannedColor> colorData)
        {
            // Only the first scanned color in the list is wrapped and reported.
            _colorScanCompletion?.Invoke(new WelrevanColorScan(colorData.First()), null);
            _colorScanCompletion = null;
        }

        public void OnScanProgress(int statusCode, string statusMessage)
        {
            const int WELREVAN_AMBIENT_LIGHT_DETECTED = 2; // Ambient light detected.

            // Codes 0 and 1 are ignored and leave the scan pending. Code 2 ends it with
            // AmbientLightDetectedException. Any higher code, such as 3, ends it with a plain
            // Exception that carries statusMessage.
            if (statusCode <= 1)
            {
                return;
            }

            if (statusCode == WELREVAN_AMBIENT_LIGHT_DETECTED)
            {
                _colorScanCompletion?.Invoke(null, new AmbientLightDetectedException(statusMessage));
                _colorScanCompletion = null;
                return;
            }

            _colorScanCompletion?.Invoke(null, new System.Exception(statusMessage));
            _colorScanCompletion = null;
        }
    }
}
