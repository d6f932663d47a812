/*
 * Wraps a Java object that implements com.variable.bluetooth.OnDisconnectListener so managed code
 * can use it as IOnDisconnectListener. Managed calls to OnDisconnect resolve the Java method ID
 * once on the object's class and call it over JNI with the device's handle. Calls from Java reach
 * n_OnDisconnect through a cached delegate, which maps the handles to managed peers. The
 * constructor validates the handle and takes a global class reference, which Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Bluetooth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDisconnectListener']"
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnDisconnectListener", DoNotGenerateAcw=true)]
	internal class IOnDisconnectListenerInvoker : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnDisconnectListener {
		/// <summary>
		/// Metadata for the Java interface. Validate uses its class reference to check each handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/bluetooth/OnDisconnectListener", typeof (IOnDisconnectListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, used for method ID lookup. Dispose
		/// resets it to zero.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle as the interface type. The caller's transfer value
		/// decides who owns the reference.
		/// </summary>
		public static new IOnDisconnectListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnDisconnectListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a handle that does not
			// implement the interface fails with InvalidCastException naming its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.variable.bluetooth.OnDisconnectListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the release makes a second Dispose skip the delete.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDisconnectListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lasts for the current JNI frame.
			// It is promoted to a global reference and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDisconnect_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		static Delegate GetOnDisconnect_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			// Built on first request and kept in a static field for reuse.
			if (cb_onDisconnect_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_onDisconnect_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisconnect_Landroid_bluetooth_BluetoothDevice_);
			return cb_onDisconnect_Landroid_bluetooth_BluetoothDevice_;
		}

		static void n_OnDisconnect_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java caller keeps ownership of both references (DoNotTransfer). The device
			// handle is mapped to its Android.Bluetooth.BluetoothDevice peer.
			global::Com.Variable.Bluetooth.IOnDisconnectListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnDisconnectListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Bluetooth.BluetoothDevice? p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnect (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDisconnect_Landroid_bluetooth_BluetoothDevice_;
		public unsafe void OnDisconnect (global::Android.Bluetooth.BluetoothDevice? p0)
		{
			// Looked up once and cached. The signature takes one android.bluetooth.BluetoothDevice
			// object and returns void.
			if (id_onDisconnect_Landroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
				id_onDisconnect_Landroid_bluetooth_BluetoothDevice_ = JNIEnv.GetMethodID (class_ref, "onDisconnect", "(Landroid/bluetooth/BluetoothDevice;)V");
			JValue* __args = stackalloc JValue [1];
			// A null device is sent as a zero handle, which is Java null. Otherwise the peer's
			// handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDisconnect_Landroid_bluetooth_BluetoothDevice_, __args);
		}

	}
}
