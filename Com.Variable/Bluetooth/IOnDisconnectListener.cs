/*
 * Set through IColorInstrument.SetDisconnectListener. Unlike the other instrument callbacks,
 * OnDisconnect gets the Android BluetoothDevice and not the IColorInstrument.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Binds to Java OnDisconnectListener and names the invoker for Java implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnDisconnectListener", "", "Com.Variable.Bluetooth.IOnDisconnectListenerInvoker")]
	public interface IOnDisconnectListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDisconnectListener']/method[@name='onDisconnect' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("onDisconnect", "(Landroid/bluetooth/BluetoothDevice;)V", "GetOnDisconnect_Landroid_bluetooth_BluetoothDevice_Handler:Com.Variable.Bluetooth.IOnDisconnectListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnDisconnect (global::Android.Bluetooth.BluetoothDevice p0);

	}
}
