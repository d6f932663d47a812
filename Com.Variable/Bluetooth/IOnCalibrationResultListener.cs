/*
 * Passed as p1 to IColorInstrument.SetCalibrationScans, which also takes an IOnErrorListener as
 * p2. OnCalibrationResult gets the instrument and one Java boolean (Z) as p1.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Binds to Java OnCalibrationResultListener; Java implementations are wrapped by the named
	/// invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnCalibrationResultListener", "", "Com.Variable.Bluetooth.IOnCalibrationResultListenerInvoker")]
	public interface IOnCalibrationResultListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnCalibrationResultListener']/method[@name='onCalibrationResult' and count(parameter)=2 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='boolean']]"
		[Register ("onCalibrationResult", "(Lcom/variable/bluetooth/ColorInstrument;Z)V", "GetOnCalibrationResult_Lcom_variable_bluetooth_ColorInstrument_ZHandler:Com.Variable.Bluetooth.IOnCalibrationResultListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnCalibrationResult (global::Com.Variable.Bluetooth.IColorInstrument p0, bool p1);

	}
}
