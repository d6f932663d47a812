/*
 * Managed wrapper for the Java enum com/variable/color/Observer, exposing its two constants
 * TWO_DEGREE and TEN_DEGREE as static properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Color {
	[global::Android.Runtime.Register ("com/variable/color/Observer", DoNotGenerateAcw=true)]
	public sealed partial class Observer : global::Java.Lang.Enum {

		[Register ("TWO_DEGREE")]
		public static Com.Variable.Color.Observer TwoDegree {
			get {
				// Each read fetches the Java static field through JNI. The key joins the field
				// name and its JNI type after a dot, and TransferLocalRef lets GetObject take over
				// the local reference, so no reference is left behind per call.
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Observer> (_members.StaticFields.GetObjectValue ("TWO_DEGREE.Lcom/variable/color/Observer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEN_DEGREE")]
		public static Com.Variable.Color.Observer TenDegree {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Observer> (_members.StaticFields.GetObjectValue ("TEN_DEGREE.Lcom/variable/color/Observer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/color/Observer", typeof (Observer));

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
		/// Internal, so code outside this assembly gets Observer values from the two properties or
		/// from Java calls rather than by construction.
		/// </summary>
		internal Observer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
