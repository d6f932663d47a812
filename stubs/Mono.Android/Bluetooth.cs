// Stand-in for Android's Bluetooth: the phone has an adapter and it is on.
namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";

        static readonly BluetoothAdapter Adapter = new BluetoothAdapter();

        BluetoothAdapter()
        {
        }

        public static BluetoothAdapter DefaultAdapter => Adapter;

        /// <summary>
        /// Reports the adapter as on in every case in this stub, unlike Android, which gives the
        /// adapter's real state.
        /// </summary>
        public bool IsEnabled => true;

        /// <summary>The scan starts and, with no colorimeter in range, finds nothing.</summary>
        public bool StartLeScan(ILeScanCallback callback) => true;

        public void StopLeScan(ILeScanCallback callback)
        {
        }

        public interface ILeScanCallback : Android.Runtime.IJavaObject
        {
            void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord);
        }
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        public string Address { get; }

        public string Name { get; }

        /// <summary>No colorimeter is in range: the connection is started and never completes.</summary>
        public BluetoothGatt ConnectGatt(Android.Content.Context context, bool autoConnect, BluetoothGattCallback callback) => new BluetoothGatt();
    }

    public enum GattStatus
    {
        Success = 0,
        Failure = 257
    }

    public enum ProfileState
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3
    }

    public sealed class BluetoothGatt : Java.Lang.Object
    {
        /// <summary>
        /// Returns false and never calls back in this stub, where Android returns true once the
        /// RSSI read has started.
        /// </summary>
        public bool ReadRemoteRssi() => false;

        public void Disconnect()
        {
        }

        public void Close()
        {
        }
    }

    public abstract class BluetoothGattCallback : Java.Lang.Object
    {
        public virtual void OnConnectionStateChange(BluetoothGatt gatt, GattStatus status, ProfileState newState)
        {
        }

        public virtual void OnReadRemoteRssi(BluetoothGatt gatt, int rssi, GattStatus status)
        {
        }
    }
}

namespace Android.Bluetooth.LE
{
    public abstract class ScanCallback : Java.Lang.Object
    {
    }
}
