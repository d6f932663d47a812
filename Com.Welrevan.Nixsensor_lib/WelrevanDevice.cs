/*
 * Exposes a Java sensor-device class to C# through JNI. Every member goes through the shared
 * _members table. The constructor creates the Java object and binds its handle to this wrapper.
 * Each property or method then calls the Java method named by its name-plus-signature key on that
 * handle. Java strings, ints, booleans and Boolean objects are turned into managed results, and
 * returned local references are handed over to be released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Welrevan.Nixsensor_lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDevice']"
	[global::Android.Runtime.Register ("com/welrevan/nixsensor_lib/WelrevanDevice", DoNotGenerateAcw=true)]
	public partial class WelrevanDevice : global::Java.Lang.Object {

		/// <summary>
		/// Links the Java class name to this managed type once for the process. Each member below
		/// looks up its Java method through this table, so every key string must exactly match a
		/// method on the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/welrevan/nixsensor_lib/WelrevanDevice", typeof (WelrevanDevice));

		/// <summary>
		/// The JNI handle of the Java class itself, for code that needs the class reference rather
		/// than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected WelrevanDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDevice']/constructor[@name='WelrevanDevice' and count(parameter)=3]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;Lcom/welrevan/nixsensor_lib/IDeviceListener;)V", "")]
		public unsafe WelrevanDevice (global::Android.Content.Context p0, global::Android.Bluetooth.BluetoothDevice p1, global::Com.Welrevan.Nixsensor_lib.IDeviceListener p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/bluetooth/BluetoothDevice;Lcom/welrevan/nixsensor_lib/IDeviceListener;)V";

			// A handle that is already set means the Java instance already exists, for example
			// when the wrapper was created from the Java side. Returning here avoids building a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			// A null argument is passed to Java as a null reference rather than failing here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Builds the Java object with the constructor that matches the signature in __id. The
			// handle has to be set before FinishCreateInstance so that both sides are linked.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public virtual unsafe string Address {
			[Register ("getAddress", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAddress.()Ljava/lang/String;", this, null);
				// With TransferLocalRef, the JNI local reference is released once the text has
				// been copied. The other string properties follow the same pattern.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string FirmwareRevision {
			[Register ("getFirmwareRevision", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFirmwareRevision.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string SoftwareRevision {
			[Register ("getSoftwareRevision", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSoftwareRevision.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string HardwareRevision {
			[Register ("getHardwareRevision", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHardwareRevision.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string Manufacturer {
			[Register ("getManufacturer", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getManufacturer.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe int BatteryStatus {
			[Register ("getBatteryStatus", "()I", "")]
			get {
				// A primitive result comes back directly, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBatteryStatus.()I", this, null);
			}
		}

		public virtual unsafe bool IsUsbConnected {
			[Register ("isUsbConnected", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isUsbConnected.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDevice']/method[@name='canScan' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canScan", "(I)Ljava/lang/Boolean;", "")]
		public virtual unsafe global::Java.Lang.Boolean CanScan (int p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The mode number goes to Java as an int. The result is a boxed Java Boolean, so
			// callers unwrap it, for example with BooleanValue.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("canScan.(I)Ljava/lang/Boolean;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDevice']/method[@name='runSingleScan' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("runSingleScan", "(ILjava/lang/Boolean;)V", "")]
		public virtual unsafe void RunSingleScan (int p0, global::Java.Lang.Boolean p1)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null flag reaches Java as a null Boolean reference.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("runSingleScan.(ILjava/lang/Boolean;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanDevice']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "")]
		public virtual unsafe void Disconnect ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}
	}
}
