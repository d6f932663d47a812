/*
 * Obsolete abstract subtype bound to the same Java Product type; its private constructor blocks
 * construction and outside subclassing, leaving only Product's inherited static Create.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Variable.Product {
	[Obsolete ("Use the 'Product' type. This type will be removed in a future release.")]
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']"
	[global::Android.Runtime.Register ("com/variable/product/Product", DoNotGenerateAcw=true)]
	public abstract class ProductConsts : Product {

		private ProductConsts () {}
	}
}
