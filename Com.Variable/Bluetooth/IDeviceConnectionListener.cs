/*
 * Extends IOnDeviceReadyListener, so one listener object gets both OnDeviceReady and
 * OnStateChange. OnStateChange takes two ints and a Java object, per its signature
 * (IILjava/lang/Object;)V.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	/// <summary>
	/// Java name com/variable/bluetooth/DeviceConnectionListener; IDeviceConnectionListenerInvoker
	/// wraps Java implementations of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/bluetooth/DeviceConnectionListener", "", "Com.Variable.Bluetooth.IDeviceConnectionListenerInvoker")]
	public interface IDeviceConnectionListener : IOnDeviceReadyListener, IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='DeviceConnectionListener']/method[@name='onStateChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onStateChange", "(IILjava/lang/Object;)V", "GetOnStateChange_IILjava_lang_Object_Handler:Com.Variable.Bluetooth.IDeviceConnectionListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnStateChange (int p0, int p1, global::Java.Lang.Object p2);

	}
}
