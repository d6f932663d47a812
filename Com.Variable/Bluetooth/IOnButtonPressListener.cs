/*
 * Registered through IColorInstrument.SetButtonPressListener. OnButtonPress gets only the
 * instrument, per signature (Lcom/variable/bluetooth/ColorInstrument;)V, and carries no other
 * data.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Binds to Java com/variable/bluetooth/OnButtonPressListener and names its invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnButtonPressListener", "", "Com.Variable.Bluetooth.IOnButtonPressListenerInvoker")]
	public interface IOnButtonPressListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnButtonPressListener']/method[@name='onButtonPress' and count(parameter)=1 and parameter[1][@type='com.variable.bluetooth.ColorInstrument']]"
		[Register ("onButtonPress", "(Lcom/variable/bluetooth/ColorInstrument;)V", "GetOnButtonPress_Lcom_variable_bluetooth_ColorInstrument_Handler:Com.Variable.Bluetooth.IOnButtonPressListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnButtonPress (global::Com.Variable.Bluetooth.IColorInstrument p0);

	}
}
