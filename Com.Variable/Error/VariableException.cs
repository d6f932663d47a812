/*
 * Managed wrapper for the Java exception class com/variable/error/VariableException, derived from
 * Java.Lang.Exception with no members of its own. Its registered Java name lets the runtime
 * present such an exception as this type rather than a plain Java.Lang.Exception.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Error {
	[global::Android.Runtime.Register ("com/variable/error/VariableException", DoNotGenerateAcw=true)]
	public partial class VariableException : global::Java.Lang.Exception {

		/// <summary>
		/// Caches the JNI class lookup that JniPeerMembers, class_ref and the threshold properties
		/// return.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/error/VariableException", typeof (VariableException));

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

		protected VariableException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
