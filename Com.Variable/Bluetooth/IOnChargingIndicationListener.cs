/*
 * Callback type for IColorInstrument.RequestChargingIndication. Its signature
 * (Lcom/variable/bluetooth/ColorInstrument;ZZ)V gives the instrument plus two Java booleans, which
 * arrive as p1 and p2 in that order.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Maps to Java OnChargingIndicationListener; IOnChargingIndicationListenerInvoker wraps Java
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnChargingIndicationListener", "", "Com.Variable.Bluetooth.IOnChargingIndicationListenerInvoker")]
	public interface IOnChargingIndicationListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnChargingIndicationListener']/method[@name='onChargeIndication' and count(parameter)=3 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("onChargeIndication", "(Lcom/variable/bluetooth/ColorInstrument;ZZ)V", "GetOnChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZHandler:Com.Variable.Bluetooth.IOnChargingIndicationListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnChargeIndication (global::Com.Variable.Bluetooth.IColorInstrument p0, bool p1, bool p2);

	}
}
