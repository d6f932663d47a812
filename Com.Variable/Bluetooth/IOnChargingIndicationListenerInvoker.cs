/*
 * Wraps a Java object that implements com.variable.bluetooth.OnChargingIndicationListener so
 * managed code can treat it as IOnChargingIndicationListener. Managed calls go through
 * OnChargeIndication, which looks up the Java method ID on the object's own class, caches it and
 * invokes it over JNI. Calls coming from Java use the handler getter, which builds a native
 * delegate to n_OnChargeIndication once. That delegate resolves the managed peers and calls the
 * interface method. The constructor validates the handle and takes a global class reference, which
 * Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Bluetooth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnChargingIndicationListener']"
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnChargingIndicationListener", DoNotGenerateAcw=true)]
	internal class IOnChargingIndicationListenerInvoker : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnChargingIndicationListener {
		/// <summary>
		/// Holds peer metadata keyed by the Java interface name. Its class reference is what
		/// Validate checks instances against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/bluetooth/OnChargingIndicationListener", typeof (IOnChargingIndicationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, Dispose
		/// clears it, and method IDs are resolved against it.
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
		/// Returns the managed peer for handle, typed as the interface. The transfer value is
		/// passed on, so the caller decides who owns the reference.
		/// </summary>
		public static new IOnChargingIndicationListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnChargingIndicationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs before the base constructor takes the handle. An object that does
			// not implement the interface is rejected with an InvalidCastException that names its
			// actual class, instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.variable.bluetooth.OnChargingIndicationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Setting the field to zero after the delete means a second Dispose skips the release
			// instead of deleting the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnChargingIndicationListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference that
			// can outlive this call, and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ;
#pragma warning disable 0169
		static Delegate GetOnChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZHandler ()
		{
			// The delegate is built on first request and kept in a static field, so every later
			// request returns the same instance and it stays referenced for the life of the type.
			if (cb_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ == null)
				cb_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_OnChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ);
			return cb_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ;
		}

		static void n_OnChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			// DoNotTransfer leaves ownership of the incoming JNI references with the caller. Only
			// the managed peers are looked up here.
			global::Com.Variable.Bluetooth.IOnChargingIndicationListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnChargingIndicationListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Variable.Bluetooth.IColorInstrument? p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnChargeIndication (p0 == null ? null : p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ;
		public unsafe void OnChargeIndication (global::Com.Variable.Bluetooth.IColorInstrument? p0, bool p1, bool p2)
		{
			// A value of zero means the method has not been looked up yet. In the signature
			// (Lcom/variable/bluetooth/ColorInstrument;ZZ)V, each Z is a boolean and V is a void
			// return.
			if (id_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ == IntPtr.Zero)
				id_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ = JNIEnv.GetMethodID (class_ref, "onChargeIndication", "(Lcom/variable/bluetooth/ColorInstrument;ZZ)V");
			JValue* __args = stackalloc JValue [3];
			// A null instrument is sent as a zero handle, which JNI reads as Java null. Otherwise
			// the peer's own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onChargeIndication_Lcom_variable_bluetooth_ColorInstrument_ZZ, __args);
		}

	}
}
