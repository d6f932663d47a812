/*
 * Listener type shared by RequestColorScan and RequestCalibration on IColorInstrument; each of
 * those calls also takes an IOnErrorListener. It declares two callbacks with the same JNI
 * signature, (Lcom/variable/bluetooth/ColorInstrument;Lcom/variable/color/ColorScan;)V.
 * OnColorCapture and OnSpectrumCapture therefore both receive the instrument and an IColorScan. A
 * C# implementation must define both, even if it only acts on one.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Binds to Java com/variable/bluetooth/OnColorCaptureListener; a Java implementation handed to
	/// C# is wrapped by IOnColorCaptureListenerInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnColorCaptureListener", "", "Com.Variable.Bluetooth.IOnColorCaptureListenerInvoker")]
	public interface IOnColorCaptureListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnColorCaptureListener']/method[@name='onColorCapture' and count(parameter)=2 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='com.variable.color.ColorScan']]"
		[Register ("onColorCapture", "(Lcom/variable/bluetooth/ColorInstrument;Lcom/variable/color/ColorScan;)V", "GetOnColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_Handler:Com.Variable.Bluetooth.IOnColorCaptureListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnColorCapture (global::Com.Variable.Bluetooth.IColorInstrument p0, global::Com.Variable.Color.IColorScan p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnColorCaptureListener']/method[@name='onSpectrumCapture' and count(parameter)=2 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='com.variable.color.ColorScan']]"
		[Register ("onSpectrumCapture", "(Lcom/variable/bluetooth/ColorInstrument;Lcom/variable/color/ColorScan;)V", "GetOnSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_Handler:Com.Variable.Bluetooth.IOnColorCaptureListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnSpectrumCapture (global::Com.Variable.Bluetooth.IColorInstrument p0, global::Com.Variable.Color.IColorScan p1);

	}
}
