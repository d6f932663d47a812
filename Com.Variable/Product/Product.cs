/*
 * Gives managed code a way to obtain Java Product objects. Create turns its string into a JNI
 * local reference, calls the static Java create method through _members, and wraps the returned
 * reference as IProduct.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Variable.Product {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']"
	[global::Android.Runtime.Register ("com/variable/product/Product", DoNotGenerateAcw=true)]
	public abstract class Product : global::Java.Lang.Object {
		/// <summary>
		/// Internal, so code outside this assembly cannot subclass or construct Product.
		/// </summary>
		internal Product () {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Lcom/variable/product/Product;", "")]
		public static unsafe global::Com.Variable.Product.IProduct Create (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;)Lcom/variable/product/Product;", __args);
				// TransferLocalRef passes ownership of the returned local reference to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Variable.Product.IProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static JniPeerMembers _members = new JniPeerMembers ("com/variable/product/Product", typeof (Product));
	}
}
