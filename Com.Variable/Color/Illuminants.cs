/*
 * Exposes the Java enum class com.variable.color.Illuminants to managed code as a sealed subclass
 * of Java.Lang.Enum. Each constant property reads the matching Java static field through the
 * shared _members table and wraps the reference it gets back. FromString, ValueOf and Values call
 * the Java static methods of the same names. Apart from what _members keeps, nothing is cached
 * here, so every property read and every call crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Variable.Color {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']"
	[global::Android.Runtime.Register ("com/variable/color/Illuminants", DoNotGenerateAcw=true)]
	public sealed partial class Illuminants : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='A']"
		[Register ("A")]
		public static Com.Variable.Color.Illuminants A {
			// Each read fetches the static field again through JNI. The key passed to
			// GetObjectValue is the field name, a dot, and the field's JNI type signature, and it
			// has to match the Java declaration exactly. TransferLocalRef hands the returned local
			// reference to the wrapper, so no separate delete is needed.
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("A.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='B']"
		[Register ("B")]
		public static Com.Variable.Color.Illuminants B {
			// Same pattern as A, differing only in the field name in the key; when a constant is
			// added or renamed in Java, both parts of its key must change with it.
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("B.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='C']"
		[Register ("C")]
		public static Com.Variable.Color.Illuminants C {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("C.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='D50']"
		[Register ("D50")]
		public static Com.Variable.Color.Illuminants D50 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("D50.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='D65']"
		[Register ("D65")]
		public static Com.Variable.Color.Illuminants D65 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("D65.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='E']"
		[Register ("E")]
		public static Com.Variable.Color.Illuminants E {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("E.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='F11']"
		[Register ("F11")]
		public static Com.Variable.Color.Illuminants F11 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("F11.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='F2']"
		[Register ("F2")]
		public static Com.Variable.Color.Illuminants F2 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("F2.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/field[@name='F7']"
		[Register ("F7")]
		public static Com.Variable.Color.Illuminants F7 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (_members.StaticFields.GetObjectValue ("F7.Lcom/variable/color/Illuminants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type that _members resolved; code
		/// here only reads it and never releases it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this wrapper stands for; both come from _members, so the two cannot disagree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single shared table for this class, holding the JNI class name and the managed type. It
		/// also caches the field and method IDs looked up by the string keys used in this class.
		/// Being static readonly, it is built before any member here first reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/color/Illuminants", typeof (Illuminants));

		/// <summary>
		/// Used when an existing Java reference is wrapped, as GetObject does in the getters;
		/// transfer says whether the wrapper takes over that reference.
		/// </summary>
		internal Illuminants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/variable/color/Illuminants;", "")]
		public static unsafe Com.Variable.Color.Illuminants FromString (string p0)
		{
			// The managed string becomes a new Java string local reference. The finally block
			// releases it even when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/variable/color/Illuminants;", __args);
				// Which names are accepted, and what happens for an unknown name or null, is
				// decided by the Java fromString method. The returned local reference is owned by
				// the wrapper.
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/variable/color/Illuminants;", "")]
		public static unsafe Com.Variable.Color.Illuminants ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same marshalling as FromString; only the invoked Java method, and with it the
				// rules for accepted names, differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/variable/color/Illuminants;", __args);
				return global::Java.Lang.Object.GetObject<Com.Variable.Color.Illuminants> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='Illuminants']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/variable/color/Illuminants;", "")]
		public static unsafe Com.Variable.Color.Illuminants[] Values ()
		{
			// GetArray converts the Java array of constants into a managed array whose element
			// type is the last argument, and TransferLocalRef lets it release the array's local
			// reference.
			return (Com.Variable.Color.Illuminants[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/variable/color/Illuminants;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Variable.Color.Illuminants));
		}
	}
}
