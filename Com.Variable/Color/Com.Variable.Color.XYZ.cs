/*
 * Wraps the Java class com/variable/color/XYZ as a managed peer, so .NET code can build one from
 * three doubles or a double array plus an Illuminants and optionally an Observer, read its X, Y
 * and Z values, convert it to other color objects, and write it to a Parcel. Every public member
 * goes through the shared static _members table, which finds the Java method by its
 * name-and-signature string and takes arguments as JniArgumentValue structs allocated on the
 * stack. Each virtual member is paired with a cached delegate and an n_ callback, so Java calls
 * can reach overrides in managed subclasses. Object arguments are passed as handles, with null
 * sent as IntPtr.Zero. Returned references are wrapped, and the wrapper takes over the local
 * reference. Arrays are copied into new Java arrays and then copied back into the caller's arrays.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Color {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type, because the Java
	/// class it binds already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/variable/color/XYZ", DoNotGenerateAcw=true)]
	public class XYZ : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']"
		[Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator Creator {
			// A new wrapper is produced on each read, because the static CREATOR field is fetched
			// from Java every time the property is used.
			get {
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This one table serves every constructor, method and field access in the class. It binds
		/// the JNI class name to this managed type, and calls on subclasses use it to tell whether
		/// they came from this type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/color/XYZ", typeof (XYZ));

		/// <summary>
		/// This is the same class handle that ThresholdClass returns. It is kept here as a static
		/// so other code can get it without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this table for its own JNI calls, so overriding it sends
		/// them to this class's method and field lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the runtime type against ThresholdClass and ThresholdType. That
		/// comparison decides whether Java methods are called with virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when Java hands back an existing XYZ object. transfer says
		/// whether the wrapper now owns javaReference or only borrows it.
		/// </summary>
		protected XYZ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/constructor[@name='XYZ' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='com.variable.color.Illuminants']]"
		[Register (".ctor", "(DDDLcom/variable/color/Illuminants;)V", "")]
		public unsafe XYZ (double p0, double p1, double p2, global::Com.Variable.Color.Illuminants p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building this peer for an existing Java
			// object. Returning here keeps a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Four slots are used, one per JNI parameter in the signature string. The order must
			// match (DDD then Illuminants) or Java will read the wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// A null Illuminants is passed to Java as a null reference, not rejected here.
			// Whatever happens next is up to the Java constructor.
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// GetType() is passed instead of typeof(XYZ), so a managed subclass gets its own Java
			// counterpart class allocated.
			var __r = _members.InstanceMethods.StartCreateInstance ("(DDDLcom/variable/color/Illuminants;)V", GetType (), __args);
			// The handle is bound to this object before the Java constructor runs. Any callback
			// into managed code during construction then finds this same peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only here, on the object allocated by StartCreateInstance,
			// using the same signature and arguments.
			_members.InstanceMethods.FinishCreateInstance ("(DDDLcom/variable/color/Illuminants;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/constructor[@name='XYZ' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='com.variable.color.Illuminants'] and parameter[5][@type='com.variable.color.Observer']]"
		[Register (".ctor", "(DDDLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", "")]
		public unsafe XYZ (double p0, double p1, double p2, global::Com.Variable.Color.Illuminants p3, global::Com.Variable.Color.Observer p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Works like the four-argument constructor, with an added Observer. It also returns
			// early when a peer handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Both the Illuminants and the Observer go to Java as null references when null, so a
			// missing observer is Java's choice to handle.
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(DDDLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(DDDLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/constructor[@name='XYZ' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='com.variable.color.Illuminants'] and parameter[3][@type='com.variable.color.Observer']]"
		[Register (".ctor", "([DLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", "")]
		public unsafe XYZ (double[] p0, global::Com.Variable.Color.Illuminants p1, global::Com.Variable.Color.Observer p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed double[] is copied into a new Java double array. Java only sees that
			// copy, never p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The array handle takes the first slot, as the signature ([D...) requires. The
				// two object handles follow, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("([DLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([DLcom/variable/color/Illuminants;Lcom/variable/color/Observer;)V", this, __args);
			} finally {
				// When p0 is null there is no Java array to copy back or free, so both steps are
				// skipped.
				if (p0 != null) {
					// Any changes the Java constructor made to its copy are written back into p0.
					// If p0 = {1.0, 2.0, 3.0} and Java changed its copy to {1.0, 2.0, 4.0}, p0
					// ends up as {1.0, 2.0, 4.0}.
					JNIEnv.CopyArray (native_p0, p0);
					// The local reference is freed in finally, so it does not leak even if the
					// constructor throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached on first use by GetGetIlluminantHandler and shared by all instances, so the
		/// delegate is built only once.
		/// </summary>
		static Delegate cb_getIlluminant;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Illuminant names this handler by string, and the runtime calls
		/// it by that name when it registers native methods.
		/// </summary>
		static Delegate GetGetIlluminantHandler ()
		{
			if (cb_getIlluminant == null)
				cb_getIlluminant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIlluminant);
			return cb_getIlluminant;
		}

		/// <summary>
		/// Java calls this when it invokes getIlluminant on an object whose managed type overrides
		/// Illuminant.
		/// </summary>
		static IntPtr n_GetIlluminant (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this. ToLocalJniHandle makes a
			// new local reference for Java to receive as the return value.
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Illuminant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides of this property are reached from Java through n_GetIlluminant, which the
		/// handler named in Register supplies.
		/// </summary>
		public virtual unsafe global::Com.Variable.Color.Illuminants Illuminant {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='getIlluminant' and count(parameter)=0]"
			[Register ("getIlluminant", "()Lcom/variable/color/Illuminants;", "GetGetIlluminantHandler")]
			get {
				const string __id = "getIlluminant.()Lcom/variable/color/Illuminants;";
				try {
					// The call uses virtual or non-virtual dispatch depending on whether this
					// object's type is XYZ or a subclass. That keeps an override that calls base
					// from looping back into itself.
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached once, the same way as cb_getIlluminant, for the Observer getter.
		/// </summary>
		static Delegate cb_getObserver;
#pragma warning disable 0169
		static Delegate GetGetObserverHandler ()
		{
			if (cb_getObserver == null)
				cb_getObserver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObserver);
			return cb_getObserver;
		}

		static IntPtr n_GetObserver (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetIlluminant. The managed getter's result becomes a new local
			// reference that goes back to Java.
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Observer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Observer the Java object holds. Since the getter just calls Java, its result
		/// after the three-double constructor depends on the Java class.
		/// </summary>
		public virtual unsafe global::Com.Variable.Color.Observer Observer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='getObserver' and count(parameter)=0]"
			[Register ("getObserver", "()Lcom/variable/color/Observer;", "GetGetObserverHandler")]
			get {
				const string __id = "getObserver.()Lcom/variable/color/Observer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='d50XYZ2CustomIlluminant' and count(parameter)=3 and parameter[1][@type='double[][]'] and parameter[2][@type='int'] and parameter[3][@type='double[]']]"
		[Register ("d50XYZ2CustomIlluminant", "([[DI[D)[[D", "")]
		public static unsafe double[][] D50XYZ2CustomIlluminant (double[][] p0, int p1, double[] p2)
		{
			const string __id = "d50XYZ2CustomIlluminant.([[DI[D)[[D";

			// The jagged array becomes a Java double[][]. Each inner double[] becomes its own Java
			// array.
			IntPtr native_p0 = JNIEnv.NewArray<double[]> (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes by value between the two array handles, matching the ([[DI[D)
				// order.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// This is a static call, so no instance or peer is needed and it can be used
				// before any XYZ exists.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The element type typeof(double[]) makes the Java double[][] come back as a
				// managed double[][]. TransferLocalRef frees the result reference after the copy.
				return (double[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double[]));
			} finally {
				// Values Java wrote into p0 are copied back into the caller's jagged array before
				// the reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray<double[]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// p2 goes through the same copy-back and free, separately, so a null p0 does not
				// stop p2 from being cleaned up.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached once, so Parcelable calls from Java into a managed override reuse a single
		/// delegate.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java calls this when an override of DescribeContents exists. The int result goes back
		/// with no reference handling.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// Java supplies the value, but only when no managed override takes the call first.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='getWhitePointReference' and count(parameter)=2 and parameter[1][@type='com.variable.color.Observer'] and parameter[2][@type='com.variable.color.Illuminants']]"
		[Register ("getWhitePointReference", "(Lcom/variable/color/Observer;Lcom/variable/color/Illuminants;)[D", "")]
		public static unsafe double[] GetWhitePointReference (global::Com.Variable.Color.Observer p0, global::Com.Variable.Color.Illuminants p1)
		{
			// Static helper. It passes an Observer and an Illuminants and gets back a Java
			// double[] converted to a managed array.
			const string __id = "getWhitePointReference.(Lcom/variable/color/Observer;Lcom/variable/color/Illuminants;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Observer goes first, then Illuminants. This order is the reverse of the
				// constructors, which take the illuminant before the observer.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java double[] is copied into a new managed double[] and its local reference
				// is released. A null Java result gives null.
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getX. It is built by GetGetXHandler the first time Java asks for it.
		/// </summary>
		static Delegate cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// Java calls this for getX on a managed subclass. The double result is returned directly
		/// with no handle conversion.
		/// </summary>
		static double n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetX ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()D", "GetGetXHandler")]
		public virtual unsafe double GetX ()
		{
			const string __id = "getX.()D";
			try {
				// Returns the Java X value. Dispatch is chosen the same way as the other virtual
				// calls, which avoids recursion from overrides.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getY, created lazily by GetGetYHandler.
		/// </summary>
		static Delegate cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetY);
			return cb_getY;
		}

		static double n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetY ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()D", "GetGetYHandler")]
		public virtual unsafe double GetY ()
		{
			const string __id = "getY.()D";
			try {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getZ, created lazily by GetGetZHandler.
		/// </summary>
		static Delegate cb_getZ;
#pragma warning disable 0169
		static Delegate GetGetZHandler ()
		{
			if (cb_getZ == null)
				cb_getZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetZ);
			return cb_getZ;
		}

		static double n_GetZ (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetZ ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='getZ' and count(parameter)=0]"
		[Register ("getZ", "()D", "GetGetZHandler")]
		public virtual unsafe double GetZ ()
		{
			const string __id = "getZ.()D";
			try {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The _D suffix tells this delegate apart by its single double parameter, matching the
		/// (D)D signature.
		/// </summary>
		static Delegate cb_rgbconv_D;
#pragma warning disable 0169
		static Delegate GetRgbconv_DHandler ()
		{
			if (cb_rgbconv_D == null)
				cb_rgbconv_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double>) n_Rgbconv_D);
			return cb_rgbconv_D;
		}

		/// <summary>
		/// Passes the double from Java to Rgbconv on the managed object and returns its double
		/// result.
		/// </summary>
		static double n_Rgbconv_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Rgbconv (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='rgbconv' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("rgbconv", "(D)D", "GetRgbconv_DHandler")]
		public virtual unsafe double Rgbconv (double p0)
		{
			const string __id = "rgbconv.(D)D";
			try {
				// One slot holds the single double argument for the (D)D signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for toLCH, created the first time it is needed.
		/// </summary>
		static Delegate cb_toLCH;
#pragma warning disable 0169
		static Delegate GetToLCHHandler ()
		{
			if (cb_toLCH == null)
				cb_toLCH = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToLCH);
			return cb_toLCH;
		}

		static IntPtr n_ToLCH (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToLCH ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='toLCH' and count(parameter)=0]"
		[Register ("toLCH", "()Lcom/variable/color/LCH;", "GetToLCHHandler")]
		public virtual unsafe global::Com.Variable.Color.LCH ToLCH ()
		{
			const string __id = "toLCH.()Lcom/variable/color/LCH;";
			try {
				// The LCH object comes from Java, and the wrapper takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.LCH> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for toLUV. The managed method is ToLUV, while the Java return type is
		/// Luv.
		/// </summary>
		static Delegate cb_toLUV;
#pragma warning disable 0169
		static Delegate GetToLUVHandler ()
		{
			if (cb_toLUV == null)
				cb_toLUV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToLUV);
			return cb_toLUV;
		}

		static IntPtr n_ToLUV (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToLUV ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='toLUV' and count(parameter)=0]"
		[Register ("toLUV", "()Lcom/variable/color/Luv;", "GetToLUVHandler")]
		public virtual unsafe global::Com.Variable.Color.Luv ToLUV ()
		{
			const string __id = "toLUV.()Lcom/variable/color/Luv;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Luv> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for toLab, created lazily by GetToLabHandler.
		/// </summary>
		static Delegate cb_toLab;
#pragma warning disable 0169
		static Delegate GetToLabHandler ()
		{
			if (cb_toLab == null)
				cb_toLab = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToLab);
			return cb_toLab;
		}

		static IntPtr n_ToLab (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToLab ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='toLab' and count(parameter)=0]"
		[Register ("toLab", "()Lcom/variable/color/Lab;", "GetToLabHandler")]
		public virtual unsafe global::Com.Variable.Color.Lab ToLab ()
		{
			const string __id = "toLab.()Lcom/variable/color/Lab;";
			try {
				// Returns a Lab wrapper. A null result from Java gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Lab> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The long name includes the parameter type, so this handler stays distinct if toXYZ gets
		/// other overloads.
		/// </summary>
		static Delegate cb_toXYZ_Lcom_variable_color_Illuminants_;
#pragma warning disable 0169
		static Delegate GetToXYZ_Lcom_variable_color_Illuminants_Handler ()
		{
			if (cb_toXYZ_Lcom_variable_color_Illuminants_ == null)
				cb_toXYZ_Lcom_variable_color_Illuminants_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToXYZ_Lcom_variable_color_Illuminants_);
			return cb_toXYZ_Lcom_variable_color_Illuminants_;
		}

		static IntPtr n_ToXYZ_Lcom_variable_color_Illuminants_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the receiver and the argument are Java-owned references here, so each is
			// wrapped with DoNotTransfer.
			global::Com.Variable.Color.XYZ __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If Java passes null, p0 is null, and the override gets null.
			global::Com.Variable.Color.Illuminants p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.ToXYZ (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='toXYZ' and count(parameter)=1 and parameter[1][@type='com.variable.color.Illuminants']]"
		[Register ("toXYZ", "(Lcom/variable/color/Illuminants;)Lcom/variable/color/XYZ;", "GetToXYZ_Lcom_variable_color_Illuminants_Handler")]
		public virtual unsafe global::Com.Variable.Color.XYZ ToXYZ (global::Com.Variable.Color.Illuminants p0)
		{
			const string __id = "toXYZ.(Lcom/variable/color/Illuminants;)Lcom/variable/color/XYZ;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The target Illuminants goes as a handle, and null is sent as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result is a new XYZ wrapper around the Java object that toXYZ returned. It
				// is not this instance, unless Java returned the same object.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for toXyY, which returns an array rather than an object.
		/// </summary>
		static Delegate cb_toXyY;
#pragma warning disable 0169
		static Delegate GetToXyYHandler ()
		{
			if (cb_toXyY == null)
				cb_toXyY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToXyY);
			return cb_toXyY;
		}

		static IntPtr n_ToXyY (IntPtr jnienv, IntPtr native__this)
		{
			// Unlike the other callbacks, the managed double[] is turned into a new Java array
			// with NewArray instead of ToLocalJniHandle, because Java expects a double[] back.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToXyY ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='toXyY' and count(parameter)=0]"
		[Register ("toXyY", "()[D", "GetToXyYHandler")]
		public virtual unsafe double[] ToXyY ()
		{
			const string __id = "toXyY.()[D";
			try {
				// The Java double[] is copied into a new managed array, and the local reference is
				// released.
				return (double[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for writeToParcel, built once by its handler.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Variable.Color.XYZ __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.XYZ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int flags are cast straight to ParcelableWriteFlags with no check, so
			// unknown bits carry through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='XYZ']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
