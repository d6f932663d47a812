using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Interfaces = ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator;

/// <summary>
/// Simulated SDK implementation for testing purposes
/// </summary>
public sealed class SimulatedSdkImplementation : ISimulatedSdk
{
    /// <summary>
    /// One second delay in milliseconds for simulation timing
    /// </summary>
    private const int OneSecond = 1000;
    
    /// <summary>
    /// Number of simulated devices for multi-connection scenarios
    /// </summary>
    private const int TwoDevices = 2;

    /// <summary>
    /// Currently connected simulated device, null if no device is connected
    /// </summary>
    private SimulatedDevice? _connectedDevice;
    
    /// <summary>
    /// Collection of discovered simulated devices during scanning
    /// </summary>
    private ObservableCollection<Interfaces.IDevice>? _discoveredDevices;
    
    /// <summary>
    /// Device ID used for auto-connection scenarios
    /// </summary>
    private string? _lastUsedDeviceId;

    /// <summary>
    /// Event raised when connection state changes during simulated operations
    /// </summary>
    public event EventHandler<SimulatorConnectionStateChangedEventArgs>? ConnectionStateChanged;

    /// <summary>
    /// Currently connected simulated device
    /// </summary>
    public Interfaces.IDevice? ConnectedDevice => _connectedDevice;

    /// <summary>
    /// Collection of discovered simulated devices
    /// </summary>
    public ObservableCollection<Interfaces.IDevice>? DiscoveredDevices => _discoveredDevices;

    /// <summary>
    /// Starts simulated connection process for the specified connection method
    /// </summary>
    /// <param name="method">The connection method to simulate</param>
    /// <param name="lastUsedDeviceId">Device ID to use for auto-connection scenarios</param>
    /// <exception cref="ArgumentOutOfRangeException">Thrown when connection method is not supported</exception>
    public void ConnectStart(ConnectionMethod method, string? lastUsedDeviceId)
    {
        // The id is stored before the flow starts, since the async flows read it only after their
        // simulated scan delays.
        _lastUsedDeviceId = lastUsedDeviceId;
        
        // Simulate connection process (for testing purposes)
        switch (method)
        {
            case ConnectionMethod.SimulatedColorMuseMultiConnect:
                // The task is not awaited, so ConnectStart returns at once and any progress comes
                // only through ConnectionStateChanged events.
                SimulateColorMuseMultiConnectAsync().ConfigureAwait(false);
                break;
            case ConnectionMethod.SimulatedColorMuseDirectConnect:
                SimulateColorMuseDirectConnectAsync().ConfigureAwait(false);
                break;
            case ConnectionMethod.SimulatedWelrevanStrongestSignal:
                SimulateWelrevanStrongestSignalAsync().ConfigureAwait(false);
                break;
            case ConnectionMethod.SimulatedWelrevanDirectConnect:
                SimulateWelrevanDirectConnectAsync().ConfigureAwait(false);
                break;
            default:
                // An unknown method throws synchronously, before any event is raised or any device
                // is created.
                throw new ArgumentOutOfRangeException(nameof(method), method, null);
        }
    }

    /// <summary>
    /// Connects to a specific simulated device
    /// </summary>
    /// <param name="device">The device to connect to</param>
    public async void Connect(Interfaces.IDevice device)
    {
        // Ensure we're working with a simulated device
        if (device is not SimulatedDevice simulatedDevice)
        {
            // Devices that are not simulated are ignored, with no event and no error.
            return;
        }
        
        // Raise connecting event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ConnectingToDevice, 2));
        
        // Simulate a one-second connection delay for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        // The device is stored only after the delay, so ConnectedDevice stays at its old value
        // while Connecting is showing.
        _connectedDevice = simulatedDevice;
        
        // Wire device connection events
        _connectedDevice.ConnectionStateChanged += (_, args) => { ConnectionStateChanged?.Invoke(this, args); };
        
        // For ColorMuse devices, simulate calibration flow
        if (simulatedDevice.SimulatedDeviceType == DeviceType.ColorMuse)
        {
            // Raise connected event
            ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.GettingCalibration, 2));
        
            // Simulate a one-second calibration for testing purpose;
            await Task.Delay(OneSecond).ConfigureAwait(true);
        }

        // Raise calibrated event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.DeviceReady, 2));
    }

    /// <summary>
    /// Simulates ColorMuse multi-connection process
    /// </summary>
    private async Task SimulateColorMuseMultiConnectAsync()
    {
        // Raise scanning event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise scanning event for single device found
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices, 1));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise scanning event for two devices found
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices, TwoDevices));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise connecting event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ConnectingToDevice, 2));
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise pre-calibrating event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.AwaitingConfirmation, 2));
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate a connected ColorMuse device
        _connectedDevice = new SimulatedDevice(DeviceType.ColorMuse);
    
        // Wire device disconnection handler to the proper event
        _connectedDevice.ConnectionStateChanged += (_, args) => { ConnectionStateChanged?.Invoke(this, args); };

        // Raise connected event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.GettingCalibration, TwoDevices));
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);

        // Raise calibrated event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.DeviceReady, TwoDevices));
    }

    /// <summary>
    /// Simulates ColorMuse direct connection process with multiple devices
    /// </summary>
    private async Task SimulateColorMuseDirectConnectAsync()
    {
        // Raise scanning event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate two discovered ColorMuse devices
        _discoveredDevices =
        [
            new SimulatedDevice(DeviceType.ColorMuse),
            new SimulatedDevice(DeviceType.ColorMuse)
            {
                Id = "EFGH-5678"
            }
        ];
        
        // Check if last used device ID is present in discovered devices, and if so connect to that device
        if (!string.IsNullOrWhiteSpace(_lastUsedDeviceId)
            && _discoveredDevices.FirstOrDefault(d => d.Id == _lastUsedDeviceId) is SimulatedDevice lastDevice)
        {
            // The device whose Id matches the saved one is connected through Connect, which adds
            // its own delay and events; if nothing matches, LookingForSameDevice is raised and no
            // device is connected.
            Connect(lastDevice);
            return;
        }

        // Raise looking for same device event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.FinishedScanningForDevices, TwoDevices));
    }

    /// <summary>
    /// Simulates Welrevan strongest signal connection process
    /// </summary>
    private async Task SimulateWelrevanStrongestSignalAsync()
    {
        // Raise scanning event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise scanning event for single device found
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices, 1));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise scanning event for two devices found
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices, TwoDevices));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise connecting event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ConnectingToDevice, TwoDevices));
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate a one-second connection for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Prepare a connected Welrevan Mini device
        _connectedDevice = new SimulatedDevice(DeviceType.WelrevanMini)
        {
            Id = "WELREVAN-ABCD-1234"
        };
        
        // Check if last used device ID matches the found device, and if so connect to that device
        if (!string.IsNullOrWhiteSpace(_lastUsedDeviceId)
            && _connectedDevice.Id == _lastUsedDeviceId)
        {
            // When the id matches, Connect wires the disconnect relay, so this branch returns
            // early to avoid wiring the handler a second time.
            Connect(_connectedDevice);
            return;
        }

        // Wire device disconnection handler to the proper event
        _connectedDevice.ConnectionStateChanged += (_, args) => { ConnectionStateChanged?.Invoke(this, args); };

        // Raise calibrated event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.DeviceReady));
    }

    /// <summary>
    /// Simulates Welrevan direct connection process
    /// </summary>
    private async Task SimulateWelrevanDirectConnectAsync()
    {
        // Raise scanning event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise scanning event for single device found
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices, 1));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Raise scanning event for two devices found
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.ScanningForDevices, TwoDevices));
        
        // Simulate a one-second scanning for testing purpose;
        await Task.Delay(OneSecond).ConfigureAwait(true);
        
        // Simulate two discovered Welrevan devices
        _discoveredDevices =
        [
            new SimulatedDevice(DeviceType.WelrevanMini)
            {
                // This Id is the same as in the strongest-signal flow, so one saved id can
                // reconnect the device through either Welrevan method.
                Id = "WELREVAN-ABCD-1234"
            },
            new SimulatedDevice(DeviceType.WelrevanMini)
            {
                Id = "WELREVAN-EFGH-5678"
            }
        ];
        
        // Check if last used device ID is present in discovered devices, and if so connect to that device
        if (!string.IsNullOrWhiteSpace(_lastUsedDeviceId)
            && _discoveredDevices.FirstOrDefault(d => d.Id == _lastUsedDeviceId) is SimulatedDevice lastDevice)
        {
            // If no saved id is given or none matches, no device is connected and the caller must
            // pick one from DiscoveredDevices.
            Connect(lastDevice);
            return;
        }

        // Raise looking for same device event
        ConnectionStateChanged?.Invoke(this, new SimulatorConnectionStateChangedEventArgs(SimulatorConnectionState.FinishedScanningForDevices, TwoDevices));
    }
}
