/*
 * Wraps a Java object that implements OnDiscoveryListener so that C# can call it as
 * IOnDiscoveryListener. It also supplies the native callback that lets Java call a managed
 * implementation. The constructor checks the handle's Java type, then holds that object's class in
 * a global reference, which Dispose releases. OnDiscoveryComplete looks up the Java method ID on
 * that class the first time it runs and keeps it per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Bluetooth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDiscoveryListener']"
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnDiscoveryListener", DoNotGenerateAcw=true)]
	internal class IOnDiscoveryListenerInvoker : global::Java.Lang.Object, IOnDiscoveryListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class; it
		/// serves both as ThresholdClass and for method lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class from _members, used here only by Validate.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnDiscoveryListener GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnDiscoveryListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface, so a wrong cast
			// fails here with InvalidCastException naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.variable.bluetooth.OnDiscoveryListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the reference means a second Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDiscoveryListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Gets a local class reference, makes a global one that outlives this call, then frees
			// the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate cb_onDiscoveryComplete_Ljava_util_List_;
		IntPtr id_onDiscoveryComplete_Ljava_util_List_;
		static Delegate GetOnDiscoveryComplete_Ljava_util_List_Handler ()
		{
			// Builds the delegate on first request and keeps it in a static field, so later
			// registrations reuse it.
			if (cb_onDiscoveryComplete_Ljava_util_List_ == null)
				cb_onDiscoveryComplete_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDiscoveryComplete_Ljava_util_List_);
			return cb_onDiscoveryComplete_Ljava_util_List_;
		}

		static void n_OnDiscoveryComplete_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer on both lookups leaves the JNI references owned by the Java caller;
			// the list is handed to the managed implementation as a JavaList.
			global::Com.Variable.Bluetooth.IOnDiscoveryListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnDiscoveryListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothDevice> p0 = global::Android.Runtime.JavaList<global::Android.Bluetooth.BluetoothDevice>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDiscoveryComplete (p0);
		}

		public unsafe void OnDiscoveryComplete (global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothDevice> p0)
		{
			// IntPtr.Zero means the ID is not yet resolved, so the lookup runs once per instance.
			if (id_onDiscoveryComplete_Ljava_util_List_ == IntPtr.Zero)
				id_onDiscoveryComplete_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDiscoveryComplete", "(Ljava/util/List;)V");
			// Makes a local Java List reference for the argument and deletes it after
			// CallVoidMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Bluetooth.BluetoothDevice>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onDiscoveryComplete_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/bluetooth/OnDiscoveryListener", typeof (IOnDiscoveryListenerInvoker));
	}

}
