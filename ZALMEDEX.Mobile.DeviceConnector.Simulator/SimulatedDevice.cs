using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Interfaces = ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator;

/// <summary>
/// Simulated device for testing purposes
/// </summary>
public sealed class SimulatedDevice : Interfaces.IDevice, INotifyPropertyChanged
{
    /// <summary>
    /// Simulated signal strength (strong signal)
    /// </summary>
    private const double SimulatedSignalStrength = -20;
    
    /// <summary>
    /// One second delay in milliseconds
    /// </summary>
    private const int OneSecond = 1000;
    
    /// <summary>
    /// Half second delay in milliseconds
    /// </summary>
    private const int HalfSecond = 500;

    /// <summary>
    /// Backing field for battery state
    /// </summary>
    private Interfaces.IBatteryState? _batteryState;
    
    /// <summary>
    /// Backing field for friendly name
    /// </summary>
    private string? _friendlyName;
    
    /// <summary>
    /// Backing field for calibration status
    /// </summary>
    private bool _hasCalibration;

    /// <summary>
    /// Event raised when connection state changes
    /// </summary>
    public event EventHandler<SimulatorConnectionStateChangedEventArgs>? ConnectionStateChanged;

    /// <summary>
    /// Event raised when property values change
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// The device type (always Simulator for simulated devices)
    /// </summary>
    public DeviceType DeviceType => DeviceType.Simulator;

    /// <summary>
    /// The firmware version of the simulated device
    /// </summary>
    public string FirmwareVersion => "1.0";

    /// <summary>
    /// The model name of the simulated device
    /// </summary>
    public string Model => SimulatedDeviceType.ToString();

    /// <summary>
    /// The manufacturer of the simulated device
    /// </summary>
    public string? Manufacturer => "JaltaVan";

    /// <summary>
    /// Whether the device has been calibrated
    /// </summary>
    public bool HasCalibration
	{
		get => _hasCalibration;
        set => SetProperty(ref _hasCalibration, value);
	}

    /// <summary>
    /// Bluetooth signal strength in dBm
    /// </summary>
    public double SignalStrength => SimulatedSignalStrength;

    /// <summary>
    /// Current battery state of the device
    /// </summary>
    public Interfaces.IBatteryState? BatteryState
    {
        get => _batteryState;
        set => SetProperty(ref _batteryState, value);
    }

    /// <summary>
    /// User-friendly name for the device
    /// </summary>
    public string? FriendlyName
    {
        get => _friendlyName;
        set => SetProperty(ref _friendlyName, value);
    }

    /// <summary>
    /// The device type that this instance simulates
    /// </summary>
    public DeviceType SimulatedDeviceType { get; }

    /// <summary>
    /// Unique identifier for this simulated device
    /// </summary>
    public string? Id { get; set; } = "ABCD-1234";

    /// <summary>
    /// Creates a new simulated device with the specified type
    /// </summary>
    /// <param name="simulatedDeviceType">The device type to simulate</param>
    public SimulatedDevice(DeviceType simulatedDeviceType)
    {
        SimulatedDeviceType = simulatedDeviceType;
        // Color Muse devices start uncalibrated, so StartCalibration is needed before
        // HasCalibration turns true; every other type starts calibrated.
        HasCalibration = simulatedDeviceType != DeviceType.ColorMuse;
        BatteryState = new SimulatedBatteryState();
    }

    /// <summary>
    /// Refreshes the battery state of the simulated device
    /// </summary>
    public void RefreshBatteryState()
    {
        // A new instance is assigned on each refresh, so PropertyChanged fires only if the battery
        // state type defines value equality; with reference equality it fires every time.
        BatteryState = new SimulatedBatteryState();
    }

    /// <summary>
    /// Starts a calibration process on the simulated device
    /// </summary>
    /// <param name="completion">Callback to execute when calibration completes</param>
    public async void StartCalibration(Action<bool, Exception?>? completion)
    {
        // Simulate a one-second delay in calibration
        await Task.Delay(OneSecond).ConfigureAwait(true);
        // This is set after the delay on the captured context, so bound UI sees the change on the
        // thread that started the calibration.
        HasCalibration = true;

        // Execute completion handler
        completion?.Invoke(true, null);
    }

    /// <summary>
    /// Starts a color scan on the simulated device
    /// </summary>
    /// <param name="observer">The observer type to use for the scan</param>
    /// <param name="illuminant">The illuminant to use for the scan</param>
    /// <param name="completion">Callback to execute when the scan completes</param>
    public async void StartColorScan(ObserverType observer, Illuminant illuminant,
        Action<Interfaces.IColorScan?, Exception?>? completion)
    {
        // Validate color scan options against simulated device type
        switch (SimulatedDeviceType)
        {
            // These checks mirror the combinations SimulatedLabColor accepts; if the two drift
            // apart, a scan that passes here throws in the colour constructor.
            case DeviceType.ColorMuse:
                // Color Muse only supports 2-degree observer and D50 illuminant
                if (observer != ObserverType.twoDeg)
                {
                    // Failures are reported only through the callback and happen before any delay,
                    // so with a null callback a rejected scan passes silently.
                    completion?.Invoke(null, new ArgumentOutOfRangeException(nameof(observer), observer, null));
                    return;
                }

                if (illuminant != Illuminant.D50)
                {
                    completion?.Invoke(null, new ArgumentOutOfRangeException(nameof(illuminant), illuminant, null));
                    return;
                }

                break;
            
            case DeviceType.WelrevanMini:
                // Mini supports dual illuminants with specific observer requirements
                switch (illuminant)
                {
                    // The guarded cases must come before the plain D50 and D65 cases, or a wrong
                    // observer would fall through to the accepted path.
                    case Illuminant.D50 when observer != ObserverType.twoDeg:
                        // D50 illuminant requires 2-degree observer
                        completion?.Invoke(null,
                            new ArgumentOutOfRangeException(nameof(observer), observer,
                                "Only 2 degrees observer supported for D50 illuminant"));
                        return;
                    
                    case Illuminant.D65 when observer != ObserverType.tenDeg:
                        // D65 illuminant requires 10-degree observer
                        completion?.Invoke(null,
                            new ArgumentOutOfRangeException(nameof(observer), observer,
                                "Only 10 degrees observer supported for D65 illuminant"));
                        return;
                    case Illuminant.D50:
                    case Illuminant.D65:
                        break;
                    // Any illuminant other than D50 or D65 is rejected for the Mini.
                    default:
                        completion?.Invoke(null, new ArgumentOutOfRangeException(nameof(illuminant), illuminant, null));
                        return;
                }

                // Device types with no case here skip validation and wait the half second;
                // SimulatedLabColor then throws NotSupportedException when the reading is read.
                break;
        }
        
        // Simulate a half second delay in color scan
        await Task.Delay(HalfSecond).ConfigureAwait(true);

        // Execute completion handler
        completion?.Invoke(new SimulatedColorScan(SimulatedDeviceType, observer, illuminant), null);
    }

    /// <summary>
    /// Disconnects the simulated device
    /// </summary>
    public void Disconnect()
    {
        // Raise disconnection event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.Disconnected));
    }

    /// <summary>
    /// Sets a property value and raises PropertyChanged event if the value changed
    /// </summary>
    /// <typeparam name="T">The type of the property value</typeparam>
    /// <param name="backingStore">Reference to the backing field</param>
    /// <param name="value">The new value</param>
    /// <param name="propertyName">The name of the property (automatically populated)</param>
    private void SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
    {
        // Equal values return early, so setting the same value twice raises PropertyChanged only
        // once.
        if (EqualityComparer<T>.Default.Equals(backingStore, value))
        {
            return;
        }

        backingStore = value;
        OnPropertyChanged(propertyName);
    }

    /// <summary>
    /// Raises the PropertyChanged event
    /// </summary>
    /// <param name="propertyName">The name of the property that changed</param>
    private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
