/*
 * Exposes the static methods of the Java class com/welrevan/nixsensor_lib/ColorUtils to C# on
 * Android through JNI, and does no arithmetic of its own on the managed side. Each wrapper copies
 * its managed arrays into new Java arrays, places them with any object handles or primitive values
 * in a stack-allocated argument block in Java parameter order, and invokes the Java static method
 * by its name and JNI descriptor through the shared _members object. Array results come back as
 * new managed arrays. A finally block then copies each non-null input array back from its Java
 * copy and deletes that copy's local reference, so any element the Java side changes in an input
 * reaches the caller. The constructor and the peer properties bind instances to the same Java
 * class through _members, which every member reads.
 */
using System;

namespace Com.Welrevan.Nixsensor_lib {
	/// <java-name>
	/// com/welrevan/nixsensor_lib/ColorUtils
	/// </java-name>
	[global::Android.Runtime.Register ("com/welrevan/nixsensor_lib/ColorUtils", DoNotGenerateAcw=true)]
	public class ColorUtils : global::Java.Lang.Object {

		/// <summary>
		/// Reads the jclass handle held by _members, the same value ThresholdClass returns. Both
		/// come from one place, so every path that needs the Java class uses the single class
		/// reference that _members owns.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Interop runtime the static _members object. Instances and static calls
		/// therefore resolve constructors and methods against one members object and the same Java
		/// class name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and the managed type that this
		/// peer class binds. Both come from _members, so the pair cannot disagree about which class
		/// is meant.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(ColorUtils), as stored in _members when it was created, and not the
		/// runtime type of this instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is here **ONLY** so that marshaling a derived instance
		// created from JNI will carry correct type information instead of
		// arbitrarily changing the instance type to ColorUtils.
		//
		protected ColorUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/constructor[@name='ColorUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ColorUtils () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so the
			// constructor returns early instead of creating and attaching a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


				// The "()V" descriptor selects the Java constructor that takes no arguments, and
				// the null argument pointer matches it. GetType() is passed instead of
				// typeof(ColorUtils) so the runtime sees the actual managed type being
				// constructed, which differs when a subclass calls this constructor.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef gives the local reference returned by StartCreateInstance to
				// this peer. The code must not delete o afterwards. From here on Handle is
				// non-zero.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, because it works on this, which now carries the Java
				// handle. The descriptor has to be the same "()V" string given to
				// StartCreateInstance, or the two steps would refer to different constructors.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='adaptXyz' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='double[]'] and parameter[3][@type='double[]']]"
		[global::Android.Runtime.Register ("adaptXyz", "([D[D[D)[D", "")]
		public static unsafe double[] AdaptXyz (double[] p0, double[] p1, double[] p2)
		{
			// The descriptor "([D[D[D)[D" means three Java double arrays in and one double array
			// out. NewArray copies each managed array into a new Java array and returns a JNI
			// local reference. All three conversions happen before the try, so the finally block
			// can release whichever references exist.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			// The try/finally pairs every local reference created above with its release. If the
			// Java call throws, the finally block still copies back and deletes the references
			// before the exception reaches the caller.
			try {
				// Reserves exactly one JniArgumentValue per Java parameter, filled in descriptor
				// order: slot 0 is the first parameter. The memory is on this method's stack,
				// which is enough because the JNI call completes before the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// The key string joins the Java method name and its JNI descriptor with a dot. It
				// must match the Java class exactly, or the method lookup fails when the call is
				// made. The call returns a local reference to the Java result array.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("adaptXyz.([D[D[D)[D", __args);
				// GetArray builds a new managed double[] from the Java result and, because of
				// TransferLocalRef, releases that result reference. The return expression is
				// evaluated before the finally block runs, so the result is complete before the
				// inputs are copied back.
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// Copy-back and release happen only for non-null inputs. For example, with p1 null
				// and p0, p2 non-null, only native_p0 and native_p2 are copied into p0 and p2 and
				// deleted. Each copied-back element overwrites the caller's value, including any
				// element the Java side changed.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					// JNI local references stay alive until the native frame returns, and the
					// local reference table has limited capacity. Deleting each one here keeps
					// repeated calls from filling it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='bradfordTransform' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("bradfordTransform", "([D[D)[[D", "")]
		public static unsafe double[][] BradfordTransform (double[] p0, double[] p1)
		{
			// The descriptor "([D[D)[[D" means two double arrays in and a Java array of double
			// arrays out. This method therefore returns a jagged double[][] rather than a flat
			// array.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bradfordTransform.([D[D)[[D", __args);
				// Passing typeof(double[]) as the element type makes GetArray treat the Java
				// result as an array whose elements are double arrays. Each row becomes its own
				// managed double[], and the rows may differ in length if the Java result's do.
				return (double[][]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double[])); 
			} finally {
				// Both inputs are copied back even though only the return value is the intended
				// output. Any element the Java call writes into p0 or p1 shows up in the caller's
				// arrays after the call.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='calibrateXYZ' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("calibrateXYZ", "([I[B[B[B)[D", "")]
		public static unsafe double[] CalibrateXYZ (int[] p0, byte[] p1, byte[] p2, byte[] p3)
		{
			// The descriptor "([I[B[B[B)[D" means one Java int array, three Java byte arrays, and
			// a double array as the result. C# byte is unsigned and Java byte is signed, so a
			// value such as 200 reaches Java with the same bits but reads there as -56.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// The arguments sit in slots 0 to 3 in the order int[], byte[], byte[], byte[],
				// which is the order the descriptor lists them. Swapping two slots would hand the
				// Java method the wrong array for that position.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("calibrateXYZ.([I[B[B[B)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// Copy-back writes the Java byte bits into the managed byte arrays again. A value
				// that left as 200 and was not modified therefore comes back as 200, not -56.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='clipXyz' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("clipXyz", "([D[D)[D", "")]
		public static unsafe double[] ClipXyz (double[] p0, double[] p1)
		{
			// The descriptor "([D[D)[D" means two double arrays in and one double array out. A
			// null p0 or p1 gives a zero handle, so the Java method receives null in that
			// position.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The result is a separate Java array from either input. Whether the Java side
				// also changes p0 or p1 in place can only be seen through the copy-back below.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("clipXyz.([D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// Each input is copied back only after the result has been converted, so the
				// returned array and the caller's inputs are independent managed objects.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='cmykToXyz' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='double[]'] and parameter[3][@type='double[]'] and parameter[4][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("cmykToXyz", "(Landroid/content/Context;[D[DLjava/lang/Boolean;)[D", "")]
		public static unsafe double[] CmykToXyz (global::Android.Content.Context p0, double[] p1, double[] p2, global::Java.Lang.Boolean p3)
		{
			// Only p1 and p2 need new Java arrays. p0 and p3 already wrap Java objects and are
			// passed by their existing handles, so they get no local reference of their own and no
			// cleanup.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null Context becomes IntPtr.Zero, which the Java method receives as null.
				// Otherwise the wrapper's existing Handle is passed, and this method neither takes
				// nor releases ownership of it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// The last parameter is a boxed Java.Lang.Boolean rather than a bool, so null is a
				// possible value and is passed on as a Java null. The descriptor
				// "Ljava/lang/Boolean;" requires the boxed object, not the primitive Z.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Two Java overloads share the name cmykToXyz. The descriptor string alone chooses
				// the four-parameter one that takes a Context first.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("cmykToXyz.(Landroid/content/Context;[D[DLjava/lang/Boolean;)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// The finally block covers only the two arrays created above. The Context and
				// Boolean handles belong to their managed wrappers and must not be deleted here.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='cmykToXyz' and count(parameter)=7 and parameter[1][@type='double[]'] and parameter[2][@type='double[]'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='double[][]'] and parameter[5][@type='int[][]'] and parameter[6][@type='int[][]'] and parameter[7][@type='int[][]']]"
		[global::Android.Runtime.Register ("cmykToXyz", "([D[DLjava/lang/Boolean;[[D[[I[[I[[I)[D", "")]
		public static unsafe double[] CmykToXyz (double[] p0, double[] p1, global::Java.Lang.Boolean p2, double[][] p3, int[][] p4, int[][] p5, int[][] p6)
		{
			// This overload takes six arrays and one Boolean. Only the arrays get native copies,
			// so native_p2 does not exist and the numbering of the native locals skips from p1 to
			// p3.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			// For a jagged double[][], NewArray creates a Java array whose elements are separate
			// Java double arrays, one for each managed row, and returns a local reference to the
			// outer array.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			// p4, p5 and p6 are int[][]. Each is converted the same way into a Java array of int
			// arrays, matching the "[[I" entries in the descriptor.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
			IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewArray (p6);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Slot 2 carries the Boolean handle or IntPtr.Zero for null. The array slots on
				// either side keep descriptor order, so the slot indices are 0 to 6 even though
				// the native locals skip p2.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_p6);
				// The descriptor "([D[DLjava/lang/Boolean;[[D[[I[[I[[I)[D" is what separates this
				// call from the four-parameter cmykToXyz overload that takes a Context.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("cmykToXyz.([D[DLjava/lang/Boolean;[[D[[I[[I[[I)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// Copy-back covers all six arrays, including the nested ones, and skips p2 because
				// the Boolean was never copied into a new Java object.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// For nested arrays, CopyArray writes the Java contents back into the caller's
				// jagged array p3. Changes the Java side makes inside any row reach the managed
				// rows.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				}
				if (p6 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p6, p6);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='degToRad' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("degToRad", "(D)D", "")]
		public static unsafe double DegToRad (double p0)
		{
			// With only a primitive double argument there is no array and no local reference to
			// release, so this wrapper needs no try/finally block.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// InvokeDoubleMethod returns the Java double directly as a C# double. No object
			// reference is produced, and nothing needs conversion or release.
			return _members.StaticMethods.InvokeDoubleMethod ("degToRad.(D)D", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='deltaE00' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("deltaE00", "([D[D)D", "")]
		public static unsafe double DeltaE00 (double[] p0, double[] p1)
		{
			// The descriptor "([D[D)D" means two double arrays in and a primitive double out. The
			// two inputs are the only local references this call creates.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Returning from inside the try still runs the finally block. The double is
				// captured first, then p0 and p1 are copied back and released.
				return _members.StaticMethods.InvokeDoubleMethod ("deltaE00.([D[D)D", __args);
			} finally {
				// Copy-back happens even though the result is a scalar. Any element the Java
				// method writes into p0 or p1 is visible to the caller afterwards.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='deltaE76' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("deltaE76", "([D[D)D", "")]
		public static unsafe double DeltaE76 (double[] p0, double[] p1)
		{
			// Same shape as DeltaE00, two double arrays in and a double out, but it calls the Java
			// method deltaE76. Only the method name in the key string differs.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The key string "deltaE76.([D[D)D" selects the Java method. A typo here compiles
				// but fails at the first call.
				return _members.StaticMethods.InvokeDoubleMethod ("deltaE76.([D[D)D", __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='i3Dto1D' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("i3Dto1D", "(IIIIII)I", "")]
		public static unsafe int I3Dto1D (int p0, int p1, int p2, int p3, int p4, int p5)
		{
			// All six arguments are Java ints, passed by value into six slots in parameter order.
			// No arrays are involved, so nothing has to be released.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			__args [5] = new global::Java.Interop.JniArgumentValue (p5);
			// InvokeInt32Method returns the Java int as a C# int. Both are signed 32-bit, so the
			// value needs no conversion.
			return _members.StaticMethods.InvokeInt32Method ("i3Dto1D.(IIIIII)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='labToLch' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("labToLch", "([D)[D", "")]
		public static unsafe double[] LabToLch (double[] p0)
		{
			// The descriptor "([D)[D" means one double array in and one double array out. The
			// single input is the only local reference created before the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The call's only argument is native_p0, which is IntPtr.Zero when p0 is null.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("labToLch.([D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// p0 is copied back only when it is non-null. A null input therefore leaves
				// nothing to release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='labToXyz' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("labToXyz", "([D[D)[D", "")]
		public static unsafe double[] LabToXyz (double[] p0, double[] p1)
		{
			// Two double arrays go in, p0 then p1, matching the descriptor "([D[D)[D". Passing
			// them in the other order would swap their roles on the Java side.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Calls the Java static method labToXyz and receives a local reference to its
				// double array result, which the next line converts and releases.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("labToXyz.([D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='lchToLab' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("lchToLab", "([D)[D", "")]
		public static unsafe double[] LchToLab (double[] p0)
		{
			// Same single-array shape as LabToLch, with the Java method lchToLab named in the key
			// string.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java result is a new array, and GetArray copies it into a fresh managed
				// double[] separate from p0.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("lchToLab.([D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='lchToLuv' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("lchToLuv", "([D)[D", "")]
		public static unsafe double[] LchToLuv (double[] p0)
		{
			// Single double array in and out. The Java method lchToLuv is reached through the same
			// marshalling steps as the other single-array wrappers.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("lchToLuv.([D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='luvToLch' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("luvToLch", "([D)[D", "")]
		public static unsafe double[] LuvToLch (double[] p0)
		{
			// Single double array in and out. Only the key string "luvToLch.([D)[D" distinguishes
			// this call from the other one-array methods.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("luvToLch.([D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='luvToXyz' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("luvToXyz", "([D[D)[D", "")]
		public static unsafe double[] LuvToXyz (double[] p0, double[] p1)
		{
			// Two double arrays in, one out. As in LabToXyz, p0 and p1 fill slots 0 and 1 in that
			// order.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("luvToXyz.([D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='matrixInvert3x3' and count(parameter)=1 and parameter[1][@type='double[][]']]"
		[global::Android.Runtime.Register ("matrixInvert3x3", "([[D)[[D", "")]
		public static unsafe double[][] MatrixInvert3x3 (double[][] p0)
		{
			// The descriptor "([[D)[[D" means a Java array of double arrays in and out. The input
			// is converted row by row into nested Java arrays.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java method receives the outer array reference. Its rows are the separate
				// Java arrays created by NewArray, so a ragged managed input stays ragged on the
				// Java side.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("matrixInvert3x3.([[D)[[D", __args);
				// The result is converted with element type double[] into a new jagged array,
				// independent of p0.
				return (double[][]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double[]));
			} finally {
				// Copying back the nested input writes each Java row into the caller's
				// corresponding managed row.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='matrixMultiply3x3' and count(parameter)=2 and parameter[1][@type='double[][]'] and parameter[2][@type='double[][]']]"
		[global::Android.Runtime.Register ("matrixMultiply3x3", "([[D[[D)[[D", "")]
		public static unsafe double[][] MatrixMultiply3x3 (double[][] p0, double[][] p1)
		{
			// Both operands are jagged double[][] converted to nested Java arrays, and the result
			// is another array of double arrays.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// p0 fills slot 0 and p1 slot 1, which is the order the Java method receives them
				// in.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("matrixMultiply3x3.([[D[[D)[[D", __args);
				return (double[][]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double[]));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='matrixVectorProduct' and count(parameter)=2 and parameter[1][@type='double[][]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("matrixVectorProduct", "([[D[D)[D", "")]
		public static unsafe double[] MatrixVectorProduct (double[][] p0, double[] p1)
		{
			// Mixed shapes: p0 is a jagged double[][] and p1 a flat double[], matching "[[D" then
			// "[D" in the descriptor. The result is a flat double[].
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Slot 0 holds the nested array reference and slot 1 the flat one. Swapping them
				// would pass arrays of the wrong shape.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("matrixVectorProduct.([[D[D)[D", __args);
				// The result is flat, so GetArray takes typeof(double) here, not typeof(double[])
				// as in the matrix-returning wrappers.
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='radToDeg' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("radToDeg", "(D)D", "")]
		
			public static unsafe double RadToDeg (double p0)
		{
			// Primitive double in and out, like DegToRad. No arrays and no local references, hence
			// no try/finally block.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.StaticMethods.InvokeDoubleMethod ("radToDeg.(D)D", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='rgbMatrix' and count(parameter)=4 and parameter[1][@type='double[]'] and parameter[2][@type='double[]'] and parameter[3][@type='double[]'] and parameter[4][@type='double[]']]"
		[global::Android.Runtime.Register ("rgbMatrix", "([D[D[D[D)[[D", "")]
		public static unsafe double[][] RgbMatrix (double[] p0, double[] p1, double[] p2, double[] p3)
		{
			// The descriptor "([D[D[D[D)[[D" means four double arrays in and a Java array of
			// double arrays out. All four inputs are converted before the try.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// Four slots, filled 0 to 3 in parameter order to match the descriptor.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("rgbMatrix.([D[D[D[D)[[D", __args);
				// The result is jagged, so GetArray takes typeof(double[]) as the element type and
				// builds one managed row for each Java row.
				return (double[][]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double[])); 
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='rgbToXyz' and count(parameter)=6 and parameter[1][@type='double[]'] and parameter[2][@type='double[]'] and parameter[3][@type='double[]'] and parameter[4][@type='double[]'] and parameter[5][@type='double[]'] and parameter[6][@type='double[]']]"
		[global::Android.Runtime.Register ("rgbToXyz", "([D[D[D[D[D[D)[D", "")]
		public static unsafe double[] RgbToXyz (double[] p0, double[] p1, double[] p2, double[] p3, double[] p4, double[] p5)
		{
			// Six double arrays in and one double array out, per "([D[D[D[D[D[D)[D". Each input
			// gets its own local reference, six in all before the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
			try {
				// Six slots, one per parameter. The index of each slot must match its parameter's
				// position in the descriptor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				// The result is a local reference to a Java double array, converted and released
				// by the next line.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("rgbToXyz.([D[D[D[D[D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// All six inputs are checked for null separately, so a call with some null arrays
				// releases only the references that were created.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='sRGBtoXYZ' and count(parameter)=2 and parameter[1][@type='short[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("sRGBtoXYZ", "([S[D)[D", "")]
		public static unsafe double[] SRGBtoXYZ (short[] p0, double[] p1)
		{
			// The descriptor "([S[D)[D" means a Java short array and a double array in. C# short
			// and Java short are both signed 16-bit, so a value such as -5 arrives unchanged.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Slot 0 holds the short array and slot 1 the double array, in descriptor order.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("sRGBtoXYZ.([S[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='xyzChromaticity' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("xyzChromaticity", "([D)[D", "")]
		public static unsafe double[] XyzChromaticity (double[] p0)
		{
			// One double array in and one out. The result is a new array, separate from p0.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java method xyzChromaticity is reached by its exact name and descriptor,
				// "xyzChromaticity.([D)[D".
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("xyzChromaticity.([D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='xyzToCMYK' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='double[]'] and parameter[3][@type='double[]'] and parameter[4][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("xyzToCMYK", "(Landroid/content/Context;[D[DLjava/lang/Boolean;)[D", "")]
		public static unsafe double[] XyzToCMYK (global::Android.Content.Context p0, double[] p1, double[] p2, global::Java.Lang.Boolean p3)
		{
			// Mirrors the Context overload of CmykToXyz: p1 and p2 are converted to Java arrays,
			// while the Context p0 and the Boolean p3 travel as existing handles.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null Context is passed as a Java null. Otherwise its wrapper's handle is
				// passed without transferring ownership.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// A null Boolean becomes a Java null in slot 3. Because it is boxed, the Java side
				// can tell null apart from false.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The descriptor picks the four-parameter xyzToCMYK overload with a Context first.
				// The seven-parameter overload differs only in this string.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("xyzToCMYK.(Landroid/content/Context;[D[DLjava/lang/Boolean;)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='xyzToCMYK' and count(parameter)=7 and parameter[1][@type='double[]'] and parameter[2][@type='double[]'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='double[][]'] and parameter[5][@type='int[][]'] and parameter[6][@type='int[][]'] and parameter[7][@type='int[][]']]"
		[global::Android.Runtime.Register ("xyzToCMYK", "([D[DLjava/lang/Boolean;[[D[[I[[I[[I)[D", "")]
		public static unsafe double[] XyzToCMYK (double[] p0, double[] p1, global::Java.Lang.Boolean p2, double[][] p3, int[][] p4, int[][] p5, int[][] p6)
		{
			// Six of the seven parameters are arrays and get native copies. p2 is the Boolean, so
			// no native_p2 exists.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
			IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewArray (p6);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The Boolean in slot 2 keeps its position among the arrays, so slot order matches
				// the descriptor even though the native locals skip p2.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_p6);
				// The descriptor with "[[D[[I[[I[[I" after the Boolean distinguishes this call
				// from the Context overload of xyzToCMYK.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("xyzToCMYK.([D[DLjava/lang/Boolean;[[D[[I[[I[[I)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// The nested arrays p3 to p6 are copied back row by row into the caller's jagged
				// arrays before their outer references are deleted.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				}
				if (p6 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p6, p6);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='xyzToLab' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("xyzToLab", "([D[D)[D", "")]
		public static unsafe double[] XyzToLab (double[] p0, double[] p1)
		{
			// Two double arrays in, one out, per "([D[D)[D". The same descriptor as LabToXyz, with
			// a different Java method name.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The key string "xyzToLab.([D[D)[D" selects the Java method. The result reference
				// is converted and released on the next line.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("xyzToLab.([D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='xyzToLuv' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("xyzToLuv", "([D[D)[D", "")]
		public static unsafe double[] XyzToLuv (double[] p0, double[] p1)
		{
			// Same two-array shape as XyzToLab. Only the Java method name xyzToLuv in the key
			// string differs.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Returns a local reference to the Java result array, which GetArray turns into a
				// new managed double[].
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("xyzToLuv.([D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='xyzToRgb' and count(parameter)=6 and parameter[1][@type='double[]'] and parameter[2][@type='double[]'] and parameter[3][@type='double[]'] and parameter[4][@type='double[]'] and parameter[5][@type='double[]'] and parameter[6][@type='double[]']]"
		[global::Android.Runtime.Register ("xyzToRgb", "([D[D[D[D[D[D)[D", "")]
		public static unsafe double[] XyzToRgb (double[] p0, double[] p1, double[] p2, double[] p3, double[] p4, double[] p5)
		{
			// Six double arrays in and one out, the same descriptor shape as RgbToXyz, calling the
			// Java method xyzToRgb.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
			try {
				// Six argument slots are filled in parameter order, p0 to p5.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				// The descriptor "([D[D[D[D[D[D)[D" must match the Java method exactly, or the
				// lookup fails at call time.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("xyzToRgb.([D[D[D[D[D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// Copy-back and release run for each of the six inputs that is non-null, after the
				// result has been converted.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='ColorUtils']/method[@name='xyzTosRGB' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("xyzTosRGB", "([D[D)[S", "")]
		public static unsafe short[] XyzTosRGB (double[] p0, double[] p1)
		{
			// Two double arrays in, but the descriptor "([D[D)[S" makes the result a Java short
			// array, so this wrapper returns short[] instead of double[].
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The result reference points to a Java short array and is handed straight to
				// GetArray on the next line.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("xyzTosRGB.([D[D)[S", __args);
				// typeof(short) tells GetArray to build a managed short[]. Because both sides use
				// signed 16-bit values, each element is copied unchanged.
				return (short[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				// The double inputs are copied back and released after the short result has been
				// built.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Holds the slash-separated JNI class name and the managed peer type that every member in
		/// the class resolves through. As a static readonly field it is initialised before any
		/// member first reads it, and it is never reassigned.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/welrevan/nixsensor_lib/ColorUtils", typeof (ColorUtils));
	}
}
