/*
 * Exposes the Java ColorSearchTerm interface to C#: an abstract class holds its string constants,
 * and an invoker class wraps any Java object that implements it. Calls from C# go through the
 * invoker, which resolves each Java method ID once on the object's runtime class, calls it over
 * JNI and turns the returned local reference into a managed object. Calls from Java go the other
 * way through static n_ callbacks, which find the managed peer and forward to its member. The
 * constructor must finish first, since every method ID lookup needs the class reference it sets.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace Com.Variable.Search
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.search']/interface[@name='ColorSearchTerm']"
	[Register ("com/variable/search/ColorSearchTerm", DoNotGenerateAcw=true)]
	public abstract class ColorSearchTerm : global::Java.Lang.Object {


		internal ColorSearchTerm ()
		{
		}

		/// <summary>
		/// Register ties each constant to the Java field of that name; the values are passed
		/// through as given.
		/// </summary>
		[Register ("COLOR_MUSE")]
		public const string ColorMuse = "4.0";
		[Register ("NONE")]
		public const string None = "";
		[Register ("SPECTRO")]
		public const string Spectro = "11.0";
	}

	[Register ("com/variable/search/ColorSearchTerm", DoNotGenerateAcw=true)]
	internal class IColorSearchTermInvoker : Java.Lang.Object, IColorSearchTerm {
		/// <summary>
		/// One member table per invoker type, keyed by the Java interface name; java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/variable/search/ColorSearchTerm", typeof (IColorSearchTermInvoker));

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

		IntPtr class_ref;

		public static IColorSearchTerm GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IColorSearchTerm> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that is not a
		/// ColorSearchTerm fails with InvalidCastException before any peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.variable.search.ColorSearchTerm"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor; zeroing it lets a repeated
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IColorSearchTermInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference expires when the native frame returns, so the class is promoted to
			// a global one and kept until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAdjustedLabColor;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI callback delegate on first request and caches it in the static field, so
		/// every later request returns the same delegate.
		/// </summary>
		static Delegate GetGetAdjustedLabColorHandler ()
		{
			if (cb_getAdjustedLabColor == null)
				cb_getAdjustedLabColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdjustedLabColor);
			return cb_getAdjustedLabColor;
		}

		/// <summary>
		/// Called from Java: finds the managed peer without taking ownership of the handle, reads
		/// AdjustedLabColor and hands it back as a new local reference.
		/// </summary>
		static IntPtr n_GetAdjustedLabColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Variable.Search.IColorSearchTerm __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.IColorSearchTerm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdjustedLabColor);
		}
#pragma warning restore 0169

		IntPtr id_getAdjustedLabColor;
		public global::Com.Variable.Color.ILabColor AdjustedLabColor {
			get {
				// Method IDs are cached per instance; zero means not yet looked up.
				if (id_getAdjustedLabColor == IntPtr.Zero)
					id_getAdjustedLabColor = JNIEnv.GetMethodID (class_ref, "getAdjustedLabColor", "()Lcom/variable/color/LabColor;");
				return GetObject<global::Com.Variable.Color.ILabColor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAdjustedLabColor), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Variable.Search.IColorSearchTerm __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Search.IColorSearchTerm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are wrapped with DoNotTransfer because the references belong to the
			// calling Java frame.
			global::Com.Variable.Color.Illuminants? p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Variable.Color.Observer? p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted into a Java list local reference, which becomes the
			// value returned to Java.
			IntPtr __ret = JavaList.ToLocalJniHandle (__this.GetBatchedLabColors (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_;
		public unsafe global::System.Collections.IList GetBatchedLabColors (global::Com.Variable.Color.Illuminants? p0, global::Com.Variable.Color.Observer? p1)
		{
			if (id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ == IntPtr.Zero)
				id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_ = JNIEnv.GetMethodID (class_ref, "getBatchedLabColors", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Ljava/util/List;");
			// A null argument goes across as a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The java.util.List result is wrapped as a non-generic IList, and TransferLocalRef
			// makes that wrapper own and free the returned local reference.
			return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
