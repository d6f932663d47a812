/*
 * Lets managed code call a Java object that implements the IDeviceListener interface, and supplies
 * static entry points through which Java reaches a managed listener. The constructor checks that
 * the handle is an instance of the interface, then keeps a global reference to the object's
 * runtime class in class_ref, which Dispose releases. Each listener method comes as a trio. The
 * first part is a lazily created, cached delegate. The second is an n_ marshaller that resolves
 * the managed target and converts JNI arguments to .NET values. The third is a public method that
 * looks up its method ID once, caches it, invokes the Java method, and then frees any local
 * references it created for arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Welrevan.Nixsensor_lib {
	[global::Android.Runtime.Register ("com/welrevan/nixsensor_lib/IDeviceListener", DoNotGenerateAcw=true)]
	internal class IDeviceListenerInvoker : Java.Lang.Object, global::Com.Welrevan.Nixsensor_lib.IDeviceListener {
		/// <summary>
		/// Resolves the interface type by its JNI name. java_class_ref is used only to check
		/// instance type in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/welrevan/nixsensor_lib/IDeviceListener", typeof (IDeviceListenerInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the object's own runtime class, not the interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's runtime class. It must stay valid for the
		/// invoker's lifetime because every cached method ID is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static new IDeviceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDeviceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong type throws
		/// InvalidCastException before any state is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.welrevan.nixsensor_lib.IDeviceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a second Dispose call skips DeleteGlobalRef,
			// so the global reference is released at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives this call, and the local copy is then deleted so it does not accumulate.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onApiLocked_Ljava_lang_String_;
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns that same instance on
		/// every later request.
		/// </summary>
		static Delegate GetOnApiLocked_Ljava_lang_String_Handler ()
		{
			if (cb_onApiLocked_Ljava_lang_String_ == null)
				cb_onApiLocked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnApiLocked_Ljava_lang_String_);
			return cb_onApiLocked_Ljava_lang_String_;
		}

		static void n_OnApiLocked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the JNI reference with the caller, so resolving
			// the managed listener does not release it.
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a .NET string. The native reference is not released
			// here because it is still owned by the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnApiLocked (p0);
		}
		/// <summary>
		/// Holds IntPtr.Zero until the first call, which fills it from class_ref. Later calls reuse
		/// the cached ID.
		/// </summary>
		IntPtr id_onApiLocked_Ljava_lang_String_;
		public unsafe void OnApiLocked (string p0)
		{
			if (id_onApiLocked_Ljava_lang_String_ == IntPtr.Zero)
				id_onApiLocked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onApiLocked", "(Ljava/lang/String;)V");
			// NewString creates a local reference that must stay alive until CallVoidMethod
			// returns. That is why it is deleted only after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The argument buffer is sized to the parameter count in the signature and lives only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onApiLocked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onBatteryChanged;
		static Delegate GetOnBatteryChangedHandler ()
		{
			if (cb_onBatteryChanged == null)
				cb_onBatteryChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBatteryChanged);
			return cb_onBatteryChanged;
		}

		static void n_OnBatteryChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBatteryChanged ();
		}
		IntPtr id_onBatteryChanged;
		/// <summary>
		/// Methods without parameters need no argument buffer and create no local references, so
		/// nothing has to be freed afterwards.
		/// </summary>
		public void OnBatteryChanged ()
		{
			if (id_onBatteryChanged == IntPtr.Zero)
				id_onBatteryChanged = JNIEnv.GetMethodID (class_ref, "onBatteryChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBatteryChanged);
		}

		static Delegate cb_onBluetoothError_ILjava_lang_String_;
		static Delegate GetOnBluetoothError_ILjava_lang_String_Handler ()
		{
			if (cb_onBluetoothError_ILjava_lang_String_ == null)
				cb_onBluetoothError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnBluetoothError_ILjava_lang_String_);
			return cb_onBluetoothError_ILjava_lang_String_;
		}

		/// <summary>
		/// The int parameter arrives as a plain value and needs no conversion. Only the string
		/// handle is marshalled.
		/// </summary>
		static void n_OnBluetoothError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBluetoothError (p0, p1);
		}
		IntPtr id_onBluetoothError_ILjava_lang_String_;
		public unsafe void OnBluetoothError (int p0, string p1)
		{
			if (id_onBluetoothError_ILjava_lang_String_ == IntPtr.Zero)
				id_onBluetoothError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBluetoothError", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For example, OnBluetoothError(3, "x") creates one local string reference, sets slot
			// 0 to 3 and slot 1 to that reference, calls the Java method, and then deletes the
			// reference.
			JValue* __args = stackalloc JValue [2];
			// The slot order must follow the "(ILjava/lang/String;)V" signature: the int comes
			// first, then the string.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onBluetoothError_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onConnectingStarted;
		static Delegate GetOnConnectingStartedHandler ()
		{
			if (cb_onConnectingStarted == null)
				cb_onConnectingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectingStarted);
			return cb_onConnectingStarted;
		}

		static void n_OnConnectingStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectingStarted ();
		}
		IntPtr id_onConnectingStarted;
		public void OnConnectingStarted ()
		{
			if (id_onConnectingStarted == IntPtr.Zero)
				id_onConnectingStarted = JNIEnv.GetMethodID (class_ref, "onConnectingStarted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onConnectingStarted);
		}

		static Delegate cb_onDeviceDisconnected;
		static Delegate GetOnDeviceDisconnectedHandler ()
		{
			if (cb_onDeviceDisconnected == null)
				cb_onDeviceDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDeviceDisconnected);
			return cb_onDeviceDisconnected;
		}

		static void n_OnDeviceDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeviceDisconnected ();
		}
		IntPtr id_onDeviceDisconnected;
		public void OnDeviceDisconnected ()
		{
			if (id_onDeviceDisconnected == IntPtr.Zero)
				id_onDeviceDisconnected = JNIEnv.GetMethodID (class_ref, "onDeviceDisconnected", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDeviceDisconnected);
		}

		static Delegate cb_onDeviceReady;
		static Delegate GetOnDeviceReadyHandler ()
		{
			if (cb_onDeviceReady == null)
				cb_onDeviceReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDeviceReady);
			return cb_onDeviceReady;
		}

		static void n_OnDeviceReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeviceReady ();
		}
		IntPtr id_onDeviceReady;
		public void OnDeviceReady ()
		{
			if (id_onDeviceReady == IntPtr.Zero)
				id_onDeviceReady = JNIEnv.GetMethodID (class_ref, "onDeviceReady", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDeviceReady);
		}

		static Delegate cb_onScanComplete_Ljava_util_ArrayList_;
		static Delegate GetOnScanComplete_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onScanComplete_Ljava_util_ArrayList_ == null)
				cb_onScanComplete_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScanComplete_Ljava_util_ArrayList_);
			return cb_onScanComplete_Ljava_util_ArrayList_;
		}

		static void n_OnScanComplete_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as an IList of WelrevanScannedColor without taking
			// ownership of the handle.
			global::System.Collections.Generic.IList<global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> p0 = global::Android.Runtime.JavaList<global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScanComplete (p0);
		}
		IntPtr id_onScanComplete_Ljava_util_ArrayList_;
		public unsafe void OnScanComplete (global::System.Collections.Generic.IList<global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> p0)
		{
			if (id_onScanComplete_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onScanComplete_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onScanComplete", "(Ljava/util/ArrayList;)V");
			// Converts the managed list to a local Java list reference for the
			// "(Ljava/util/ArrayList;)V" signature. That reference is deleted once the call
			// returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onScanComplete_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onScanProgress_ILjava_lang_String_;
		static Delegate GetOnScanProgress_ILjava_lang_String_Handler ()
		{
			if (cb_onScanProgress_ILjava_lang_String_ == null)
				cb_onScanProgress_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnScanProgress_ILjava_lang_String_);
			return cb_onScanProgress_ILjava_lang_String_;
		}

		static void n_OnScanProgress_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScanProgress (p0, p1);
		}
		IntPtr id_onScanProgress_ILjava_lang_String_;
		/// <summary>
		/// Follows the same int-then-string order and local-reference cleanup as OnBluetoothError.
		/// </summary>
		public unsafe void OnScanProgress (int p0, string p1)
		{
			if (id_onScanProgress_ILjava_lang_String_ == IntPtr.Zero)
				id_onScanProgress_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onScanProgress", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onScanProgress_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onUsbConnectionChanged;
		static Delegate GetOnUsbConnectionChangedHandler ()
		{
			if (cb_onUsbConnectionChanged == null)
				cb_onUsbConnectionChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUsbConnectionChanged);
			return cb_onUsbConnectionChanged;
		}

		static void n_OnUsbConnectionChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.IDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.IDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUsbConnectionChanged ();
		}
		IntPtr id_onUsbConnectionChanged;
		/// <summary>
		/// The last method of the interface. Like every other method here, its method ID is
		/// resolved lazily against class_ref.
		/// </summary>
		public void OnUsbConnectionChanged ()
		{
			if (id_onUsbConnectionChanged == IntPtr.Zero)
				id_onUsbConnectionChanged = JNIEnv.GetMethodID (class_ref, "onUsbConnectionChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onUsbConnectionChanged);
		}

	}
}
