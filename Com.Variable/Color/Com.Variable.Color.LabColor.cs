/*
 * Exposes a Java class to .NET code as an abstract managed type whose only member is a static
 * factory. The factory turns a dictionary into a Java map, calls the Java side through JNI, and
 * wraps the result as an ILabColor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Variable.Color {

	[global::Android.Runtime.Register ("com/variable/color/LabColor", DoNotGenerateAcw=true)]
	public abstract class LabColor : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class binding that the static call in Create is made through.
		/// </summary>
		static JniPeerMembers _members = new JniPeerMembers ("com/variable/color/LabColor", typeof (LabColor));

		internal LabColor ()
		{
		}

		[Register ("create", "(Ljava/util/Map;)Lcom/variable/color/LabColor;", "")]
		public static unsafe global::Com.Variable.Color.ILabColor Create (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0)
		{
			// The map exists only as a local JNI reference, so the finally block deletes it
			// whether or not the Java call throws.
			var __p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/util/Map;)Lcom/variable/color/LabColor;", __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns its release.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.ILabColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

	}

	[global::System.Obsolete ("Use the 'LabColor' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/variable/color/LabColor", DoNotGenerateAcw=true)]
	public abstract class LabColorConsts : global::Com.Variable.Color.LabColor {
		private LabColorConsts ()
		{
		}

	}
}
