/*
 * Wraps a Java scanner object so managed code can create it from an Android Context, start a
 * Bluetooth LE device scan with a LeScanCallback (alone or with a long), stop the scan, and read
 * IsScanning. Each public member sends its call through the shared _members table to the Java
 * object that this peer's Handle refers to. The table is keyed by strings of the form
 * "name.signature". The static cb_ fields, Get...Handler connectors and n_ methods run the other
 * way: when Java calls one of these methods on a managed subclass, the n_ method finds the managed
 * peer and calls its virtual member, so overrides take effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Welrevan.Nixsensor_lib {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDeviceScanner']"
	[global::Android.Runtime.Register ("com/welrevan/nixsensor_lib/WelrevanDeviceScanner", DoNotGenerateAcw=true)]
	public class WelrevanDeviceScanner : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference of the Java type, taken from _members. Other managed code can use it
		/// where a raw jclass handle is needed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper was bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected WelrevanDeviceScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe virtual bool IsScanning {
			[Register ("isScanning", "()Z", "GetIsScanningHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. ()Z means no
				// arguments and a boolean return.
				const string __id = "isScanning.()Z";
				
				try {
					// The call goes to the Java method virtually when this object is exactly
					// WelrevanDeviceScanner. For a managed subclass it goes nonvirtually, so an
					// override that calls base.IsScanning reaches the Java code instead of calling
					// itself again.
					var __rm = JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path. It is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_isScanning;
#pragma warning disable 0169
		static Delegate GetIsScanningHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsScanning so that it can be registered as
			// the native body of the Java method.
			if (cb_isScanning == null)
				cb_isScanning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScanning);
			return cb_isScanning;
		}

		static bool n_IsScanning (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer looks up the managed peer for the Java reference without taking
			// ownership of that reference, which still belongs to the JNI caller.
			global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScanning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDeviceScanner']/constructor[@name='WelrevanDeviceScanner' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WelrevanDeviceScanner (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A constructor key is only the JNI signature with no method name: one
			// android.content.Context argument and a void return.
			const string __id = "(Landroid/content/Context;)V";
			// If a handle is already set, the Java object already exists, for example when Java
			// itself created this instance. In that case a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// A null Context is passed to Java as a null reference (IntPtr.Zero).
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance allocates the Java object for the runtime type. SetHandle then
			// registers this peer before FinishCreateInstance runs the Java constructor, so any
			// calls the constructor makes back into managed overrides can find this instance.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef lets the peer take over the local reference that was returned, so
			// the caller does not release it separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDeviceScanner']/method[@name='startDevicesScan' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothAdapter.LeScanCallback']]"
		[Register ("startDevicesScan", "(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;)V", "GetStartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_Handler")]
		public virtual unsafe void StartDevicesScan (global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback p0)
		{
			const string __id = "startDevicesScan.(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null callback reaches Java as null. Otherwise the callback must be a
				// Java-backed object, because it is cast to Java.Lang.Object to get its handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_;
#pragma warning disable 0169
		static Delegate GetStartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_Handler ()
		{
			if (cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ == null)
				cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_);
			return cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_;
		}

		static void n_StartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDevicesScan (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDeviceScanner']/method[@name='startDevicesScan' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothAdapter.LeScanCallback'] and parameter[2][@type='long']]"
		[Register ("startDevicesScan", "(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;J)V", "GetStartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_JHandler")]
		public virtual unsafe void StartDevicesScan (global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback p0, long p1)
		{
			// In this signature the J after the callback type is a Java long. __args[1] carries p1
			// unchanged as a 64-bit value.
			const string __id = "startDevicesScan.(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;J)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_J;
#pragma warning disable 0169
		static Delegate GetStartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_JHandler ()
		{
			if (cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_J == null)
				cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_StartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_J);
			return cb_startDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_J;
		}

		/// <summary>
		/// The long arrives as a plain value. Only the callback needs a lookup, and that lookup
		/// does not take ownership of native_p0.
		/// </summary>
		static void n_StartDevicesScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDevicesScan (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDeviceScanner']/method[@name='stopDevicesScan' and count(parameter)=0]"
		[Register ("stopDevicesScan", "()V", "GetStopDevicesScanHandler")]
		public virtual unsafe void StopDevicesScan ()
		{
			const string __id = "stopDevicesScan.()V";
			try {
				// The method takes no arguments, so null is passed in place of an argument array.
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_stopDevicesScan;
#pragma warning disable 0169
		static Delegate GetStopDevicesScanHandler ()
		{
			if (cb_stopDevicesScan == null)
				cb_stopDevicesScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDevicesScan);
			return cb_stopDevicesScan;
		}

		static void n_StopDevicesScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.WelrevanDeviceScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDevicesScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by all instances. It caches the JNI class, method IDs and field IDs under the
		/// "name.signature" keys used above, and it names the managed type that the
		/// virtual-or-nonvirtual dispatch rule compares against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/welrevan/nixsensor_lib/WelrevanDeviceScanner", typeof (WelrevanDeviceScanner));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	}
}
