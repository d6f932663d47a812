/*
 * Turns each IDeviceListener callback arriving from Java into a call of the matching delegate
 * field, passing the stored sender and a freshly built EventArgs. The constructor creates the Java
 * peer object first and only then records the sender. Callbacks with no subscriber do nothing.
 * __IsEmpty reports when every delegate field is null.
 */
using System;
using Android.Runtime;

namespace Com.Welrevan.Nixsensor_lib
{
	[global::Android.Runtime.Register ("mono/com/welrevan/nixsensor_lib/IDeviceListenerImplementor")]
	internal sealed partial class IDeviceListenerImplementor : global::Java.Lang.Object, IDeviceListener
	{
		/// <summary>
		/// Passed unchanged as the sender argument of every handler invocation, so subscribers see
		/// this object rather than the listener.
		/// </summary>
		object sender;
		
		public IDeviceListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/welrevan/nixsensor_lib/IDeviceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java instance is finished only after the base constructor has set Handle from
			// the started instance. Finishing before that would leave no handle to complete.
			Android.Runtime.JNIEnv.FinishCreateInstance (((Java.Lang.Object)(this)).Handle, "()V");
			this.sender = sender;
		}
		
		public void OnApiLocked (string p0)
		{
			// The copy into a local makes the null check and the call use the same delegate. This
			// holds even if the field is reassigned to null in between.
			var __h = OnApiLockedHandler;
			if (__h != null)
				__h (sender, new ApiLockedEventArgs (p0));
		}
		
		public void OnBatteryChanged ()
		{
			var __h = OnBatteryChangedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public void OnBluetoothError (int p0, string p1)
		{
			var __h = OnBluetoothErrorHandler;
			if (__h != null)
				__h (sender, new BluetoothErrorEventArgs (p0, p1));
		}
		
		public void OnConnectingStarted ()
		{
			var __h = OnConnectingStartedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public void OnDeviceDisconnected ()
		{
			var __h = OnDeviceDisconnectedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public void OnDeviceReady ()
		{
			var __h = OnDeviceReadyHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public void OnScanComplete (System.Collections.Generic.IList<Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> p0)
		{
			var __h = OnScanCompleteHandler;
			if (__h != null)
				__h (sender, new ScanCompleteEventArgs (p0));
		}
		
		public void OnScanProgress (int p0, string p1)
		{
			var __h = OnScanProgressHandler;
			if (__h != null)
				__h (sender, new ScanProgressEventArgs (p0, p1));
		}
		
		public void OnUsbConnectionChanged ()
		{
			var __h = OnUsbConnectionChangedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		/// <summary>
		/// Dereferences value directly, so a null argument throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IDeviceListenerImplementor value)
		{
			return value.OnApiLockedHandler == null && value.OnBatteryChangedHandler == null && value.OnBluetoothErrorHandler == null && value.OnConnectingStartedHandler == null && value.OnDeviceDisconnectedHandler == null && value.OnDeviceReadyHandler == null && value.OnScanCompleteHandler == null && value.OnScanProgressHandler == null && value.OnUsbConnectionChangedHandler == null;
		}
	}
}
