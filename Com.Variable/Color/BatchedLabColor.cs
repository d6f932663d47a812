/*
 * Exposes the Java class com/variable/color/BatchedLabColor to managed code through one static
 * factory. Create hands a managed dictionary to the Java create method and wraps the Java object
 * it returns as IBatchedLabColor, using the JNI class and method lookups cached in the shared
 * _members field. The second class is registered to the same Java class, but its private
 * constructor means only code inside it can create or derive from it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Variable.Color;
namespace Com.Variable.Color
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.variable.color']/class[@name='BatchedLabColor']"
    [global::Android.Runtime.Register("com/variable/color/BatchedLabColor", DoNotGenerateAcw = true)]
    public abstract class BatchedLabColor : global::Java.Lang.Object
    {

        /// <summary>
        /// Internal, so only code in this assembly can derive from the type.
        /// </summary>
        internal BatchedLabColor() { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/class[@name='BatchedLabColor']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register("create", "(Ljava/util/Map;)Lcom/variable/color/BatchedLabColor;", "")]
        public static unsafe global::Com.Variable.Color.IBatchedLabColor Create(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            const string __id = "create.(Ljava/util/Map;)Lcom/variable/color/BatchedLabColor;";
            // Builds a Java Map local reference from p0; the finally block deletes it after the
            // call, including when the Java method throws.
            var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so the
                // caller has nothing to release.
                return global::Java.Lang.Object.GetObject<global::Com.Variable.Color.IBatchedLabColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/variable/color/BatchedLabColor", typeof(BatchedLabColor));
    }

    [global::System.ObsoleteAttribute(@"Use the 'BatchedLabColor' type. This type will be removed in a future release.")]
    [global::Android.Runtime.Register("com/variable/color/BatchedLabColor", DoNotGenerateAcw = true)]
    public abstract class BatchedLabColorConsts : global::Com.Variable.Color.BatchedLabColor
    {

        private BatchedLabColorConsts()
        {
        }
    }
}
