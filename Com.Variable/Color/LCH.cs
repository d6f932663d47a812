/*
 * Managed wrapper for the Java class com/variable/color/LCH. It binds no Java members, so an
 * instance only carries a Java LCH object that Java code handed over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Color {
	[global::Android.Runtime.Register ("com/variable/color/LCH", DoNotGenerateAcw=true)]
	public partial class LCH : global::Java.Lang.Object {

		/// <summary>
		/// Looks up the Java class by its JNI name once, and the class handle and threshold
		/// properties below all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/color/LCH", typeof (LCH));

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

		protected LCH (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
