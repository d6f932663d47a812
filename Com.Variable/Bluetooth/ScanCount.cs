/*
 * Managed peer for the Java class com/variable/bluetooth/ScanCount, which holds two long counters
 * and is what IColorInstrument.ScanCounts returns. Calls from C# go through
 * _members.InstanceMethods, keyed by Java name and signature. The static n_ methods and their
 * cached delegates handle the other direction, when Java invokes these methods on an object whose
 * managed subclass overrides the virtual members.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.bluetooth']/class[@name='ScanCount']"
	[global::Android.Runtime.Register ("com/variable/bluetooth/ScanCount", DoNotGenerateAcw=true)]
	public class ScanCount : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle taken from _members and shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares against these thresholds to tell a plain ScanCount from a managed
		/// subclass when it dispatches Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected ScanCount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.bluetooth']/class[@name='ScanCount']/constructor[@name='ScanCount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register (".ctor", "(JJ)V", "")]
		public unsafe ScanCount (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object activated from Java already has a handle, so the Java constructor must not
			// run a second time.
			if (Handle != IntPtr.Zero)
				return;


			// p0 and p1 fill two jlong slots for the (JJ)V constructor. Passing this.GetType()
			// lets a managed subclass create its own Java peer class instead of a plain ScanCount.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJ)V", this.GetType (), __args);
			// Takes ownership of the new local reference before FinishCreateInstance runs the Java
			// constructor with the same arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JJ)V", this, __args);
		}


		static Delegate cb_getLastCalibrationScanCount;
#pragma warning disable 0169
		/// <summary>
		/// Delegate created on first request and kept in the static field; Java uses it when a
		/// managed subclass overrides LastCalibrationScanCount.
		/// </summary>
		static Delegate GetGetLastCalibrationScanCountHandler ()
		{
			if (cb_getLastCalibrationScanCount == null)
				cb_getLastCalibrationScanCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastCalibrationScanCount);
			return cb_getLastCalibrationScanCount;
		}

		static long n_GetLastCalibrationScanCount (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for native__this and reads the virtual property, so a
			// managed override answers the Java call.
			global::Com.Variable.Bluetooth.ScanCount __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.ScanCount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastCalibrationScanCount;
		}
#pragma warning restore 0169

		static Delegate cb_getLifetimeScanCount;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as above, for getLifetimeScanCount.
		/// </summary>
		static Delegate GetGetLifetimeScanCountHandler ()
		{
			if (cb_getLifetimeScanCount == null)
				cb_getLifetimeScanCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLifetimeScanCount);
			return cb_getLifetimeScanCount;
		}

		static long n_GetLifetimeScanCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Bluetooth.ScanCount __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.ScanCount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LifetimeScanCount;
		}
#pragma warning restore 0169

		static Delegate cb_incrementLifetimeScanCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for incrementLifetimeScanCount, built once and then reused.
		/// </summary>
		static Delegate GetIncrementLifetimeScanCountHandler ()
		{
			if (cb_incrementLifetimeScanCount == null)
				cb_incrementLifetimeScanCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementLifetimeScanCount);
			return cb_incrementLifetimeScanCount;
		}

		/// <summary>
		/// Forwards the Java call to the virtual method, so a managed override runs.
		/// </summary>
		static void n_IncrementLifetimeScanCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Bluetooth.ScanCount __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.ScanCount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncrementLifetimeScanCount ();
		}
#pragma warning restore 0169

		static Delegate cb_setScanCounts_JJ;
#pragma warning disable 0169
		static Delegate GetSetScanCounts_JJHandler ()
		{
			if (cb_setScanCounts_JJ == null)
				cb_setScanCounts_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetScanCounts_JJ);
			return cb_setScanCounts_JJ;
		}

		/// <summary>
		/// Passes both jlong arguments through unchanged and in the same order.
		/// </summary>
		static void n_SetScanCounts_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Variable.Bluetooth.ScanCount __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Bluetooth.ScanCount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScanCounts (p0, p1);
		}
#pragma warning restore 0169

		public virtual unsafe long LastCalibrationScanCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/class[@name='ScanCount']/method[@name='getLastCalibrationScanCount' and count(parameter)=0]"
			[Register ("getLastCalibrationScanCount", "()J", "GetGetLastCalibrationScanCountHandler")]
			get {
				// Invokes Java getLastCalibrationScanCount, signature ()J, which returns a 64-bit
				// long.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getLastCalibrationScanCount.()J", this, null);
			}
		}

		public virtual unsafe long LifetimeScanCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/class[@name='ScanCount']/method[@name='getLifetimeScanCount' and count(parameter)=0]"
			[Register ("getLifetimeScanCount", "()J", "GetGetLifetimeScanCountHandler")]
			get {
				// Same call shape for getLifetimeScanCount; the value is read from Java on every
				// access.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getLifetimeScanCount.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/class[@name='ScanCount']/method[@name='incrementLifetimeScanCount' and count(parameter)=0]"
		[Register ("incrementLifetimeScanCount", "()V", "GetIncrementLifetimeScanCountHandler")]
		public virtual unsafe void IncrementLifetimeScanCount ()
		{
			// The argument pointer is null because the signature ()V takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("incrementLifetimeScanCount.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/class[@name='ScanCount']/method[@name='setScanCounts' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setScanCounts", "(JJ)V", "GetSetScanCounts_JJHandler")]
		public virtual unsafe void SetScanCounts (long p0, long p1)
		{
			// The two-slot buffer lives on the stack only for this call; p0 goes first, then p1.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setScanCounts.(JJ)V", this, __args);
		}

		/// <summary>
		/// Members are looked up by the "name.signature" strings used above against this Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/bluetooth/ScanCount", typeof (ScanCount));

	}

}
