/*
 * Wraps a Java object that implements com.variable.bluetooth.OnColorCaptureListener so managed
 * code can use it as IOnColorCaptureListener. Each of the two methods has its own cached method ID
 * and its own native callback delegate. Outgoing calls pack the instrument and scan handles into a
 * JValue array and call the Java method on the object's own class. Incoming calls go through the
 * n_ methods, which map the handles to managed peers before calling the interface. The constructor
 * validates the handle and holds a global class reference until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Bluetooth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnColorCaptureListener']"
	[global::Android.Runtime.Register ("com/variable/bluetooth/OnColorCaptureListener", DoNotGenerateAcw=true)]
	internal class IOnColorCaptureListenerInvoker : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnColorCaptureListener {
		/// <summary>
		/// Metadata for the Java interface. Validate uses its class reference to check that wrapped
		/// handles really implement the interface.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/bluetooth/OnColorCaptureListener", typeof (IOnColorCaptureListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the object's concrete class. Both method IDs are looked up against
		/// it, so it must be set before either method is called.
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
		/// Returns the managed peer for handle as the interface type. Reference ownership follows
		/// the transfer value passed in.
		/// </summary>
		public static new IOnColorCaptureListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnColorCaptureListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor argument, before ownership is taken. A mismatched
			// object fails with InvalidCastException that names its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.variable.bluetooth.OnColorCaptureListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when it is set, and the field is then zeroed, so
			// disposing twice does not free the same global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnColorCaptureListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is valid only for the current JNI
			// frame. It is promoted to a global reference and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_;
#pragma warning disable 0169
		static Delegate GetOnColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_Handler ()
		{
			// Created on first request and cached in a static field, so later requests return the
			// same delegate instance.
			if (cb_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ == null)
				cb_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_);
			return cb_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_;
		}

		static void n_OnColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The handles belong to the Java caller, so DoNotTransfer is used. The receiver,
			// instrument and scan are each mapped to their managed peer before the interface
			// method is called.
			global::Com.Variable.Bluetooth.IOnColorCaptureListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnColorCaptureListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Variable.Bluetooth.IColorInstrument? p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.IColorScan? p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnColorCapture (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_;
		public unsafe void OnColorCapture (global::Com.Variable.Bluetooth.IColorInstrument? p0, global::Com.Variable.Color.IColorScan? p1)
		{
			// The ID is looked up on the first call and reused after that. In the signature, the
			// two L...; entries are the instrument and scan object types, and V is a void return.
			if (id_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ == IntPtr.Zero)
				id_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ = JNIEnv.GetMethodID (class_ref, "onColorCapture", "(Lcom/variable/bluetooth/ColorInstrument;Lcom/variable/color/ColorScan;)V");
			JValue* __args = stackalloc JValue [2];
			// Each null argument becomes a zero handle, which is Java null. For example, a null
			// scan with a non-null instrument sends the instrument's handle and zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onColorCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_, __args);
		}

		static Delegate cb_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_;
#pragma warning disable 0169
		static Delegate GetOnSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_Handler ()
		{
			// Built and cached in the same way as the color capture delegate, but bound to
			// n_OnSpectrumCapture.
			if (cb_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ == null)
				cb_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_);
			return cb_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_;
		}

		static void n_OnSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Same peer resolution as the color capture callback, but it forwards to
			// OnSpectrumCapture.
			global::Com.Variable.Bluetooth.IOnColorCaptureListener __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnColorCaptureListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Variable.Bluetooth.IColorInstrument? p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.IColorScan? p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSpectrumCapture (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_;
		public unsafe void OnSpectrumCapture (global::Com.Variable.Bluetooth.IColorInstrument? p0, global::Com.Variable.Color.IColorScan? p1)
		{
			// Uses its own cached ID field, separate from onColorCapture's, because the two Java
			// methods have different IDs even though their signatures are the same.
			if (id_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ == IntPtr.Zero)
				id_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_ = JNIEnv.GetMethodID (class_ref, "onSpectrumCapture", "(Lcom/variable/bluetooth/ColorInstrument;Lcom/variable/color/ColorScan;)V");
			JValue* __args = stackalloc JValue [2];
			// Null arguments map to zero handles in the same way as in OnColorCapture.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSpectrumCapture_Lcom_variable_bluetooth_ColorInstrument_Lcom_variable_color_ColorScan_, __args);
		}

	}
}
