/*
 * Wraps a Java object that implements com.variable.bluetooth.OnDeviceReadyListener so managed code
 * can use it as IOnDeviceReadyListener. Managed calls to OnDeviceReady look up the Java method ID
 * on the object's class once and invoke it over JNI with the instrument's handle. Calls from Java
 * reach n_OnDeviceReady through a cached delegate, which resolves the managed peers and calls the
 * interface. Validate guards the constructor, and Dispose releases the global class reference it
 * takes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Bluetooth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDeviceReadyListener']"
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnDeviceReadyListener", DoNotGenerateAcw=true)]
	internal class IOnDeviceReadyListenerInvoker : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnDeviceReadyListener {
		/// <summary>
		/// Metadata keyed by the Java interface name. Validate checks each wrapped handle against
		/// its class reference.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/bluetooth/OnDeviceReadyListener", typeof (IOnDeviceReadyListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the object's runtime class, used to resolve the method ID. It is
		/// zero after Dispose.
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
		/// Returns the managed peer for handle as the interface type, honoring the given transfer
		/// value.
		/// </summary>
		public static new IOnDeviceReadyListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnDeviceReadyListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, before the base constructor takes ownership, a handle whose object does not
			// implement the interface. The exception names the object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.variable.bluetooth.OnDeviceReadyListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// The field is zeroed after release, so a repeated Dispose does not delete the same
			// global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDeviceReadyListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is kept only long enough to create a global one that lasts for
			// this wrapper's lifetime.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_;
#pragma warning disable 0169
		static Delegate GetOnDeviceReady_Lcom_variable_bluetooth_ColorInstrument_Handler ()
		{
			// Created on first request and cached in a static field, so every later request
			// returns the same delegate.
			if (cb_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_ == null)
				cb_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceReady_Lcom_variable_bluetooth_ColorInstrument_);
			return cb_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_;
		}

		static void n_OnDeviceReady_Lcom_variable_bluetooth_ColorInstrument_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// With DoNotTransfer, the Java caller keeps ownership of both incoming references.
			// Only their managed peers are looked up.
			global::Com.Variable.Bluetooth.IOnDeviceReadyListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnDeviceReadyListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Variable.Bluetooth.IColorInstrument? p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_;
		public unsafe void OnDeviceReady (global::Com.Variable.Bluetooth.IColorInstrument? p0)
		{
			// A value of zero means the method has not been looked up yet. The signature takes one
			// ColorInstrument object and returns void.
			if (id_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_ == IntPtr.Zero)
				id_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_ = JNIEnv.GetMethodID (class_ref, "onDeviceReady", "(Lcom/variable/bluetooth/ColorInstrument;)V");
			JValue* __args = stackalloc JValue [1];
			// A null instrument becomes a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDeviceReady_Lcom_variable_bluetooth_ColorInstrument_, __args);
		}

	}
}
