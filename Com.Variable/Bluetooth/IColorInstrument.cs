/*
 * Exposes a Java color instrument reached over Bluetooth as a C# interface. Each property and
 * method is tied to one Java method by the name and JNI signature in its Register attribute. The
 * request and set methods return void and take listener objects, so results reach the caller only
 * through those callbacks. The capture, battery, button, charging and calibration listeners in
 * this namespace all get the IColorInstrument back as their first argument. SetCalibrationScans
 * takes a non-generic ICollection, so the C# compiler does not check the Java bound that
 * JavaTypeParameters records; callers must pass ColorScan items themselves.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Ties this interface to the Java interface com/variable/bluetooth/ColorInstrument. The
	/// signature argument is empty because it only applies to members. IColorInstrumentInvoker is
	/// the type used to wrap a Java object that implements the interface but has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/ColorInstrument", "", "Com.Variable.Bluetooth.IColorInstrumentInvoker")]
	public interface IColorInstrument : IJavaObject, IDisposable
	{

		/// <summary>
		/// Gives the Bluetooth device behind this instrument as an Android BluetoothDevice.
		/// </summary>
		global::Android.Bluetooth.BluetoothDevice Peripheral {
			// Maps to Java getPeripheral, whose signature takes no arguments and returns
			// android.bluetooth.BluetoothDevice. The third string names the connector on
			// IColorInstrumentInvoker that supplies the delegate used when Java calls a managed
			// implementation.
			[Register ("getPeripheral", "()Landroid/bluetooth/BluetoothDevice;", "GetGetPeripheralHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")] get;
		}

		/// <summary>
		/// Gives the instrument's counters as a ScanCount, whose two long getters read from the
		/// Java object.
		/// </summary>
		global::Com.Variable.Bluetooth.ScanCount ScanCounts {
			// The Java ScanCount returned by getScanCounts arrives wrapped in the ScanCount class
			// of this namespace.
			[Register ("getScanCounts", "()Lcom/variable/bluetooth/ScanCount;", "GetGetScanCountsHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")] get;
		}

		bool IsCalibrated {
			// Signature ()Z is a Java boolean with no arguments, marshalled as a C# bool.
			[Register ("isCalibrated", "()Z", "GetIsCalibratedHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")] get;
		}

		bool IsConnected {
			// Read fresh from Java on each access, with nothing cached on the C# side.
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")] get;
		}

		string Model {
			// Java getModel returns java.lang.String, which is marshalled to a C# string.
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")] get;
		}

		string Serial {
			// Same marshalling as Model, through Java getSerial.
			[Register ("getSerial", "()Ljava/lang/String;", "GetGetSerialHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void Disconnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='getFirmwareText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getFirmwareText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetFirmwareText_Landroid_content_Context_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		string GetFirmwareText (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='requestBattery' and count(parameter)=1 and parameter[1][@type='com.variable.bluetooth.OnBatteryLevelCaptureListener']]"
		[Register ("requestBattery", "(Lcom/variable/bluetooth/OnBatteryLevelCaptureListener;)V", "GetRequestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void RequestBattery (global::Com.Variable.Bluetooth.IOnBatteryLevelCaptureListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='requestCalibration' and count(parameter)=2 and parameter[1][@type='com.variable.bluetooth.OnColorCaptureListener'] and parameter[2][@type='com.variable.error.OnErrorListener']]"
		[Register ("requestCalibration", "(Lcom/variable/bluetooth/OnColorCaptureListener;Lcom/variable/error/OnErrorListener;)V", "GetRequestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void RequestCalibration (global::Com.Variable.Bluetooth.IOnColorCaptureListener p0, global::Com.Variable.Error.IOnErrorListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='requestChargingIndication' and count(parameter)=1 and parameter[1][@type='com.variable.bluetooth.OnChargingIndicationListener']]"
		[Register ("requestChargingIndication", "(Lcom/variable/bluetooth/OnChargingIndicationListener;)V", "GetRequestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void RequestChargingIndication (global::Com.Variable.Bluetooth.IOnChargingIndicationListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='requestColorScan' and count(parameter)=2 and parameter[1][@type='com.variable.bluetooth.OnColorCaptureListener'] and parameter[2][@type='com.variable.error.OnErrorListener']]"
		[Register ("requestColorScan", "(Lcom/variable/bluetooth/OnColorCaptureListener;Lcom/variable/error/OnErrorListener;)V", "GetRequestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void RequestColorScan (global::Com.Variable.Bluetooth.IOnColorCaptureListener p0, global::Com.Variable.Error.IOnErrorListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='setButtonPressListener' and count(parameter)=1 and parameter[1][@type='com.variable.bluetooth.OnButtonPressListener']]"
		[Register ("setButtonPressListener", "(Lcom/variable/bluetooth/OnButtonPressListener;)V", "GetSetButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void SetButtonPressListener (global::Com.Variable.Bluetooth.IOnButtonPressListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='setCalibrationScans' and count(parameter)=3 and parameter[1][@type='java.util.Collection&lt;T&gt;'] and parameter[2][@type='com.variable.bluetooth.OnCalibrationResultListener'] and parameter[3][@type='com.variable.error.OnErrorListener']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.variable.color.ColorScan"})]
		[Register ("setCalibrationScans", "(Ljava/util/Collection;Lcom/variable/bluetooth/OnCalibrationResultListener;Lcom/variable/error/OnErrorListener;)V", "GetSetCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void SetCalibrationScans (global::System.Collections.ICollection p0, global::Com.Variable.Bluetooth.IOnCalibrationResultListener p1, global::Com.Variable.Error.IOnErrorListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='setDisconnectListener' and count(parameter)=1 and parameter[1][@type='com.variable.bluetooth.OnDisconnectListener']]"
		[Register ("setDisconnectListener", "(Lcom/variable/bluetooth/OnDisconnectListener;)V", "GetSetDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_Handler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void SetDisconnectListener (global::Com.Variable.Bluetooth.IOnDisconnectListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='ColorInstrument']/method[@name='setKeepAlive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setKeepAlive", "(Z)V", "GetSetKeepAlive_ZHandler:Com.Variable.Bluetooth.IColorInstrumentInvoker, AN.Mobile.Sdk.Variable.Android")]
		void SetKeepAlive (bool p0);

	}
}
