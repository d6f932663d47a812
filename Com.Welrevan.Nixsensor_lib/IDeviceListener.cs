/*
 * Declares the managed form of a Java listener interface whose nine callbacks are named for device
 * events: API locking, battery and USB changes, Bluetooth errors, connection start, readiness,
 * disconnection, scan progress and scan completion. Each Register attribute binds a method to its
 * Java name and JNI signature, and names a connector in IDeviceListenerInvoker that carries Java
 * calls into the managed implementation. The interface extends IJavaObject, so an implementer
 * needs a Java peer, normally by deriving from Java.Lang.Object.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Welrevan.Nixsensor_lib {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/interface[@name='IDeviceListener']"
	[Register ("com/welrevan/nixsensor_lib/IDeviceListener", "", "Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker")]
	public interface IDeviceListener : IJavaObject, IDisposable {
		/// <summary>
		/// The signature (Ljava/lang/String;)V means one java.lang.String argument and a void
		/// return. The text after the colon names the connector method and its assembly-qualified
		/// type.
		/// </summary>
		[Register ("onApiLocked", "(Ljava/lang/String;)V", "GetOnApiLocked_Ljava_lang_String_Handler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnApiLocked (string p0);

		[Register ("onBatteryChanged", "()V", "GetOnBatteryChangedHandler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnBatteryChanged ();

		/// <summary>
		/// In (ILjava/lang/String;)V the int comes first and the string second, so p0 and p1 must
		/// keep this order to match the Java method.
		/// </summary>
		[Register ("onBluetoothError", "(ILjava/lang/String;)V", "GetOnBluetoothError_ILjava_lang_String_Handler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnBluetoothError (int p0, string p1);

		[Register ("onConnectingStarted", "()V", "GetOnConnectingStartedHandler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnConnectingStarted ();

		[Register ("onDeviceDisconnected", "()V", "GetOnDeviceDisconnectedHandler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnDeviceDisconnected ();

		[Register ("onDeviceReady", "()V", "GetOnDeviceReadyHandler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnDeviceReady ();

		/// <summary>
		/// The Java ArrayList is shown here as IList of WelrevanScannedColor.
		/// </summary>
		[Register ("onScanComplete", "(Ljava/util/ArrayList;)V", "GetOnScanComplete_Ljava_util_ArrayList_Handler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnScanComplete (System.Collections.Generic.IList<Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> p0);

		[Register ("onScanProgress", "(ILjava/lang/String;)V", "GetOnScanProgress_ILjava_lang_String_Handler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnScanProgress (int p0, string p1);

		[Register ("onUsbConnectionChanged", "()V", "GetOnUsbConnectionChangedHandler:Com.Welrevan.Nixsensor_lib.IDeviceListenerInvoker, AN.Mobile.Sdk.Welrevan.Android")]
		void OnUsbConnectionChanged ();

	}
}
