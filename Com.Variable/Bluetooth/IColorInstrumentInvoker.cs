/*
 * Wraps a Java object that implements the ColorInstrument interface so managed code can call it
 * through IColorInstrument, and provides static entry points that let Java call a managed
 * implementation in the other direction. The constructor first validates the handle, then keeps a
 * global reference to the object's runtime class. Each member looks up its JNI method ID against
 * that class on first use and caches it per instance. It then calls through JNIEnv with arguments
 * packed into stack-allocated JValue arrays. The n_ methods unwrap the incoming Java handles
 * without taking ownership, call the managed member and convert any result back to a JNI handle;
 * Dispose releases the cached class reference.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth {

	/// <summary>
	/// Maps this managed type to the Java interface name; DoNotGenerateAcw stops an Android
	/// callable wrapper class from being produced for it, since it only wraps objects that already
	/// exist on the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/variable/bluetooth/ColorInstrument", DoNotGenerateAcw=true)]
	internal class IColorInstrumentInvoker : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IColorInstrument {

		/// <summary>
		/// Class handle of the Java interface itself, taken from the peer members; Validate uses it
		/// for the instance-of check, unlike class_ref, which holds the concrete runtime class of
		/// one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Shared by every instance, this links the Java type name to this invoker type; both
		/// java_class_ref and ThresholdType read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/variable/bluetooth/ColorInstrument", typeof (global::Com.Variable.Bluetooth.IColorInstrumentInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, set in the constructor
		/// and released in Dispose; every GetMethodID lookup below resolves against it, so it must
		/// be non-zero whenever a member is called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base Java.Lang.Object the per-instance runtime class instead of the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type that _members was built for, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Hides the base GetObject so callers get a result typed as IColorInstrument; transfer
		/// states whether the wrapper takes over the handle or leaves the caller as its owner.
		/// </summary>
		public static new global::Com.Variable.Bluetooth.IColorInstrument GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface is rejected before any peer state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the object's actual Java class, which helps show what was
			// passed in place of the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.variable.bluetooth.ColorInstrument"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose call skip
			// DeleteGlobalRef, so the same reference is never deleted twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Cached method IDs are not cleared, but no member can use them after this point
			// anyway, because their lookups and calls depend on class_ref and Handle.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so Handle is already the checked object when the body reads it.
		/// </summary>
		public IColorInstrumentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass hands back a local reference, which is valid only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting the class to a global reference lets it outlive this call, so later
			// method-ID lookups on any call can still use it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists, the local reference is no longer needed; deleting it
			// frees its slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed isCalibrated call, shared by all instances and
		/// created on first request.
		/// </summary>
		static Delegate cb_isCalibrated;
		/// <summary>
		/// Wraps n_IsCalibrated with JNINativeWrapper.CreateDelegate on the first call and returns
		/// that same cached delegate on every call after it.
		/// </summary>
		static Delegate GetIsCalibratedHandler ()
		{
			if (cb_isCalibrated == null)
				cb_isCalibrated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCalibrated);
			return cb_isCalibrated;
		}

		/// <summary>
		/// Entry point for Java calling isCalibrated on a managed implementation: jnienv is the JNI
		/// environment and native__this is the Java object being called.
		/// </summary>
		static bool n_IsCalibrated (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because JNI still owns native__this; the lookup returns the
			// managed object paired with that Java instance.
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCalibrated;
		}

#pragma warning disable 0169
		/// <summary>
		/// Method ID for isCalibrated on this instance's runtime class; zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_isCalibrated;
		public unsafe bool IsCalibrated {
			get {
				// The ID is resolved only once per instance; the JNI signature "()Z" means the
				// method takes no arguments and returns a boolean.
				if (id_isCalibrated == IntPtr.Zero)
					id_isCalibrated = JNIEnv.GetMethodID (class_ref, "isCalibrated", "()Z");
				// A boolean result needs no reference cleanup, unlike the object-returning members
				// below.
				return JNIEnv.CallBooleanMethod  (Handle, id_isCalibrated);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy-delegate pattern as cb_isCalibrated, but for isConnected.
		/// </summary>
		static Delegate cb_isConnected;
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller's object is mapped to its managed implementation, and that
			// implementation's IsConnected value is returned as a JNI boolean.
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

#pragma warning disable 0169
		IntPtr id_isConnected;
		/// <summary>
		/// Reads the flag from the Java object on each get; only the method ID is cached, never the
		/// result.
		/// </summary>
		public unsafe bool IsConnected {
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isConnected);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getModel;
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Called from Java; its return value must be a JNI object handle, not a managed string.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string local reference from the managed value, and that
			// reference becomes the return value seen by the Java caller.
			return JNIEnv.NewString (__this.Model);
		}

#pragma warning disable 0169
		IntPtr id_getModel;
		/// <summary>
		/// Calls getModel, whose signature "()Ljava/lang/String;" takes nothing and returns a Java
		/// String.
		/// </summary>
		public unsafe string Model {
			get {
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetString
				// convert it to a managed string and release it, so repeated reads do not build up
				// references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getPeripheral;
		static Delegate GetGetPeripheralHandler ()
		{
			if (cb_getPeripheral == null)
				cb_getPeripheral = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPeripheral);
			return cb_getPeripheral;
		}

		/// <summary>
		/// Called from Java when getPeripheral runs on a managed implementation.
		/// </summary>
		static IntPtr n_GetPeripheral (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed BluetoothDevice into a local JNI reference that
			// Java can use as the returned object.
			return JNIEnv.ToLocalJniHandle (__this.Peripheral);
		}

#pragma warning disable 0169
		IntPtr id_getPeripheral;
		/// <summary>
		/// Each get makes a fresh Java call, so the device reflects the Java object's state at that
		/// moment.
		/// </summary>
		public unsafe global::Android.Bluetooth.BluetoothDevice Peripheral {
			get {
				if (id_getPeripheral == IntPtr.Zero)
					id_getPeripheral = JNIEnv.GetMethodID (class_ref, "getPeripheral", "()Landroid/bluetooth/BluetoothDevice;");
				// The returned local reference is handed over with TransferLocalRef, so
				// GetObject<BluetoothDevice> owns it and releases it after wrapping.
				return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (JNIEnv.CallObjectMethod  (Handle, id_getPeripheral), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getScanCounts;
		static Delegate GetGetScanCountsHandler ()
		{
			if (cb_getScanCounts == null)
				cb_getScanCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScanCounts);
			return cb_getScanCounts;
		}

		static IntPtr n_GetScanCounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ScanCount is converted back to a JNI local handle for the Java caller,
			// in the same way as the peripheral.
			return JNIEnv.ToLocalJniHandle (__this.ScanCounts);
		}

#pragma warning disable 0169
		IntPtr id_getScanCounts;
		/// <summary>
		/// Calls getScanCounts, whose signature returns a ScanCount Java object.
		/// </summary>
		public unsafe global::Com.Variable.Bluetooth.ScanCount ScanCounts {
			get {
				if (id_getScanCounts == IntPtr.Zero)
					id_getScanCounts = JNIEnv.GetMethodID (class_ref, "getScanCounts", "()Lcom/variable/bluetooth/ScanCount;");
				// Ownership of the local reference passes to GetObject, which produces or reuses
				// the managed ScanCount wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.ScanCount> (JNIEnv.CallObjectMethod  (Handle, id_getScanCounts), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getSerial;
		static Delegate GetGetSerialHandler ()
		{
			if (cb_getSerial == null)
				cb_getSerial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerial);
			return cb_getSerial;
		}

		static IntPtr n_GetSerial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The serial goes back to Java as a new string local reference, as with the model.
			return JNIEnv.NewString (__this.Serial);
		}

#pragma warning disable 0169
		IntPtr id_getSerial;
		public unsafe string Serial {
			get {
				if (id_getSerial == IntPtr.Zero)
					id_getSerial = JNIEnv.GetMethodID (class_ref, "getSerial", "()Ljava/lang/String;");
				// Same ownership handling as Model: the local string reference is consumed and
				// released by GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSerial), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Java-to-managed entry for disconnect; there is nothing to return, so only the this
		/// handle is mapped.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

#pragma warning disable 0169
		IntPtr id_disconnect;
		/// <summary>
		/// Calls disconnect, whose signature "()V" takes no arguments and returns nothing, so no
		/// JValue array is built.
		/// </summary>
		public unsafe void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_disconnect);
		}
#pragma warning restore 0169

		static Delegate cb_getFirmwareText_Landroid_content_Context_;
		static Delegate GetGetFirmwareText_Landroid_content_Context_Handler ()
		{
			if (cb_getFirmwareText_Landroid_content_Context_ == null)
				cb_getFirmwareText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFirmwareText_Landroid_content_Context_);
			return cb_getFirmwareText_Landroid_content_Context_;
		}

		/// <summary>
		/// native_p0 is the Context argument from Java, and JNI owns it for the duration of the
		/// call.
		/// </summary>
		static IntPtr n_GetFirmwareText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer wraps the Context without taking over or freeing the caller's
			// reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed text comes back to Java as a newly created string local reference.
			return JNIEnv.NewString (__this.GetFirmwareText (p0));
		}

#pragma warning disable 0169
		IntPtr id_getFirmwareText_Landroid_content_Context_;
		/// <summary>
		/// Passes the Context to getFirmwareText and returns the Java result converted to a managed
		/// string.
		/// </summary>
		public unsafe string GetFirmwareText (global::Android.Content.Context p0)
		{
			if (id_getFirmwareText_Landroid_content_Context_ == IntPtr.Zero)
				id_getFirmwareText_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getFirmwareText", "(Landroid/content/Context;)Ljava/lang/String;");
			// A stack-allocated argument array is used because it lives only for this call and
			// needs no cleanup.
			JValue* __args = stackalloc JValue [1];
			// A null Context is passed to Java as a zero handle, which JNI reads as null;
			// otherwise the wrapper's existing handle is passed and ownership stays with the
			// wrapper.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The String result's local reference is consumed by GetString with TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFirmwareText_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		static Delegate cb_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_;
		static Delegate GetRequestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_Handler ()
		{
			if (cb_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_ == null)
				cb_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_);
			return cb_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_;
		}

		/// <summary>
		/// Maps the incoming listener handle to its managed IOnBatteryLevelCaptureListener before
		/// forwarding the request.
		/// </summary>
		static void n_RequestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Bluetooth.IOnBatteryLevelCaptureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnBatteryLevelCaptureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestBattery (p0);
		}

#pragma warning disable 0169
		IntPtr id_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_;
		/// <summary>
		/// Hands the listener to the Java requestBattery method; the method returns nothing, so any
		/// result would have to come back through the listener.
		/// </summary>
		public unsafe void RequestBattery (global::Com.Variable.Bluetooth.IOnBatteryLevelCaptureListener p0)
		{
			if (id_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_ == IntPtr.Zero)
				id_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_ = JNIEnv.GetMethodID (class_ref, "requestBattery", "(Lcom/variable/bluetooth/OnBatteryLevelCaptureListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a Java null; a non-null one is sent by its existing
			// handle, so no local reference is created or freed here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_requestBattery_Lcom_variable_bluetooth_OnBatteryLevelCaptureListener_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_;
		static Delegate GetRequestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_Handler ()
		{
			if (cb_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ == null)
				cb_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_);
			return cb_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_;
		}

		/// <summary>
		/// Takes two handles from Java, the color capture listener and the error listener, and maps
		/// both without taking ownership.
		/// </summary>
		static void n_RequestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Bluetooth.IOnColorCaptureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnColorCaptureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The error listener comes from a different namespace than the capture listener, but
			// it is mapped in the same way.
			global::Com.Variable.Error.IOnErrorListener p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Error.IOnErrorListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestCalibration (p0, p1);
		}

#pragma warning disable 0169
		IntPtr id_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_;
		/// <summary>
		/// Calls requestCalibration with a capture listener and an error listener; the JNI
		/// signature lists them in that order, so the argument slots must match it.
		/// </summary>
		public unsafe void RequestCalibration (global::Com.Variable.Bluetooth.IOnColorCaptureListener p0, global::Com.Variable.Error.IOnErrorListener p1)
		{
			if (id_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ == IntPtr.Zero)
				id_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "requestCalibration", "(Lcom/variable/bluetooth/OnColorCaptureListener;Lcom/variable/error/OnErrorListener;)V");
			// Two slots are allocated, one for each listener argument.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Either listener may be null independently; each null becomes a zero handle in its
			// own slot.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_requestCalibration_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_;
		static Delegate GetRequestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_Handler ()
		{
			if (cb_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_ == null)
				cb_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_);
			return cb_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_;
		}

		/// <summary>
		/// Maps the charging indication listener from its Java handle and forwards it to the
		/// managed implementation.
		/// </summary>
		static void n_RequestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Bluetooth.IOnChargingIndicationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnChargingIndicationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestChargingIndication (p0);
		}

#pragma warning disable 0169
		IntPtr id_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_;
		/// <summary>
		/// Passes a single listener to requestChargingIndication, with the same null handling as
		/// RequestBattery.
		/// </summary>
		public unsafe void RequestChargingIndication (global::Com.Variable.Bluetooth.IOnChargingIndicationListener p0)
		{
			if (id_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_ == IntPtr.Zero)
				id_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_ = JNIEnv.GetMethodID (class_ref, "requestChargingIndication", "(Lcom/variable/bluetooth/OnChargingIndicationListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_requestChargingIndication_Lcom_variable_bluetooth_OnChargingIndicationListener_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_;
		static Delegate GetRequestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_Handler ()
		{
			if (cb_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ == null)
				cb_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_);
			return cb_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_;
		}

		/// <summary>
		/// Takes the same pair of listener arguments as the calibration entry point, but forwards
		/// them to RequestColorScan.
		/// </summary>
		static void n_RequestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Bluetooth.IOnColorCaptureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnColorCaptureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Error.IOnErrorListener p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Error.IOnErrorListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestColorScan (p0, p1);
		}

#pragma warning disable 0169
		IntPtr id_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_;
		/// <summary>
		/// Same argument layout as RequestCalibration; only the Java method name differs in the
		/// lookup.
		/// </summary>
		public unsafe void RequestColorScan (global::Com.Variable.Bluetooth.IOnColorCaptureListener p0, global::Com.Variable.Error.IOnErrorListener p1)
		{
			if (id_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ == IntPtr.Zero)
				id_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "requestColorScan", "(Lcom/variable/bluetooth/OnColorCaptureListener;Lcom/variable/error/OnErrorListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_requestColorScan_Lcom_variable_bluetooth_OnColorCaptureListener_Lcom_variable_error_OnErrorListener_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_;
		static Delegate GetSetButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_Handler ()
		{
			if (cb_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_ == null)
				cb_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_);
			return cb_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_;
		}

		/// <summary>
		/// Maps the button press listener from its Java handle and passes it to the managed
		/// SetButtonPressListener.
		/// </summary>
		static void n_SetButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Bluetooth.IOnButtonPressListener p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnButtonPressListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetButtonPressListener (p0);
		}

#pragma warning disable 0169
		IntPtr id_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_;
		/// <summary>
		/// Passes the listener to setButtonPressListener; null is sent as a Java null.
		/// </summary>
		public unsafe void SetButtonPressListener (global::Com.Variable.Bluetooth.IOnButtonPressListener p0)
		{
			if (id_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_ == IntPtr.Zero)
				id_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_ = JNIEnv.GetMethodID (class_ref, "setButtonPressListener", "(Lcom/variable/bluetooth/OnButtonPressListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setButtonPressListener_Lcom_variable_bluetooth_OnButtonPressListener_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_;
		static Delegate GetSetCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_Handler ()
		{
			if (cb_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_ == null)
				cb_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_);
			return cb_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_;
		}

		/// <summary>
		/// Receives a Java collection plus two listeners; the collection needs a different
		/// conversion from the listeners.
		/// </summary>
		static void n_SetCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection.FromJniHandle presents the Java collection as a managed ICollection
			// without taking ownership of the handle.
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);;
			global::Com.Variable.Bluetooth.IOnCalibrationResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnCalibrationResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Error.IOnErrorListener p2 = global::Java.Lang.Object.GetObject<global::Com.Variable.Error.IOnErrorListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetCalibrationScans (p0, p1, p2);
		}

#pragma warning disable 0169
		IntPtr id_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_;
		/// <summary>
		/// Unlike the listener arguments, the managed collection has no existing Java handle, so a
		/// temporary Java collection is built for the call.
		/// </summary>
		public unsafe void SetCalibrationScans (global::System.Collections.ICollection p0, global::Com.Variable.Bluetooth.IOnCalibrationResultListener p1, global::Com.Variable.Error.IOnErrorListener p2)
		{
			if (id_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_ == IntPtr.Zero)
				id_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "setCalibrationScans", "(Ljava/util/Collection;Lcom/variable/bluetooth/OnCalibrationResultListener;Lcom/variable/error/OnErrorListener;)V");
			// ToLocalJniHandle creates a new local reference for the collection, and this method
			// must free it.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			// The collection handle is passed directly, with no null check, unlike the listener
			// slots that follow.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setCalibrationScans_Ljava_util_Collection_Lcom_variable_bluetooth_OnCalibrationResultListener_Lcom_variable_error_OnErrorListener_, __args);
			// The local collection reference is deleted only after CallVoidMethod returns, because
			// Java reads the collection during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		static Delegate cb_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_;
		static Delegate GetSetDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_Handler ()
		{
			if (cb_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_ == null)
				cb_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_);
			return cb_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_;
		}

		/// <summary>
		/// Maps the disconnect listener from its Java handle and forwards it to the managed
		/// implementation.
		/// </summary>
		static void n_SetDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Bluetooth.IOnDisconnectListener p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IOnDisconnectListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDisconnectListener (p0);
		}

#pragma warning disable 0169
		IntPtr id_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_;
		/// <summary>
		/// Passes the listener to setDisconnectListener; a null listener is sent as a Java null.
		/// </summary>
		public unsafe void SetDisconnectListener (global::Com.Variable.Bluetooth.IOnDisconnectListener p0)
		{
			if (id_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_ == IntPtr.Zero)
				id_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_ = JNIEnv.GetMethodID (class_ref, "setDisconnectListener", "(Lcom/variable/bluetooth/OnDisconnectListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setDisconnectListener_Lcom_variable_bluetooth_OnDisconnectListener_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_setKeepAlive_Z;
		static Delegate GetSetKeepAlive_ZHandler ()
		{
			if (cb_setKeepAlive_Z == null)
				cb_setKeepAlive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeepAlive_Z);
			return cb_setKeepAlive_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value rather than a handle, so only the this handle needs
		/// mapping.
		/// </summary>
		static void n_SetKeepAlive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Variable.Bluetooth.IColorInstrument __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.IColorInstrument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetKeepAlive (p0);
		}

#pragma warning disable 0169
		IntPtr id_setKeepAlive_Z;
		/// <summary>
		/// Calls setKeepAlive, whose signature "(Z)V" takes one boolean and returns nothing.
		/// </summary>
		public unsafe void SetKeepAlive (bool p0)
		{
			if (id_setKeepAlive_Z == IntPtr.Zero)
				id_setKeepAlive_Z = JNIEnv.GetMethodID (class_ref, "setKeepAlive", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored directly in the JValue, so this call creates no reference that
			// needs freeing.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setKeepAlive_Z, __args);
		}
#pragma warning restore 0169

	}
}
