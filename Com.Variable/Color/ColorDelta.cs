/*
 * Wraps the Java class com/variable/color/ColorDelta and its nested enum so managed code can
 * compute colour differences in Java. Each static Delta method packs its arguments into a
 * stack-allocated JNI argument array, calls the Java static method named by a name-plus-signature
 * key, and returns the double as is. Each of the four Delta names has one form taking two
 * ILabColor objects and one taking raw doubles. ElementCompare is the one virtual method: managed
 * calls reach Java through a virtual invoke, while Java calls into a managed subclass come back
 * through n_ElementCompare. Lookups go through the cached _members peer data.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Variable.Color;
namespace Com.Variable.Color
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']"
	[global::Android.Runtime.Register ("com/variable/color/ColorDelta", DoNotGenerateAcw=true)]
	public class ColorDelta : global::Java.Lang.Object {

		/// <summary>
		/// class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read the same cached
		/// _members data; the threshold pair tells the runtime which Java class and managed type
		/// mark this exact type, as opposed to a managed subclass.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected ColorDelta (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/constructor[@name='ColorDelta' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ColorDelta ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, as when the Java side created this instance first, the
			// body returns so that no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// rather than plain ColorDelta; the handle is bound first, and FinishCreateInstance
			// then runs the Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Plain int constants, 2 here and 1 below, that the compiler copies into calling code;
		/// changing a value here does not change callers that were already built.
		/// </summary>
		[Register ("CIE_1994_GRAPHIC_ARTS_TYPE")]
		public const int Cie1994GraphicArtsType = 2;

		[Register ("CIE_1994_TEXTILES_TYPE")]
		public const int Cie1994TextilesType = 1;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='delta1976' and count(parameter)=2 and parameter[1][@type='com.variable.color.LabColor'] and parameter[2][@type='com.variable.color.LabColor']]"
		[Register ("delta1976", "(Lcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D", "")]
		public static unsafe double Delta1976 (global::Com.Variable.Color.ILabColor p0, global::Com.Variable.Color.ILabColor p1)
		{
			// The key joins the Java method name and its JNI signature with a dot; it must match
			// the Java method exactly, two LabColor objects in and a double out, or the lookup
			// fails when the method is called.
			const string __id = "delta1976.(Lcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D";
			var __args = stackalloc JniArgumentValue [2];
			// A null colour becomes a Java null reference; a non-null one must be a
			// Java.Lang.Object subclass, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The result is a primitive double, so no JNI reference needs releasing afterwards.
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='delta1976' and count(parameter)=6 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register ("delta1976", "(DDDDDD)D", "")]
		public static unsafe double Delta1976 (double p0, double p1, double p2, double p3, double p4, double p5)
		{
			// Signature (DDDDDD)D: six doubles go to Java in order, p0 first, and one double comes
			// back.
			const string __id = "delta1976.(DDDDDD)D";
			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='delta1994' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.variable.color.LabColor'] and parameter[3][@type='com.variable.color.LabColor']]"
		[Register ("delta1994", "(ILcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D", "")]
		public static unsafe double Delta1994 (int p0, global::Com.Variable.Color.ILabColor p1, global::Com.Variable.Color.ILabColor p2)
		{
			const string __id = "delta1994.(ILcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='delta1994' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double'] and parameter[7][@type='double']]"
		[Register ("delta1994", "(IDDDDDD)D", "")]
		public static unsafe double Delta1994 (int p0, double p1, double p2, double p3, double p4, double p5, double p6)
		{
			// Seven arguments: the int p0, then p1 through p6 as doubles, in the order given.
			const string __id = "delta1994.(IDDDDDD)D";
			var __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='delta2000' and count(parameter)=2 and parameter[1][@type='com.variable.color.LabColor'] and parameter[2][@type='com.variable.color.LabColor']]"
		[Register ("delta2000", "(Lcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D", "")]
		public static unsafe double Delta2000 (global::Com.Variable.Color.ILabColor p0, global::Com.Variable.Color.ILabColor p1)
		{
			// The same null and cast rules as in the colour form of Delta1976 apply to p0 and p1.
			const string __id = "delta2000.(Lcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='delta2000' and count(parameter)=6 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register ("delta2000", "(DDDDDD)D", "")]
		public static unsafe double Delta2000 (double p0, double p1, double p2, double p3, double p4, double p5)
		{
			// Six doubles in order, laid out as in the raw form of Delta1976 but sent to the Java
			// delta2000 method.
			const string __id = "delta2000.(DDDDDD)D";
			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='deltaCMC' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='com.variable.color.LabColor'] and parameter[4][@type='com.variable.color.LabColor']]"
		[Register ("deltaCMC", "(DDLcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D", "")]
		public static unsafe double DeltaCMC (double p0, double p1, global::Com.Variable.Color.ILabColor p2, global::Com.Variable.Color.ILabColor p3)
		{
			// p0 and p1 are both doubles and come before the two colours; swapping them in __args
			// would not be caught by any signature check.
			const string __id = "deltaCMC.(DDLcom/variable/color/LabColor;Lcom/variable/color/LabColor;)D";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='deltaCMC' and count(parameter)=8 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double'] and parameter[7][@type='double'] and parameter[8][@type='double']]"
		[Register ("deltaCMC", "(DDDDDDDD)D", "")]
		public static unsafe double DeltaCMC (double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7)
		{
			// Eight doubles in order; the first two occupy the same leading positions as p0 and p1
			// in the colour form.
			const string __id = "deltaCMC.(DDDDDDDD)D";
			var __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (p7);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on
		/// ElementCompare when it registers native methods; it builds the delegate once and caches
		/// it in the field below. JNINativeWrapper.CreateDelegate wraps n_ElementCompare so that a
		/// managed exception is passed back to Java instead of unwinding through native frames.
		/// </summary>
		static Delegate GetElementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_Handler ()
		{
			if (cb_elementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_ == null)
				cb_elementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ElementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_);
			return cb_elementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_;
		}

		/// <summary>
		/// Entry point for Java calls to elementCompare on an object whose managed peer is a
		/// subclass. DoNotTransfer leaves the caller's local references with JNI, which frees them
		/// when this native call returns; the virtual call runs any managed override, and NewArray
		/// copies the managed result into a new Java double array whose handle is returned.
		/// </summary>
		static IntPtr n_ElementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Variable.Color.ColorDelta __this = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.ILabColor p0 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Variable.Color.ILabColor p1 = global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ElementCompare (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate built by the handler above; null until the handler first runs.
		/// </summary>
		static Delegate cb_elementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta']/method[@name='elementCompare' and count(parameter)=2 and parameter[1][@type='com.variable.color.LabColor'] and parameter[2][@type='com.variable.color.LabColor']]"
		[Register ("elementCompare", "(Lcom/variable/color/LabColor;Lcom/variable/color/LabColor;)[D", "GetElementCompare_Lcom_variable_color_LabColor_Lcom_variable_color_LabColor_Handler")]
		public virtual unsafe double[] ElementCompare (global::Com.Variable.Color.ILabColor p0, global::Com.Variable.Color.ILabColor p1)
		{
			const string __id = "elementCompare.(Lcom/variable/color/LabColor;Lcom/variable/color/LabColor;)[D";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// InvokeVirtualObjectMethod uses Java virtual dispatch, so an override in a Java
			// subclass runs; the returned Java array is copied into a new managed double[] and,
			// through TransferLocalRef, its local reference is released.
			return (double[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		/// <summary>
		/// Caches the JNI class reference and method and field IDs for ColorDelta, keyed by the
		/// name-plus-signature strings above; the members of this class look up their Java
		/// counterparts through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/color/ColorDelta", typeof (ColorDelta));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']"
		[global::Android.Runtime.Register ("com/variable/color/ColorDelta$Types", DoNotGenerateAcw=true)]
		public sealed class Types : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/field[@name='DeltaCMC_1_1']"
			[Register ("DeltaCMC_1_1")]
			public static global::Com.Variable.Color.ColorDelta.Types DeltaCMC11 {
				// Each read fetches the Java static field again and wraps the returned local
				// reference; the key uses the Java field name DeltaCMC_1_1, which differs from the
				// managed property name.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (_members.StaticFields.GetObjectValue ("DeltaCMC_1_1.Lcom/variable/color/ColorDelta$Types;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/field[@name='DeltaCMC_2_1']"
			[Register ("DeltaCMC_2_1")]
			public static global::Com.Variable.Color.ColorDelta.Types DeltaCMC21 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (_members.StaticFields.GetObjectValue ("DeltaCMC_2_1.Lcom/variable/color/ColorDelta$Types;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/field[@name='DeltaE2000']"
			[Register ("DeltaE2000")]
			public static global::Com.Variable.Color.ColorDelta.Types DeltaE2000 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (_members.StaticFields.GetObjectValue ("DeltaE2000.Lcom/variable/color/ColorDelta$Types;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/field[@name='DeltaE_1976']"
			[Register ("DeltaE_1976")]
			public static global::Com.Variable.Color.ColorDelta.Types DeltaE1976 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (_members.StaticFields.GetObjectValue ("DeltaE_1976.Lcom/variable/color/ColorDelta$Types;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/field[@name='DeltaE_1994_Textiles']"
			[Register ("DeltaE_1994_Textiles")]
			public static global::Com.Variable.Color.ColorDelta.Types DeltaE1994Textiles {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (_members.StaticFields.GetObjectValue ("DeltaE_1994_Textiles.Lcom/variable/color/ColorDelta$Types;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/field[@name='Delta_1994_GraphicArts']"
			[Register ("Delta_1994_GraphicArts")]
			public static global::Com.Variable.Color.ColorDelta.Types Delta1994GraphicArts {
				// The Java field is Delta_1994_GraphicArts, without the E that the three DeltaE
				// fields carry, so the lookup key must keep that exact spelling.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (_members.StaticFields.GetObjectValue ("Delta_1994_GraphicArts.Lcom/variable/color/ColorDelta$Types;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same peer properties as on ColorDelta, but read from the nested class's own
			/// _members.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Internal, so code outside the assembly gets values through the static properties,
			/// ValueOf and Values.
			/// </summary>
			internal Types (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/variable/color/ColorDelta$Types;", "")]
			public static unsafe global::Com.Variable.Color.ColorDelta.Types ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/variable/color/ColorDelta$Types;";
				// Creates a Java string local reference for the name; the finally block deletes it
				// even when valueOf throws. Java's enum valueOf matches the exact constant name,
				// so ValueOf("DeltaE_1976") finds the constant that DeltaE1976 returns, while
				// ValueOf("DeltaE1976") makes Java throw IllegalArgumentException.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ColorDelta.Types> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='ColorDelta.Types']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/variable/color/ColorDelta$Types;", "")]
			public static unsafe global::Com.Variable.Color.ColorDelta.Types[] Values ()
			{
				const string __id = "values.()[Lcom/variable/color/ColorDelta$Types;";
				// The method takes no arguments, so null is passed for the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's enum values() returns a new array on each call, in declaration order; it
				// is copied into a managed array of wrappers and its local reference is released.
				return (global::Com.Variable.Color.ColorDelta.Types[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Variable.Color.ColorDelta.Types));
			}

			/// <summary>
			/// The $ in the JNI name marks Types as nested inside ColorDelta; a dot or slash there
			/// would not find this nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/variable/color/ColorDelta$Types", typeof (Types));
		}
	}
}
