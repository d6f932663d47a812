/*
 * Wraps a Java object of the ColorScan class so .NET code can use it through IColorScan and
 * IColorSearchTerm. The constructor checks the handle's Java class and keeps a global reference to
 * that object's runtime class. Each method or property looks up its Java method ID on that class
 * on first use, calls it through JNI, and converts the result, taking ownership of the returned
 * local reference. Each member also has a static n_ callback with a handler that creates and
 * caches a delegate. The callback resolves the managed object behind a Java handle and converts
 * its answer back to a JNI handle. Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Variable.Search;

namespace Com.Variable.Color {
	[global::Android.Runtime.Register ("com/variable/color/ColorScan", DoNotGenerateAcw=true)]
	internal class IColorScanInvoker : Java.Lang.Object, global::Com.Variable.Color.IColorScan, global::Com.Variable.Search.IColorSearchTerm {

		/// <summary>
		/// Global reference to this instance's concrete Java class, not the interface; every lazy
		/// method ID lookup uses it, and it is zero after Dispose.
		/// </summary>
		global::System.IntPtr class_ref;
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/color/ColorScan", typeof (IColorScanInvoker));

		/// <summary>
		/// Handle of the ColorScan interface class itself; Validate uses it only for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IColorScan rather than a
		/// plain Java object.
		/// </summary>
		public static new global::Com.Variable.Color.IColorScan GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle of the wrong Java class
			// is rejected before any state is set up; the exception names the handle's actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.variable.color.ColorScan"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IColorScanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid for the current JNI call frame, so it is promoted to
			// a global reference for the wrapper's lifetime and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Stays null until the handler is first requested; later requests reuse the same delegate.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// DoNotTransfer because Java still owns native__this; the string is returned to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Model);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until Model is first read; the ID is then cached per instance, tied to class_ref.
		/// </summary>
		IntPtr id_getModel;
		public unsafe string Model {
			get {
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Ljava/lang/String;");
				// The returned string reference is transferred to GetString, so no local reference
				// is left behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSpectralCurve;
#pragma warning disable 0169
		static Delegate GetGetSpectralCurveHandler ()
		{
			if (cb_getSpectralCurve == null)
				cb_getSpectralCurve = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpectralCurve);
			return cb_getSpectralCurve;
		}

		static IntPtr n_GetSpectralCurve (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed SpectralCurve back to a local JNI handle that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.SpectralCurve);
		}
#pragma warning restore 0169

		IntPtr id_getSpectralCurve;
		public unsafe global::Com.Variable.Color.SpectralCurve SpectralCurve {
			get {
				if (id_getSpectralCurve == IntPtr.Zero)
					id_getSpectralCurve = JNIEnv.GetMethodID (class_ref, "getSpectralCurve", "()Lcom/variable/color/SpectralCurve;");
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.SpectralCurve> (JNIEnv.CallObjectMethod (Handle, id_getSpectralCurve), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the two-argument getAdjustedLabColor; the no-argument Java overload has its
		/// own delegate and method ID further down.
		/// </summary>
		static Delegate cb_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
#pragma warning disable 0169
		static Delegate GetGetAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_Handler ()
		{
			if (cb_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == null)
				cb_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_);
			return cb_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
		}

		static IntPtr n_GetAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed handles from the Java caller, so the wrappers do not
			// take ownership.
			global::Com.Variable.Color.Illuminants p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.Observer p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAdjustedLabColor (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached separately from id_getAdjustedLabColor because JNI looks methods up by name and
		/// signature, and the two overloads differ in signature.
		/// </summary>
		IntPtr id_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
		public unsafe global::Com.Variable.Color.ILabColor GetAdjustedLabColor (global::Com.Variable.Color.Illuminants p0, global::Com.Variable.Color.Observer p1)
		{
			if (id_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == IntPtr.Zero)
				id_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNIEnv.GetMethodID (class_ref, "getAdjustedLabColor", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Lcom/variable/color/LabColor;");
			// Two stack slots hold the arguments; a null managed argument is passed as a zero
			// handle, which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java method returns a LabColor, exposed here through the ILabColor interface.
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (JNIEnv.CallObjectMethod (Handle, id_getAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getRawColor;
#pragma warning disable 0169
		static Delegate GetGetRawColorHandler ()
		{
			if (cb_getRawColor == null)
				cb_getRawColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawColor);
			return cb_getRawColor;
		}

		static IntPtr n_GetRawColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed double array into a Java array handle for the callback's
			// return.
			return JNIEnv.NewArray (__this.GetRawColor ());
		}
#pragma warning restore 0169

		IntPtr id_getRawColor;
		public unsafe double[] GetRawColor ()
		{
			if (id_getRawColor == IntPtr.Zero)
				id_getRawColor = JNIEnv.GetMethodID (class_ref, "getRawColor", "()[D");
			// The Java method returns a double[] (signature "()[D"); GetArray takes the local
			// reference and yields a managed double array, with typeof(double) telling it the
			// element type.
			return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getRawColor), JniHandleOwnership.TransferLocalRef, typeof (double));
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
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is turned into a local reference to a Java map for return to
			// Java.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.ToMap ());
		}
#pragma warning restore 0169

		IntPtr id_toMap;
		public unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> ToMap ()
		{
			if (id_toMap == IntPtr.Zero)
				id_toMap = JNIEnv.GetMethodID (class_ref, "toMap", "()Ljava/util/Map;");
			// The returned Java map is exposed as a string-keyed dictionary of Java objects, and
			// the dictionary takes over the local reference.
			return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_toMap), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToColor is reached through IColorable, so the cast picks that interface's member.
			return ((global::Com.Variable.Color.IColorable) __this).ToColor ();
		}
#pragma warning restore 0169

		IntPtr id_toColor;
		/// <summary>
		/// toColor returns a Java int (signature "()I"), so no object reference has to be released.
		/// </summary>
		public unsafe int ToColor ()
		{
			if (id_toColor == IntPtr.Zero)
				id_toColor = JNIEnv.GetMethodID (class_ref, "toColor", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_toColor);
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
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToHex is also reached through IColorable; the resulting string goes back to Java as
			// a new local reference.
			return JNIEnv.NewString (((global::Com.Variable.Color.IColorable) __this).ToHex ());
		}
#pragma warning restore 0169

		IntPtr id_toHex;
		public unsafe string ToHex ()
		{
			if (id_toHex == IntPtr.Zero)
				id_toHex = JNIEnv.GetMethodID (class_ref, "toHex", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toHex), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the no-argument getAdjustedLabColor, which IColorSearchTerm exposes as the
		/// AdjustedLabColor property.
		/// </summary>
		static Delegate cb_getAdjustedLabColor;
#pragma warning disable 0169
		static Delegate GetGetAdjustedLabColorHandler ()
		{
			if (cb_getAdjustedLabColor == null)
				cb_getAdjustedLabColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdjustedLabColor);
			return cb_getAdjustedLabColor;
		}

		static IntPtr n_GetAdjustedLabColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property belongs to IColorSearchTerm, so the cast selects that interface's
			// member.
			return JNIEnv.ToLocalJniHandle (((global::Com.Variable.Search.IColorSearchTerm) __this).AdjustedLabColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the "()" signature of getAdjustedLabColor, distinct from the ID for the
		/// overload that takes an illuminant and observer.
		/// </summary>
		IntPtr id_getAdjustedLabColor;
		public unsafe global::Com.Variable.Color.ILabColor AdjustedLabColor {
			get {
				if (id_getAdjustedLabColor == IntPtr.Zero)
					id_getAdjustedLabColor = JNIEnv.GetMethodID (class_ref, "getAdjustedLabColor", "()Lcom/variable/color/LabColor;");
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (JNIEnv.CallObjectMethod (Handle, id_getAdjustedLabColor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
#pragma warning disable 0169
		static Delegate GetGetBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_Handler ()
		{
			if (cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == null)
				cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_);
			return cb_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
		}

		static IntPtr n_GetBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Color.IColorScan __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.Illuminants p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.Observer p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a local Java list reference for the callback's
			// return value.
			return JavaList.ToLocalJniHandle (((global::Com.Variable.Search.IColorSearchTerm) __this).GetBatchedLabColors (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
		/// <summary>
		/// Returns a non-generic IList, so callers must cast each element themselves; arguments are
		/// handled as in GetAdjustedLabColor, with null sent to Java as null.
		/// </summary>
		public unsafe global::System.Collections.IList GetBatchedLabColors (global::Com.Variable.Color.Illuminants p0, global::Com.Variable.Color.Observer p1)
		{
			if (id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == IntPtr.Zero)
				id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNIEnv.GetMethodID (class_ref, "getBatchedLabColors", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// JavaList wraps the returned java.util.List and takes over its local reference.
			return JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
