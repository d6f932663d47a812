/*
 * Callback type taken by IColorInstrument.RequestBattery. Java calls onBatteryLevel with the
 * signature (Lcom/variable/bluetooth/ColorInstrument;ID)V, so p0 is the instrument, p1 an int and
 * p2 a double.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Maps to Java OnBatteryLevelCaptureListener; the named invoker wraps Java-side
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnBatteryLevelCaptureListener", "", "Com.Variable.Bluetooth.IOnBatteryLevelCaptureListenerInvoker")]
	public interface IOnBatteryLevelCaptureListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnBatteryLevelCaptureListener']/method[@name='onBatteryLevel' and count(parameter)=3 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
		[Register ("onBatteryLevel", "(Lcom/variable/bluetooth/ColorInstrument;ID)V", "GetOnBatteryLevel_Lcom_variable_bluetooth_ColorInstrument_IDHandler:Com.Variable.Bluetooth.IOnBatteryLevelCaptureListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnBatteryLevel (global::Com.Variable.Bluetooth.IColorInstrument p0, int p1, double p2);

	}
}
