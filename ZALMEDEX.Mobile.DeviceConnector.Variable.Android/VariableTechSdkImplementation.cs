/*
 * Connects the Variable color SDK on Android to the connector's IVariableTechSdk interface by
 * serving as its listener for initialization, discovery, state changes, device readiness and
 * errors. Initialize stores a completion callback that OnInitialize or OnError invokes once.
 * ScanForDevices clears the device list and starts discovery. OnDiscoveryComplete then filters
 * peripherals by name prefix, measures each one's RSSI and sorts them by signal strength, and
 * either connects directly or reports that several devices were found. SDK calls made while
 * scanning or connecting are skipped until OnInitialize has stored the SDK instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers;
using Android.App;
using Android.Bluetooth;
using Com.Variable;
using Com.Variable.Bluetooth;
using static Com.Variable.Configuration;
using Com.Variable.Error;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android
{
	public sealed class VariableTechSdkImplementation : Java.Lang.Object, IVariableTechSdk, 
		Com.Variable.Variable.IOnVariableColorInitializeListener, IDeviceConnectionListener, 
		IOnDeviceReadyListener, IOnDiscoveryListener, IOnErrorListener
	{
		private const string PrefixColorMuse = "ColorMuse-";
		private const string PrefixSpectro1 = "Spectro1-";
		/// <summary>
		/// Set by Initialize and cleared after it is invoked, so the caller hears about
		/// initialization at most once.
		/// </summary>
		private Action<Exception> _onComplete;
		private Com.Variable.Variable _sdk;
		/// <summary>
		/// Holds the last count taken from a state-2 change, reused when later state changes carry
		/// no count.
		/// </summary>
		private int _count;
		/// <summary>
		/// _lastUsedDeviceId and _deviceType are saved by ScanForDevices and read when discovery
		/// completes to choose the name prefix and whether to auto-connect.
		/// </summary>
		private string _lastUsedDeviceId;
		private DeviceType _deviceType;

		public event EventHandler<VariableConnectionStateChangedEventArgs> ConnectionStateChanged;
		public event EventHandler<ExceptionEventArgs> ConnectionError;
		
		public string VariableColorVersion => "1.0.2";

		public ObservableCollection<IDevice> DiscoveredDevices { get; } = new ObservableCollection<IDevice>();

		public bool IsConnected => _sdk?.ConnectionManager.ConnectedPeripheral?.IsConnected == true;

		public int DiscoveredDevicesCount
		{
			get
			{
				// DiscoveredDevices is locked everywhere this class reads or changes it, because
				// discovery results arrive through an SDK callback.
				lock (DiscoveredDevices)
				{
					return DiscoveredDevices.Count;
				}
			}
		}

		public IDevice ConnectedDevice => GetConnectedDevice();

		public void Initialize(string apiKey, Action<Exception> onComplete)
		{
			_onComplete = onComplete;
			
			// Callers see the scanning state before the SDK has finished initializing.
			InvokeConnectionStateChanged(VariableConnectionState.ScanningForDevices, 0);
			
			// Initialize Variable Color SDK
			Com.Variable.Variable.Initialize(new Builder(Application.Context).SetDeveloperToken(apiKey).Create(), this, this);
		}

		public void ScanForDevices(DeviceType deviceType, string lastUsedDeviceId)
		{
			// Reset the device list
			lock (DiscoveredDevices)
			{
				DiscoveredDevices.Clear();
			}
			
			_deviceType = deviceType;
			_lastUsedDeviceId = lastUsedDeviceId;
			
			DebugHelper.WriteLine("Variable.Android: Starting device discovery");
			InvokeConnectionStateChanged(VariableConnectionState.ScanningForDevices, 0);
			
			// Nothing happens here until OnInitialize has stored _sdk; results come back through
			// this object's listener methods.
			_sdk?.ConnectionManager?.DiscoverBluetoothDevices(this, this);
		}

		public void Connect(IDevice device)
		{
	        // Anything other than a VariableDevice with a Bluetooth device is ignored, and no
	        // event is raised.
	        if (device is VariableDevice variableDevice && variableDevice.BluetoothDevice != null)
	        {
				DebugHelper.WriteLine("Variable.Android: Connecting to device with Id " + variableDevice.Id);
				InvokeConnectionStateChanged(VariableConnectionState.ConnectingToDevices, DiscoveredDevicesCount);
				_sdk?.ConnectionManager?.Connect(variableDevice.BluetoothDevice, this, this);
			}
		}

		public void OnInitialize(Com.Variable.Variable variable)
		{
			// From here on _sdk is set, which enables scanning, connecting and ConnectedDevice.
			_sdk = variable;
			DebugHelper.WriteLine("Variable.Android: Initialization succeeded");
			_onComplete?.Invoke(null);
			_onComplete = null;
		}

		public void OnError(Java.Lang.Object p0)
		{
			if (p0 == null)
			{
				return;
			}
			
			DebugHelper.WriteLine("Variable.Android OnError: " + p0);

			// Errors are recognised by the exact text of the Java object's ToString, so any other
			// text falls through to the default case.
			switch (p0.ToString())
			{
				case "com.variable.error.ZeroColorimetersDiscoveredException":
					ConnectionError?.Invoke(this, new ExceptionEventArgs(new NoDevicesFoundException()));
					break;
				case "com.variable.error.ButtonPressTimeoutException":
					ConnectionError?.Invoke(this, new ExceptionEventArgs(new ButtonTimeOutException()));
					break;
				case "com.variable.error.VariableException: Failed to initialize Variable SDK":
					// Only the initialization failure goes to the Initialize callback; the two
					// cases above go only to ConnectionError subscribers.
					_onComplete?.Invoke(new InitializationFailedException());
					_onComplete = null;
					break;
				default:
				{
					// Unrecognised errors reach both the pending Initialize callback, if any, and
					// ConnectionError subscribers.
					var ex = new Exception(p0.ToString());
					_onComplete?.Invoke(ex);
					_onComplete = null;
					ConnectionError?.Invoke(this, new ExceptionEventArgs(ex));
					break;
				}
			}
		}

		public void OnDeviceReady(IColorInstrument instrument)
		{
			DebugHelper.WriteLine("Variable.Android: Device is ready");
			InvokeConnectionStateChanged(VariableConnectionState.DeviceReady, 0);
		}

		public void OnStateChange(int previousState, int state, Java.Lang.Object data)
		{
			var count = _count;
			// Only state 2 is expected to carry a count in data. If the cast fails, it is logged
			// and the previous count is kept.
			if (state == 2)
			{
				try
				{
					count = (int) data;
					_count = count;
				}
				catch (Exception ex) when (ex is Java.Lang.ClassCastException || ex is InvalidCastException)
				{
					DebugHelper.WriteLine("Variable.Android: Cannot cast data to int; " + ex.Message);
				}
			}

			// For example, a change with no stored count reports the current number of discovered
			// devices instead of 0.
			if (count == 0)
			{
				count = DiscoveredDevicesCount;
			}
			DebugHelper.WriteLine(
				$"Variable.Android: State changed to {state} ({(VariableConnectionState) state}, device count = {count})");
			
			// The SDK's integer state is cast directly, so its values must match
			// VariableConnectionState's numbering.
			InvokeConnectionStateChanged((VariableConnectionState)state, count);
		}

		private IDevice GetConnectedDevice()
		{
			// Each call builds a new wrapper and attaches a new handler, so repeated reads of
			// ConnectedDevice return distinct objects.
			var sdkDevice = _sdk?.ConnectionManager?.ConnectedPeripheral;
			if (sdkDevice == null)
			{
				return null;
			}

			DebugHelper.WriteLineIfListenerAttached(true, () =>
			{
				var model = sdkDevice.Model;
				var peripheralName = sdkDevice.Peripheral?.Name;
				var firmware = sdkDevice.GetFirmwareText(Application.Context);
				return $"Connected device: Model = {model}, Peripheral name = {peripheralName}, Firmware = {firmware}";
			});

			// Peripherals without the ColorMuse prefix, including unnamed ones, are wrapped as
			// Spectro1 devices.
			if (sdkDevice.Peripheral?.Name != null && sdkDevice.Peripheral.Name.StartsWith(PrefixColorMuse, StringComparison.InvariantCulture))
			{
				var museDevice = new MuseDevice(sdkDevice, Application.Context);
				museDevice.SetListeners();
				museDevice.ConnectionStateChanged += (sender, args) => InvokeConnectionStateChanged(args.State, args.DeviceCount);
				return museDevice;
			}
			
			var spectro1Device = new Spectro1Device(sdkDevice, Application.Context);
			spectro1Device.SetListeners();
			spectro1Device.ConnectionStateChanged += (sender, args) => InvokeConnectionStateChanged(args.State, args.DeviceCount);
			return spectro1Device;
		}
		
		private void InvokeConnectionStateChanged(VariableConnectionState state, int deviceCount)
		{
			ConnectionStateChanged?.Invoke(this, new VariableConnectionStateChangedEventArgs(state, deviceCount));
		}

		public async void OnDiscoveryComplete(IList<BluetoothDevice> bluetoothDevices)
		{
			// A null list is treated as empty, which leads to the no-devices path below.
			bluetoothDevices = bluetoothDevices ?? new List<BluetoothDevice>();
			// The await finishes before the lock is taken, so the lock covers only adding results
			// and choosing the next step.
			var discoveredDevices = await GetDiscoveredDevicesOfTypeAsync(_deviceType, bluetoothDevices);
			
			// Modify the list of discovered devices to include the supported type
			lock (DiscoveredDevices)
			{
				// Devices are added strongest first; for example, an RSSI of -45 comes before -70,
				// so index 0 below is the strongest device.
				foreach (var device in discoveredDevices.OrderByDescending(d => d.SignalStrength))
				{
					DiscoveredDevices.Add(device);
				}

				// Take an action if 0 devices are discovered
				if (DiscoveredDevices.Count == 0)
				{
					ConnectionError?.Invoke(this, new ExceptionEventArgs(new NoDevicesFoundException()));
					InvokeConnectionStateChanged(VariableConnectionState.Disconnected, 0);
					return;
				}

				// Direct connect to a device if the last used device ID is specified
				if (!string.IsNullOrWhiteSpace(_lastUsedDeviceId))
				{
					// If the preferred ID is not among the discovered devices, the code falls
					// through to the count-based choice.
					var preferredDevice = DiscoveredDevices.FirstOrDefault(d => d.Id == _lastUsedDeviceId);
					if (preferredDevice != null)
					{
						Connect(preferredDevice);
						return;
					}
				}

				// Nothing is specified... multiple devices are discovered
				if (DiscoveredDevices.Count > 1)
				{
					// Multiple devices are discovered
					InvokeConnectionStateChanged(VariableConnectionState.FinishedScanningForDevices, DiscoveredDevices.Count);
					return;
				}

				// Direct connect if there's only 1 device
				Connect(DiscoveredDevices[0]);
			}
		}

		private static async Task<List<VariableDevice>> GetDiscoveredDevicesOfTypeAsync(DeviceType deviceType, ICollection<BluetoothDevice> peripherals)
		{
			// Any type other than ColorMuse filters on the
			// Spectro1 prefix; unnamed peripherals are kept only for Spectro1.
			var prefix = deviceType == DeviceType.ColorMuse ? PrefixColorMuse : PrefixSpectro1;
			DebugHelper.WriteLine($"Variable.Android: {peripherals.Count} peripherals found, showing devices with prefix '{prefix}'");
			
			var discoveredDevices = new List<VariableDevice>();
			foreach (var peripheral in peripherals.Where(
				p => (p.Name != null && p.Name.StartsWith(prefix, StringComparison.InvariantCulture))
				     || (p.Name == null && deviceType == DeviceType.Spectro1)))
			{
				DebugHelper.WriteLine("Variable.Android: Name: " + peripheral.Name + ", Address: " + peripheral.Address);
				
				// Read the signal strength
				var rssiHelper = new RssiHelper();
				// Peripherals are measured one after another, each polling for up to about 2
				// seconds, so discovery completion waits for all of them.
				var signalStrength = await rssiHelper.GetRssiAsync(peripheral);
				if (deviceType == DeviceType.ColorMuse)
				{
					// The wrapper type follows the requested deviceType, not the peripheral's
					// name.
					discoveredDevices.Add(new MuseDevice(peripheral, Application.Context) {SignalStrength = signalStrength});
				}
				else
				{
					discoveredDevices.Add(new Spectro1Device(peripheral, Application.Context) { SignalStrength = signalStrength });
				}
			}
			return discoveredDevices;
		}
	}
}
