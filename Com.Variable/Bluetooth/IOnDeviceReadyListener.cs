/*
 * Single-callback listener whose OnDeviceReady takes one IColorInstrument.
 * IDeviceConnectionListener extends it, so every connection listener must also implement
 * OnDeviceReady.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Java name com/variable/bluetooth/OnDeviceReadyListener, with its invoker type.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnDeviceReadyListener", "", "Com.Variable.Bluetooth.IOnDeviceReadyListenerInvoker")]
	public interface IOnDeviceReadyListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDeviceReadyListener']/method[@name='onDeviceReady' and count(parameter)=1 and parameter[1][@type='com.variable.bluetooth.ColorInstrument']]"
		[Register ("onDeviceReady", "(Lcom/variable/bluetooth/ColorInstrument;)V", "GetOnDeviceReady_Lcom_variable_bluetooth_ColorInstrument_Handler:Com.Variable.Bluetooth.IOnDeviceReadyListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnDeviceReady (global::Com.Variable.Bluetooth.IColorInstrument p0);

	}
}
