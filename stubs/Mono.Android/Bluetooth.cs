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

        public bool IsEnabled => true;
    }
}
