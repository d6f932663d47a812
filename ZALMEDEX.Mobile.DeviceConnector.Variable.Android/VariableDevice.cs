using System;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using Android.Bluetooth;
using Android.Content;
using Com.Variable.Bluetooth;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers;
using Illuminant = ZALMEDEX.Mobile.DeviceConnector.Illuminant;
using ObserverType = ZALMEDEX.Mobile.DeviceConnector.ObserverType;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android
{
    /// <summary>
    /// A Variable Sdk backed color device
    /// </summary>
    public abstract class VariableDevice : BindableObject, IDevice, IHardwareButton, IOnBatteryLevelCaptureListener, IOnButtonPressListener, IOnDisconnectListener
    {
        /// <summary>
        /// The associated Variable Sdk device
        /// </summary>
        protected readonly IColorInstrument Device;
        /// <summary>
        /// Needed by the SDK to produce the firmware text.
        /// </summary>
        private readonly Context _context;

        public event EventHandler ButtonPressed;
        public event EventHandler<VariableConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Starts at MinValue so the very first press always passes the two second filter.
        /// </summary>
        private DateTime _lastButtonPress = DateTime.MinValue;

        /// <summary>
        /// Get the device unique identifier (Mac Address for Bluetooth devices)
        /// </summary>
        public string Id => Device?.Peripheral?.Address ?? BluetoothDevice?.Address;

        /// <summary>
        /// Get the device firmware version
        /// </summary>
        public string FirmwareVersion => Device?.GetFirmwareText(_context);

        /// <summary>
        /// Get the device model (aka Spectro1/Muse)
        /// </summary>
        public string Model
        {
            get { return Device?.Model; }
        }

        /// <summary>
        /// Get the device manufacturer (aka Variable Inc)
        /// </summary>
        public string Manufacturer
        {
            get { return "Variable Inc"; }
        }

        /// <summary>
        /// Sets whether this device has been calibrated
        /// </summary>
        public bool HasCalibration { get; protected set; }

        /// <summary>
        /// Gets the device type
        /// </summary>
        public abstract DeviceType DeviceType { get; }

        /// <summary>
        /// Not set anywhere in this class.
        /// </summary>
        public double SignalStrength { get; set; }
        /// <summary>
        /// Only set by the BluetoothDevice constructor; Id falls back to its address when there is
        /// no opened instrument.
        /// </summary>
        public BluetoothDevice BluetoothDevice { get; }

        private IBatteryState _batteryState;
        /// <summary>
        /// Gets the device battery state, call RefreshBatteryState to pull updated values
        /// </summary>
        public IBatteryState BatteryState
        {
            get { return _batteryState; }
            // Raises change notification only when the value differs, so listeners hear each new
            // battery reading.
            private set { SetProperty(ref _batteryState, value); }
        }

        private string _friendlyName;
        /// <summary>
        /// Gets or sets a user friendly name for this device
        /// </summary>
        public string FriendlyName
        {
            get { return _friendlyName; }
            set { SetProperty(ref _friendlyName, value); }
        }

        /// <summary>
        /// Create a new device instance
        /// </summary>
        /// <param name="device">An un-init' Variable Sdk device</param>
        /// <param name="context">Android context</param>
        protected VariableDevice(BluetoothDevice device, Context context)
        {
            // Device stays null on this path, so every instrument call is skipped and SetListeners
            // would throw.
            BluetoothDevice = device;
            _context = context;
        }

        /// <summary>
        /// Create a new colour device instance
        /// </summary>
        /// <param name="device">An opened Variable Sdk device</param>
        /// <param name="context">Android context</param>
        protected VariableDevice(IColorInstrument device, Context context)
        {
            Device = device;
            _context = context;
        }

        /// <summary>
        /// Attempts to update the device battery state
        /// </summary>
        public void RefreshBatteryState()
        {
            // Asynchronous; the result comes back through OnBatteryLevel.
            Device?.RequestBattery(this);
        }

        public abstract void StartCalibration(Action<bool, Exception> completion);
        public abstract void StartColorScan(ObserverType observer, Illuminant illuminant, Action<IColorScan, Exception> completion);

        public void Disconnect()
        {
            DebugHelper.WriteLine("Variable.Android: Disconnecting device");
            Device?.Disconnect();
        }

        public void OnBatteryLevel(IColorInstrument p0, int percentage, double volts)
        {
            DebugHelper.WriteLine($"Variable.Android: Battery now at {percentage}%");
            BatteryState = new VariableBatteryState(percentage, volts);
        }

        public void OnButtonPress(IColorInstrument p0)
        {
            // Presses within two seconds of the last accepted one are ignored, so a press at 0.0 s
            // and another at 1.5 s raise ButtonPressed once.
            if (DateTime.UtcNow.Subtract(_lastButtonPress).TotalSeconds < 2)
            {
                // prevent multiple calls to OnButtonPress
                return;
            }

            _lastButtonPress = DateTime.UtcNow;
            DebugHelper.WriteLine("Variable.Android: Device button pressed");
            ButtonPressed?.Invoke(this, EventArgs.Empty);
        }

        public void OnDisconnect(BluetoothDevice p0)
        {
            // Always reports a device count of zero.
            InvokeConnectionStateChanged(VariableConnectionState.Disconnected, 0);
        }

        /// <summary>
        /// Requires an opened instrument; Device is dereferenced without a null check.
        /// </summary>
        internal void SetListeners()
        {
            Device.SetButtonPressListener(this);
            Device.SetDisconnectListener(this);
        }

        protected void InvokeConnectionStateChanged(VariableConnectionState state, int deviceCount)
        {
            ConnectionStateChanged?.Invoke(this, new VariableConnectionStateChangedEventArgs(state, deviceCount));
        }
    }
}
