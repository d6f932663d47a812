/*
 * Managed peer of the Java Illuminant class. It exposes the illuminant ids as integer constants,
 * and GetIlluminantForId passes such an id to the Java static method and copies the double array
 * it returns into a .NET double[]. The static distribution properties in the other part of this
 * class read Java static fields through the same _members.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Welrevan.Nixsensor_lib
{
	[global::Android.Runtime.Register ("com/welrevan/nixsensor_lib/Illuminant", DoNotGenerateAcw=true)]
	public partial class Illuminant : global::Java.Lang.Object
	{
		/// <summary>
		/// Each illuminant's _2 id is even and its _10 id is the next odd number, for example
		/// ID_D65_2 = 8 and ID_D65_10 = 9.
		/// </summary>
		[Register ("ID_A_10")]
		public const int IdA10 = 1;

		[Register ("ID_A_2")]
		public const int IdA2 = 0;

		[Register ("ID_C_10")]
		public const int IdC10 = 3;

		[Register ("ID_C_2")]
		public const int IdC2 = 2;

		[Register ("ID_D50_10")]
		public const int IdD5010 = 5;

		[Register ("ID_D50_2")]
		public const int IdD502 = 4;

		[Register ("ID_D55_10")]
		public const int IdD5510 = 7;

		[Register ("ID_D55_2")]
		public const int IdD552 = 6;

		[Register ("ID_D65_10")]
		public const int IdD6510 = 9;

		[Register ("ID_D65_2")]
		public const int IdD652 = 8;

		[Register ("ID_D75_10")]
		public const int IdD7510 = 11;

		[Register ("ID_D75_2")]
		public const int IdD752 = 10;

		[Register ("ID_EMPTY")]
		public const int IdEmpty = 65535;

		/// <summary>
		/// Caches the JNI class and member lookups shared by the constructor, the static method,
		/// and the static-field properties.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/welrevan/nixsensor_lib/Illuminant", typeof (Illuminant));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java Illuminant reference instead of creating a new Java object.
		/// </summary>
		protected Illuminant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Illuminant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a handle is already set, so an instance that is already bound to
			// a Java object is not given a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is set between the start and finish steps, and this object takes
			// ownership of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='Illuminant']/method[@name='getIlluminantForId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getIlluminantForId", "(I)[D", "")]
		public unsafe static double[] GetIlluminantForId (int p0)
		{
			// The member key is the method name and its JNI signature, joined by a dot.
			const string __id = "getIlluminantForId.(I)[D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id,  __args);
			// TransferLocalRef hands the returned array reference to GetArray, which copies the
			// elements into a new double[].
			return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}
	}
}
