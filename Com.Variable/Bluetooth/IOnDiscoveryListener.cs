/*
 * Callback for a finished discovery; the Java java.util.List argument reaches C# as
 * IList<BluetoothDevice>. IOnDiscoveryListenerImplementor adapts it to a C# event with
 * DiscoveryEventArgs, and IOnDiscoveryListenerInvoker wraps Java implementations.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnDiscoveryListener", "", "Com.Variable.Bluetooth.IOnDiscoveryListenerInvoker")]
	public interface IOnDiscoveryListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDiscoveryListener']/method[@name='onDiscoveryComplete' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.bluetooth.BluetoothDevice&gt;']]"
		[Register ("onDiscoveryComplete", "(Ljava/util/List;)V", "GetOnDiscoveryComplete_Ljava_util_List_Handler:Com.Variable.Bluetooth.IOnDiscoveryListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnDiscoveryComplete (global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothDevice> p0);

	}
}
