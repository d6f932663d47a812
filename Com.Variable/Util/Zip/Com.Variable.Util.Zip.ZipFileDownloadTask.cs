/*
 * Wraps the Java ZipFileDownloadTask class so C# code can call isRunning, cancel and download on a
 * Java task object. Each C# member calls its Java method through the shared _members table by name
 * and JNI signature. Each Register attribute names a handler getter whose cached delegate lets
 * Java reach C# overrides through the static n_ callbacks, which find the managed peer for the
 * handle and call the same member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Util.Zip
{
	[global::Android.Runtime.Register ("com/variable/util/zip/ZipFileDownloadTask", DoNotGenerateAcw=true)]
	public class ZipFileDownloadTask : global::Java.Lang.Object, global::Com.Variable.Util.ICancelableTask {
		/// <summary>
		/// The Java class handle from the member table; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// The only constructor, protected, wraps an existing Java object, and transfer tells
		/// whether this peer takes ownership of the reference; instances therefore come from Java
		/// or from subclasses.
		/// </summary>
		protected ZipFileDownloadTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_isRunning;
#pragma warning disable 0169
		static Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRunning);
			return cb_isRunning;
		}

		/// <summary>
		/// Called from Java when the managed side implements isRunning; it reads the C# property on
		/// a peer found without taking ownership.
		/// </summary>
		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Util.Zip.ZipFileDownloadTask __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Util.Zip.ZipFileDownloadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util.zip']/class[@name='ZipFileDownloadTask']/method[@name='isRunning' and count(parameter)=0]"
		public virtual unsafe bool IsRunning {
			[global::Android.Runtime.Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				// The key joins name and signature: ()Z is a method with no arguments returning
				// boolean, and the null passed below means no argument array.
				const string __id = "isRunning.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Util.Zip.ZipFileDownloadTask __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Util.Zip.ZipFileDownloadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util.zip']/class[@name='ZipFileDownloadTask']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// Same lookup key scheme as isRunning: ()V means no arguments and a void result.
			const string __id = "cancel.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_download;
#pragma warning disable 0169
		static Delegate GetDownloadHandler ()
		{
			if (cb_download == null)
				cb_download = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Download);
			return cb_download;
		}

		static void n_Download (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Util.Zip.ZipFileDownloadTask __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Util.Zip.ZipFileDownloadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Download ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util.zip']/class[@name='ZipFileDownloadTask']/method[@name='download' and count(parameter)=0]"
		[global::Android.Runtime.Register ("download", "()V", "GetDownloadHandler")]
		public virtual unsafe void Download ()
		{
			const string __id = "download.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Keyed by the Java class name and shared by class_ref, ThresholdClass and every method
		/// call in this class.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/variable/util/zip/ZipFileDownloadTask", typeof (ZipFileDownloadTask));
	}
}
