/*
 * Wraps any Java object implementing the com.variable.color.LabColor interface so managed code can
 * use it as ILabColor. It also holds static callbacks that take Java calls and forward them to a
 * managed ILabColor. On the managed side, calls such as GetL or ToHex look up a method ID on the
 * object's own Java class, cache it in the wrapper, invoke it through JNIEnv and convert the
 * result. The static n_ methods go the other way: they wrap the incoming Java references, call the
 * managed member and turn its result into a JNI value, and each Get...Handler builds its delegate
 * lazily. The constructor has to run first, because every method ID is resolved on the class
 * reference it creates, and Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Variable.Color {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']"
	[global::Android.Runtime.Register ("com/variable/color/LabColor", DoNotGenerateAcw=true)]
	internal partial class ILabColorInvoker : global::Java.Lang.Object, global::Com.Variable.Color.ILabColor {

		/// <summary>
		/// Handle of the LabColor interface class itself, used only by Validate; unlike class_ref,
		/// it does not depend on the object being wrapped.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete Java class rather than the interface, so the value
		/// is zero before the constructor sets class_ref and after Dispose clears it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lookup table for the interface type. The instance calls below do not use its method IDs;
		/// they resolve IDs on class_ref instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/color/LabColor", typeof (ILabColorInvoker));

		/// <summary>
		/// Global reference to the wrapped object's Java class, created in the constructor and
		/// deleted in Dispose; every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates entirely to Java.Lang.Object.GetObject; transfer decides who owns the handle
		/// afterwards.
		/// </summary>
		public static global::Com.Variable.Color.ILabColor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument, so it runs before the base constructor. A
		/// handle whose object does not implement LabColor throws InvalidCastException naming its
		/// actual Java class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.variable.color.LabColor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when set and is then cleared, so a second Dispose does
			// not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILabColorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lasts as long as the wrapper, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to getIlluminant; it stays null until
		/// GetGetIlluminantHandler first runs.
		/// </summary>
		static Delegate cb_getIlluminant;
#pragma warning disable 0169
		static Delegate GetGetIlluminantHandler ()
		{
			// Built on the first request and reused afterwards; CreateDelegate wraps
			// n_GetIlluminant in a delegate that can be handed to native code.
			if (cb_getIlluminant == null)
				cb_getIlluminant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIlluminant);
			return cb_getIlluminant;
		}

		static IntPtr n_GetIlluminant (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the incoming reference still belongs to the Java caller, so the
			// wrapper must not release it.
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a local reference to the returned object, and
			// the caller owns it from then on.
			return JNIEnv.ToLocalJniHandle (__this.Illuminant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are kept per wrapper and start at zero, meaning not yet looked up. Each is
		/// resolved on class_ref at first use and reused afterwards.
		/// </summary>
		IntPtr id_getIlluminant;
		public global::Com.Variable.Color.Illuminants Illuminant {
			get {
				if (id_getIlluminant == IntPtr.Zero)
					id_getIlluminant = JNIEnv.GetMethodID (class_ref, "getIlluminant", "()Lcom/variable/color/Illuminants;");
				// The local reference returned by CallObjectMethod is handed to the wrapper with
				// TransferLocalRef, and the wrapper releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIlluminant), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getObserverAngle;
#pragma warning disable 0169
		static Delegate GetGetObserverAngleHandler ()
		{
			if (cb_getObserverAngle == null)
				cb_getObserverAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObserverAngle);
			return cb_getObserverAngle;
		}

		static IntPtr n_GetObserverAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ObserverAngle);
		}
#pragma warning restore 0169

		IntPtr id_getObserverAngle;
		/// <summary>
		/// Same lookup-then-call pattern as Illuminant, with the Observer type in the signature
		/// string; that string must match the Java method for GetMethodID to find it.
		/// </summary>
		public global::Com.Variable.Color.Observer ObserverAngle {
			get {
				if (id_getObserverAngle == IntPtr.Zero)
					id_getObserverAngle = JNIEnv.GetMethodID (class_ref, "getObserverAngle", "()Lcom/variable/color/Observer;");
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getObserverAngle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_;
#pragma warning disable 0169
		static Delegate GetCompare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_Handler ()
		{
			if (cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ == null)
				cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, double>) n_Compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_);
			return cb_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_;
		}

		/// <summary>
		/// Both arguments are references the Java caller still owns, hence DoNotTransfer. The
		/// double result goes back by value, so no reference handling is needed.
		/// </summary>
		static double n_Compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.ColorDelta.Types p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.ILabColor p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (native_p1, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.Compare (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_;
		public unsafe double Compare (global::Com.Variable.Color.ColorDelta.Types p0, global::Com.Variable.Color.ILabColor p1)
		{
			if (id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ == IntPtr.Zero)
				id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lcom/variable/color/ColorDelta$Types;Lcom/variable/color/LabColor;)D");
			// Two JValue slots, in the order the Java signature declares them: the
			// ColorDelta.Types value first, then the other LabColor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_, __args);
			return __ret;
		}

		static Delegate cb_getA;
#pragma warning disable 0169
		static Delegate GetGetAHandler ()
		{
			if (cb_getA == null)
				cb_getA = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetA);
			return cb_getA;
		}

		static double n_GetA (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetA ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getA;
		/// <summary>
		/// A primitive double result needs no reference handling, so GetA, GetB and GetL only
		/// resolve the ID and call CallDoubleMethod.
		/// </summary>
		public double GetA ()
		{
			if (id_getA == IntPtr.Zero)
				id_getA = JNIEnv.GetMethodID (class_ref, "getA", "()D");
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getA);
			return __ret;
		}

		static Delegate cb_getB;
#pragma warning disable 0169
		static Delegate GetGetBHandler ()
		{
			if (cb_getB == null)
				cb_getB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetB);
			return cb_getB;
		}

		static double n_GetB (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetB ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getB;
		public double GetB ()
		{
			if (id_getB == IntPtr.Zero)
				id_getB = JNIEnv.GetMethodID (class_ref, "getB", "()D");
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getB);
			return __ret;
		}

		static Delegate cb_getL;
#pragma warning disable 0169
		static Delegate GetGetLHandler ()
		{
			if (cb_getL == null)
				cb_getL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetL);
			return cb_getL;
		}

		static double n_GetL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like n_GetA and n_GetB, this hands the managed double straight back to the Java
			// caller.
			double __ret = __this.GetL ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getL;
		public double GetL ()
		{
			if (id_getL == IntPtr.Zero)
				id_getL = JNIEnv.GetMethodID (class_ref, "getL", "()D");
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getL);
			return __ret;
		}

		static Delegate cb_toLab_Lcom_variable_color_Illuminants_;
#pragma warning disable 0169
		static Delegate GetToLab_Lcom_variable_color_Illuminants_Handler ()
		{
			if (cb_toLab_Lcom_variable_color_Illuminants_ == null)
				cb_toLab_Lcom_variable_color_Illuminants_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToLab_Lcom_variable_color_Illuminants_);
			return cb_toLab_Lcom_variable_color_Illuminants_;
		}

		static IntPtr n_ToLab_Lcom_variable_color_Illuminants_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the illuminant argument without taking ownership, then calls ToLab on the
			// managed object and returns a local reference to the resulting LabColor to Java.
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.Illuminants p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.ILabColor __ret = __this.ToLab (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_toLab_Lcom_variable_color_Illuminants_;
		public unsafe global::Com.Variable.Color.ILabColor ToLab (global::Com.Variable.Color.Illuminants p0)
		{
			if (id_toLab_Lcom_variable_color_Illuminants_ == IntPtr.Zero)
				id_toLab_Lcom_variable_color_Illuminants_ = JNIEnv.GetMethodID (class_ref, "toLab", "(Lcom/variable/color/Illuminants;)Lcom/variable/color/LabColor;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned LabColor is wrapped as ILabColor with TransferLocalRef, so the wrapper
			// takes over its local reference.
			global::Com.Variable.Color.ILabColor __ret = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toLab_Lcom_variable_color_Illuminants_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_toMap;
#pragma warning disable 0169
		static Delegate GetToMapHandler ()
		{
			if (cb_toMap == null)
				cb_toMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToMap);
			return cb_toMap;
		}

		static IntPtr n_ToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle turns the managed dictionary into a local reference
			// to a java.util.Map for the caller.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.ToMap ());
		}
#pragma warning restore 0169

		IntPtr id_toMap;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap ()
		{
			if (id_toMap == IntPtr.Zero)
				id_toMap = JNIEnv.GetMethodID (class_ref, "toMap", "()Ljava/util/Map;");
			// FromJniHandle exposes the returned Java Map as IDictionary<string, Java.Lang.Object>
			// and takes over its local reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toMap), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_toColor;
#pragma warning disable 0169
		static Delegate GetToColorHandler ()
		{
			if (cb_toColor == null)
				cb_toColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ToColor);
			return cb_toColor;
		}

		static int n_ToColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ToColor ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_toColor;
		public int ToColor ()
		{
			if (id_toColor == IntPtr.Zero)
				id_toColor = JNIEnv.GetMethodID (class_ref, "toColor", "()I");
			// The Java int comes back unchanged; how it encodes a color is decided by the Java
			// toColor method.
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_toColor);
			return __ret;
		}

		static Delegate cb_toHex;
#pragma warning disable 0169
		static Delegate GetToHexHandler ()
		{
			if (cb_toHex == null)
				cb_toHex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHex);
			return cb_toHex;
		}

		static IntPtr n_ToHex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.ILabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed result and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.ToHex ());
		}
#pragma warning restore 0169

		IntPtr id_toHex;
		public unsafe string ToHex ()
		{
			if (id_toHex == IntPtr.Zero)
				id_toHex = JNIEnv.GetMethodID (class_ref, "toHex", "()Ljava/lang/String;");
			// GetString converts the returned Java string to a managed string and, with
			// TransferLocalRef, releases the local reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toHex), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
