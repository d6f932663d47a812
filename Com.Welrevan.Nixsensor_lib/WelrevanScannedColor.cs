/*
 * Wraps a Java color-result object that has three fields, an int illuminantId, an int array
 * rawColorData and a double array xyzColorData, plus three Java methods that return arrays. The
 * properties read and write the Java fields through _members.InstanceFields on every access and
 * keep nothing on the managed side. Array fields are converted between Java arrays and managed
 * lists each time. The constructor builds the Java object from two managed arrays and an int. The
 * three methods return new managed arrays, and their n_ counterparts let Java calls reach managed
 * overrides.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Welrevan.Nixsensor_lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']"
	[global::Android.Runtime.Register ("com/welrevan/nixsensor_lib/WelrevanScannedColor", DoNotGenerateAcw=true)]
	public class WelrevanScannedColor : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']/field[@name='illuminantId']"
		[Register ("illuminantId")]
		public int IlluminantId {
			get {
				const string __id = "illuminantId.I";

				// The value is read from the Java object on each get, so a change made on the Java
				// side shows up on the next read.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "illuminantId.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']/field[@name='rawColorData']"
		[Register ("rawColorData")]
		public System.Collections.Generic.IList<int> RawColorData {
			get {
				const string __id = "rawColorData.[I";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the
				// JavaArray<int> wrapper, so it is not released here. The result is an IList<int>
				// backed by that wrapper, not a plain int[].
				return JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "rawColorData.[I";

				// The managed list is turned into a new local Java array. Only that array is
				// stored in the field, so later edits to value do not reach Java.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the array after SetValue. Deleting
					// the local reference in finally frees the local slot even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']/field[@name='xyzColorData']"
		[Register ("xyzColorData")]
		public System.Collections.Generic.IList<double> XyzColorData {
			get {
				// [D is the descriptor for a Java double[]. The getter and setter follow the same
				// steps as RawColorData, with double in place of int.
				const string __id = "xyzColorData.[D";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<double>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "xyzColorData.[D";

				IntPtr native_value = JavaArray<double>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer says whether the
		/// reference is taken over or only borrowed.
		/// </summary>
		protected WelrevanScannedColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached connector delegate, created on the first request and then reused for Java calls
		/// to getReferenceIlluminantValues.
		/// </summary>
		static Delegate cb_getReferenceIlluminantValues;
#pragma warning disable 0169
		static Delegate GetGetReferenceIlluminantValuesHandler ()
		{
			if (cb_getReferenceIlluminantValues == null)
				cb_getReferenceIlluminantValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferenceIlluminantValues);
			return cb_getReferenceIlluminantValues;
		}

		static IntPtr n_GetReferenceIlluminantValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed double[] returned by the virtual method is copied into a new Java array,
			// and that array's reference is handed back to the Java caller.
			return JNIEnv.NewArray (__this.GetReferenceIlluminantValues ());
		}
#pragma warning restore 0169

		static Delegate cb_toLabValue;
#pragma warning disable 0169
		static Delegate GetToLabValueHandler ()
		{
			if (cb_toLabValue == null)
				cb_toLabValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToLabValue);
			return cb_toLabValue;
		}

		static IntPtr n_ToLabValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ToLabValue ());
		}
#pragma warning restore 0169

		static Delegate cb_tosRgbValue;
#pragma warning disable 0169
		static Delegate GetTosRgbValueHandler ()
		{
			if (cb_tosRgbValue == null)
				cb_tosRgbValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TosRgbValue);
			return cb_tosRgbValue;
		}

		static IntPtr n_TosRgbValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor __this = global::Java.Lang.Object.GetObject<global::Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The short[] from TosRgbValue is turned into a Java short array, which matches the
			// ()[S return type Java expects.
			return JNIEnv.NewArray (__this.TosRgbValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']/constructor[@name='WelrevanScannedColor' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='double[]'] and parameter[3][@type='int']]"
		[Register (".ctor", "([I[DI)V", "")]
		public unsafe WelrevanScannedColor (int[] p0, double[] p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature ([I[DI)V takes an int array, a double array and an int, and returns
			// void. The three arguments must stay in that order.
			const string __id = "([I[DI)V";
			// A handle that is already set means the Java object already exists. Returning here
			// avoids building a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Both managed arrays are copied into new local Java arrays before the call, because
			// JNI cannot pass managed arrays directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// The peer is registered through SetHandle before FinishCreateInstance runs the
				// Java constructor, so callbacks made during construction reach this instance.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// After construction, whatever the Java constructor left in each array is copied
				// back into the managed array, and the local reference is released. A null managed
				// array skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']/method[@name='getReferenceIlluminantValues' and count(parameter)=0]"
		[Register ("getReferenceIlluminantValues", "()[D", "GetGetReferenceIlluminantValuesHandler")]
		public virtual unsafe double[] GetReferenceIlluminantValues ()
		{
			const string __id = "getReferenceIlluminantValues.()[D";
			try {
				// The method returns a Java double array as a local reference.
				var __rm = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the contents into a new managed double[] and, because of
				// TransferLocalRef, releases the local reference. Changing the returned array does
				// not change anything on the Java side.
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']/method[@name='toLabValue' and count(parameter)=0]"
		[Register ("toLabValue", "()[D", "GetToLabValueHandler")]
		public virtual unsafe double[] ToLabValue ()
		{
			const string __id = "toLabValue.()[D";
			try {
				var __rm = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.welrevan.nixsensor_lib']/class[@name='WelrevanScannedColor']/method[@name='tosRgbValue' and count(parameter)=0]"
		[Register ("tosRgbValue", "()[S", "GetTosRgbValueHandler")]
		public virtual unsafe short[] TosRgbValue ()
		{
			// ()[S means no arguments and a Java short[] result, so the result is read back with
			// typeof(short) and cast to short[].
			const string __id = "tosRgbValue.()[S";
			try {
				var __rm = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (short[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
			}
		}

		/// <summary>
		/// Shared by all instances. It caches the JNI class and the field and method IDs under the
		/// keys used above, and it names the managed type that decides whether calls are dispatched
		/// virtually or nonvirtually.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/welrevan/nixsensor_lib/WelrevanScannedColor", typeof (WelrevanScannedColor));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	}
}
