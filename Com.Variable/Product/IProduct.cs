/*
 * Binds the Java product interface so managed code can read a product's attributes, images, color
 * lists and identifier, and can convert it to a color through the inherited IColorable members.
 * Each Register name and JNI signature must stay in step with the Java side, or the call fails to
 * resolve at runtime. Some Java lists have a generic element type with a bound. The binding
 * exposes these as non-generic IList and records the bound only in a JavaTypeParameters attribute,
 * so callers must cast each element themselves.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Variable.Product
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']"
    [Register ("com/variable/product/Product", "", "Com.Variable.Product.IProductInvoker")]
    public interface IProduct : Com.Variable.Color.IColorable {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='getAttributes' and count(parameter)=0]"
        System.Collections.IList Attributes {
            // The Java result is a List of T bounded by ProductAttribute; the bound is metadata
            // only, so elements arrive untyped and must be cast to IProductAttribute.
            [Register ("getAttributes", "()Ljava/util/List;", "GetGetAttributesHandler:Com.Variable.Product.IProductInvoker, AN.Mobile.Sdk.Variable.Android")]
            [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.variable.product.ProductAttribute"})]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='getImages' and count(parameter)=0]"
        System.Collections.Generic.IList<string> Images {
            // The element type here is a plain Java String, so unlike the other lists this one can
            // be exposed as a typed IList<string>.
            [Register ("getImages", "()Ljava/util/List;", "GetGetImagesHandler:Com.Variable.Product.IProductInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='getProductColors' and count(parameter)=0]"
        System.Collections.IList ProductColors {
            // The elements are bounded by ProductColor. InternalProductColors below has the same
            // signature and bound but is bound as a method, because its Java name lacks the get
            // prefix that turns a getter into a property.
            [Register ("getProductColors", "()Ljava/util/List;", "GetGetProductColorsHandler:Com.Variable.Product.IProductInvoker, AN.Mobile.Sdk.Variable.Android")]
            [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.variable.product.ProductColor"})]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='getSpectralColors' and count(parameter)=0]"
        System.Collections.IList SpectralColors {
            // Bounded by SpectralProductColor, which extends IProductColor, so each element also
            // satisfies the ProductColor contract once cast.
            [Register ("getSpectralColors", "()Ljava/util/List;", "GetGetSpectralColorsHandler:Com.Variable.Product.IProductInvoker, AN.Mobile.Sdk.Variable.Android")]
            [global::Java.Interop.JavaTypeParameters (new string [] { "T extends com.variable.product.SpectralProductColor" })]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='getUUID' and count(parameter)=0]"
        string UUID {
            // This read-only string keeps the Java getter's capitalised name as it stands.
            [Register ("getUUID", "()Ljava/lang/String;", "GetGetUUIDHandler:Com.Variable.Product.IProductInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='internalProductColors' and count(parameter)=0]"
        [Register ("internalProductColors", "()Ljava/util/List;", "GetInternalProductColorsHandler:Com.Variable.Product.IProductInvoker, AN.Mobile.Sdk.Variable.Android")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.variable.product.ProductColor"})]
        System.Collections.IList InternalProductColors ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='Product']/method[@name='toMap' and count(parameter)=0]"
        [Register ("toMap", "()Ljava/util/Map;", "GetToMapHandler:Com.Variable.Product.IProductInvoker, AN.Mobile.Sdk.Variable.Android")]
        System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap ();
    }
}
