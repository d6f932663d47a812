/*
 * Measures a Bluetooth device's signal strength by opening a GATT connection with itself as the
 * callback. Once connected, it requests an RSSI read, and the result lands in _rssi. GetRssiAsync
 * polls that field every 100 ms for about 2 seconds, then disconnects and returns the value.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers
{
	public class RssiHelper : BluetoothGattCallback
	{
		/// <summary>
		/// This field is never reset, so each measurement needs a fresh RssiHelper.
		/// </summary>
		private int _rssi;

		public async Task<int> GetRssiAsync(BluetoothDevice device)
		{
			if (device == null)
			{
				return 0;
			}

			var gatt = device.ConnectGatt(Application.Context, false, this);
			var start = DateTime.UtcNow;
			do
			{
				await Task.Delay(100);
				// A reading of 0 counts as no answer yet, so polling continues until the deadline.
				if (_rssi != 0)
				{
					break;
				}
				// Timeout after 2s
			} while (DateTime.UtcNow.Subtract(start).TotalSeconds < 2);
			gatt?.Disconnect();
			gatt?.Close();
			return _rssi;
		}

		public override void OnConnectionStateChange(BluetoothGatt gatt, GattStatus status, ProfileState newState)
		{
			//called after connection went successful or disconnected.
			if (gatt != null && newState == ProfileState.Connected)
			{
				//Requesting RSSI value now.
				gatt.ReadRemoteRssi();
			}
		}

		public override void OnReadRemoteRssi(BluetoothGatt gatt, int rssi, GattStatus status)
		{
			base.OnReadRemoteRssi(gatt, rssi, status);
			_rssi = rssi;
		}
	}
}
