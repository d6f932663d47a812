/*
 * Lets managed code call Java objects that implement the Java interfaces
 * com.variable.color.BatchedLabColor and com.variable.color.Colorable through JNI, and exposes the
 * Java class ColorScan with its constants and static create factory. Each invoker's constructor
 * checks the handle against the interface and keeps a global reference to the object's runtime
 * class. Each member lazily looks up its Java method ID against that class, then calls through
 * JNIEnv and converts the result. The static n_* methods go the other way: they resolve the
 * managed object behind a Java reference, call the matching managed member and marshal its result
 * back to Java. Dispose releases the class reference that the method lookups depend on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Color {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']"
	[global::Android.Runtime.Register ("com/variable/color/BatchedLabColor", DoNotGenerateAcw=true)]
	internal class IBatchedLabColorInvoker : global::Java.Lang.Object, global::Com.Variable.Color.IBatchedLabColor {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface; every
		/// GetMethodID below looks up against it, so calls reach the concrete class's
		/// implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class as registered through _members; only Validate uses it, for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class cached in class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get an IBatchedLabColor; transfer decides
		/// whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new IBatchedLabColor GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBatchedLabColor> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement BatchedLabColor throws InvalidCastException before the base class receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.variable.color.BatchedLabColor"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted only when set and then zeroed, so a second Dispose
		/// does not delete it twice; cached method IDs are left as they are.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBatchedLabColorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame; it is
			// promoted to a global one so class_ref stays usable for later calls, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	/// <summary>
	/// Static, so one delegate is shared by every instance; it is built on the first request and
	/// reused after that.
	/// </summary>
	static Delegate cb_getBatch;
#pragma warning disable 0169
	static Delegate GetGetBatchHandler ()
	{
		if (cb_getBatch == null)
			cb_getBatch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatch);
		return cb_getBatch;
	}

	/// <summary>
	/// Java-to-managed path for getBatch: the Java object stays owned by Java (DoNotTransfer),
	/// Batch is read from the managed peer, and a new Java string reference is returned to the
	/// caller.
	/// </summary>
	static IntPtr n_GetBatch (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JNIEnv.NewString (__this.Batch);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache; zero means getBatch has not been looked up yet.
	/// </summary>
	IntPtr id_getBatch;
	public unsafe string Batch {
		get {
			if (id_getBatch == IntPtr.Zero)
				id_getBatch = JNIEnv.GetMethodID (class_ref, "getBatch", "()Ljava/lang/String;");
			// CallObjectMethod yields a local reference; TransferLocalRef hands it to GetString,
			// which converts it into a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBatch), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getIlluminant;
#pragma warning disable 0169
	static Delegate GetGetIlluminantHandler ()
	{
		if (cb_getIlluminant == null)
			cb_getIlluminant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIlluminant);
		return cb_getIlluminant;
	}

	static IntPtr n_GetIlluminant (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle turns the managed Illuminants peer into a local reference that Java can
		// receive.
		return JNIEnv.ToLocalJniHandle (__this.Illuminant);
	}
#pragma warning restore 0169

	IntPtr id_getIlluminant;
	public unsafe global::Com.Variable.Color.Illuminants Illuminant {
		get {
			if (id_getIlluminant == IntPtr.Zero)
				id_getIlluminant = JNIEnv.GetMethodID (class_ref, "getIlluminant", "()Lcom/variable/color/Illuminants;");
			// The returned local reference is wrapped as an Illuminants, and TransferLocalRef
			// gives the wrapper ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (JNIEnv.CallObjectMethod  (Handle, id_getIlluminant), JniHandleOwnership.TransferLocalRef);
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
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Same pattern as n_GetIlluminant, marshalling the Observer peer back to Java as a local
		// reference.
		return JNIEnv.ToLocalJniHandle (__this.ObserverAngle);
	}
#pragma warning restore 0169

	IntPtr id_getObserverAngle;
	public unsafe global::Com.Variable.Color.Observer ObserverAngle {
		get {
			if (id_getObserverAngle == IntPtr.Zero)
				id_getObserverAngle = JNIEnv.GetMethodID (class_ref, "getObserverAngle", "()Lcom/variable/color/Observer;");
			// Descriptor "()Lcom/variable/color/Observer;" must match the Java method exactly or
			// GetMethodID finds nothing.
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Observer> (JNIEnv.CallObjectMethod  (Handle, id_getObserverAngle), JniHandleOwnership.TransferLocalRef);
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
	/// Both incoming arguments are wrapped with DoNotTransfer because Java still owns them during
	/// the call; the double result needs no conversion.
	/// </summary>
	static double n_Compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Variable.Color.ColorDelta.Types p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Variable.Color.ILabColor p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		double __ret = __this.Compare (p0, p1);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_;
	/// <summary>
	/// Arguments are passed in descriptor order, ColorDelta$Types first and LabColor second;
	/// swapping p0 and p1 would no longer match the signature looked up below.
	/// </summary>
	public unsafe double Compare (global::Com.Variable.Color.ColorDelta.Types p0, global::Com.Variable.Color.ILabColor p1)
	{
		if (id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ == IntPtr.Zero)
			id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lcom/variable/color/ColorDelta$Types;Lcom/variable/color/LabColor;)D");
		// The two-slot argument array lives on the stack and only needs to last for the single
		// CallDoubleMethod call.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		double __ret = JNIEnv.CallDoubleMethod  (Handle, id_compare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_, __args);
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

	/// <summary>
	/// A primitive double return passes straight through without marshalling.
	/// </summary>
	static double n_GetA (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return __this.GetA ();
	}
#pragma warning restore 0169

	IntPtr id_getA;
	public unsafe double GetA ()
	{
		if (id_getA == IntPtr.Zero)
			id_getA = JNIEnv.GetMethodID (class_ref, "getA", "()D");
		// Calls getA with no arguments, descriptor "()D", and returns the Java double unchanged.
		double __ret = JNIEnv.CallDoubleMethod  (Handle, id_getA);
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
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Mirrors n_GetA for the b component.
		return __this.GetB ();
	}
#pragma warning restore 0169

	IntPtr id_getB;
	public unsafe double GetB ()
	{
		if (id_getB == IntPtr.Zero)
			id_getB = JNIEnv.GetMethodID (class_ref, "getB", "()D");
		// Same shape as GetA, looking up and calling getB.
		double __ret = JNIEnv.CallDoubleMethod  (Handle, id_getB);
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
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Mirrors n_GetA for the L component.
		return __this.GetL ();
	}
#pragma warning restore 0169

	IntPtr id_getL;
	public unsafe double GetL ()
	{
		if (id_getL == IntPtr.Zero)
			id_getL = JNIEnv.GetMethodID (class_ref, "getL", "()D");
		// Same shape as GetA, looking up and calling getL.
		double __ret = JNIEnv.CallDoubleMethod  (Handle, id_getL);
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
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The Illuminants argument is wrapped without taking ownership, and the resulting LabColor
		// is handed back to Java as a local reference.
		global::Com.Variable.Color.Illuminants p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.Illuminants> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.ToLab (p0));
	}
#pragma warning restore 0169

	IntPtr id_toLab_Lcom_variable_color_Illuminants_;
	public unsafe global::Com.Variable.Color.ILabColor ToLab (global::Com.Variable.Color.Illuminants p0)
	{
		if (id_toLab_Lcom_variable_color_Illuminants_ == IntPtr.Zero)
			id_toLab_Lcom_variable_color_Illuminants_ = JNIEnv.GetMethodID (class_ref, "toLab", "(Lcom/variable/color/Illuminants;)Lcom/variable/color/LabColor;");
		JValue* __args = stackalloc JValue [1];
		// Packs the single Illuminants argument for toLab.
		__args [0] = new JValue (p0);
		// The LabColor returned by Java is wrapped as ILabColor, and the wrapper owns the returned
		// local reference.
		return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (JNIEnv.CallObjectMethod  (Handle, id_toLab_Lcom_variable_color_Illuminants_, __args), JniHandleOwnership.TransferLocalRef);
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
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The managed int result goes back to Java unchanged.
		return __this.ToColor ();
	}
#pragma warning restore 0169

	IntPtr id_toColor;
	public unsafe int ToColor ()
	{
		if (id_toColor == IntPtr.Zero)
			id_toColor = JNIEnv.GetMethodID (class_ref, "toColor", "()I");
		// Java int maps directly to a C# int, so no conversion step follows.
		int __ret =  JNIEnv.CallIntMethod(Handle, id_toColor);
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
		global::Com.Variable.Color.IBatchedLabColor __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// NewString creates a Java string from the managed ToHex result for return to Java.
		return JNIEnv.NewString (__this.ToHex ());
	}
#pragma warning restore 0169

	IntPtr id_toHex;
	public unsafe string ToHex ()
	{
		if (id_toHex == IntPtr.Zero)
			id_toHex = JNIEnv.GetMethodID (class_ref, "toHex", "()Ljava/lang/String;");
		// Same string conversion as Batch: the local reference is transferred into GetString.
		return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toHex), JniHandleOwnership.TransferLocalRef);
	}
		
		/// <summary>
		/// Binds this invoker to the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it, and it is set once when the type is initialized.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/color/BatchedLabColor", typeof (IBatchedLabColorInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.color']/interface[@name='Colorable']"
	[global::Android.Runtime.Register ("com/variable/color/Colorable", DoNotGenerateAcw=true)]
	internal class IColorableInvoker : global::Java.Lang.Object, global::Com.Variable.Color.IColorable {
		/// <summary>
		/// Same role as in IBatchedLabColorInvoker: the runtime class that toColor and toHex are
		/// resolved against.
		/// </summary>
		IntPtr class_ref;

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

		public static new IColorable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IColorable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Same check as the BatchedLabColor invoker, against com.variable.color.Colorable,
			// failing before the base constructor runs.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.variable.color.Colorable"));
			return handle;
		}

		/// <summary>
		/// Frees and zeros the cached global class reference before the base cleanup, matching the
		/// constructor's allocation.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the object's class is promoted to a global reference and the
		/// temporary local one is freed.
		/// </summary>
		public IColorableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	static Delegate cb_toColor;
#pragma warning disable 0169
	static Delegate GetToColorHandler ()
	{
		if (cb_toColor == null)
			cb_toColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ToColor);
		return cb_toColor;
	}

	/// <summary>
	/// Java-to-managed path for toColor on a Colorable implemented in managed code.
	/// </summary>
	static int n_ToColor (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Variable.Color.IColorable __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return __this.ToColor ();
	}
#pragma warning restore 0169

	IntPtr id_toColor;
	public unsafe int ToColor ()
	{
		if (id_toColor == IntPtr.Zero)
			id_toColor = JNIEnv.GetMethodID (class_ref, "toColor", "()I");
		// Resolved against the runtime class on first use, then the cached ID is reused.
		int __ret =  JNIEnv.CallIntMethod(Handle, id_toColor);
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
		global::Com.Variable.Color.IColorable __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The managed hex string is returned to Java as a new string reference.
		return JNIEnv.NewString (__this.ToHex ());
	}
#pragma warning restore 0169

	IntPtr id_toHex;
	public unsafe string ToHex ()
	{
		if (id_toHex == IntPtr.Zero)
			id_toHex = JNIEnv.GetMethodID (class_ref, "toHex", "()Ljava/lang/String;");
		// Converts the returned Java string into a managed string, taking over its local
		// reference.
		return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toHex), JniHandleOwnership.TransferLocalRef);
	}
		
		/// <summary>
		/// Registers the invoker under the Java Colorable interface name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/variable/color/Colorable", typeof (IColorableInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.color']/class[@name='ColorScan']"
	[global::Android.Runtime.Register ("com/variable/color/ColorScan", DoNotGenerateAcw=true)]
	public abstract class ColorScan : global::Java.Lang.Object {

		/// <summary>
		/// Register links each constant to its Java field name; as C# const values they are copied
		/// into calling assemblies at build time.
		/// </summary>
		[global::Android.Runtime.Register ("COLOR_MUSE")]
		public const string ColorMuse = "4.0";

		[global::Android.Runtime.Register ("NONE")]
		public const string None = "";

		[global::Android.Runtime.Register ("SPECTRO")]
		public const string Spectro = "11.0";

		/// <summary>
		/// Internal constructor plus abstract keeps code outside this assembly from subclassing or
		/// instantiating ColorScan directly.
		/// </summary>
		internal ColorScan ()
		{
		}

		/// <summary>
		/// Used by Create to reach the Java class's static methods.
		/// </summary>
		static JniPeerMembers _members = new JniPeerMembers ("com/variable/color/ColorScan", typeof (global::Com.Variable.Color.ColorScan));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorScan']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Lcom/variable/color/ColorScan;", "")]
	public static unsafe global::Com.Variable.Color.IColorScan Create (string p0)
	{
		// The managed string becomes a Java local reference that has to be released after the
		// call, which the finally block does.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The member key joins the method name and JNI signature with a dot; it must match the
			// Java static method create(String).
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;)Lcom/variable/color/ColorScan;", __args);
			// The result is wrapped as IColorScan, and TransferLocalRef gives the wrapper
			// ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IColorScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs whether or not the invocation throws, so the argument string's local reference
			// is always released.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.color']/class[@name='ColorScanConsts']"
	[global::Android.Runtime.Register ("com/variable/color/ColorScan", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ColorScan' type. This type will be removed in a future release.")]
	public abstract class ColorScanConsts : global::Com.Variable.Color.ColorScan {
		/// <summary>
		/// Registered under the same Java class as ColorScan and exposes its constants through
		/// inheritance; the private constructor plus abstract means it can never be instantiated.
		/// </summary>
		private ColorScanConsts ()
		{
		}

	}
}
