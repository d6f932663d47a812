/*
 * Binds a Java product attribute that exposes four read-only strings (Key, Value, TranslatedKey,
 * TranslatedValue), a boolean flag and a map view. It derives only from IJavaObject, not
 * IColorable, so an attribute offers no color conversion. Each getter carries its own Register
 * attribute because JNI binding is done per accessor. The C# property names can change freely, but
 * every Register name and signature must match the Java method for the invoker lookup to succeed.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Product
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductAttribute']"
    [Register ("com/variable/product/ProductAttribute", "", "Com.Variable.Product.IProductAttributeInvoker")]
    public interface IProductAttribute : IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductAttribute']/method[@name='isFilterAttribute' and count(parameter)=0]"
        bool IsFilterAttribute {
            // A Java boolean getter prefixed with is binds to a property of the same name; the ()Z
            // signature marks a JNI boolean result.
            [Register ("isFilterAttribute", "()Z", "GetIsFilterAttributeHandler:Com.Variable.Product.IProductAttributeInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductAttribute']/method[@name='getKey' and count(parameter)=0]"
        string Key {
            // Each of the four string properties is a separate Java call, so reading Key and
            // TranslatedKey crosses the JNI boundary twice.
            [Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Variable.Product.IProductAttributeInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductAttribute']/method[@name='getTranslatedKey' and count(parameter)=0]"
        string TranslatedKey {
            // Same ()Ljava/lang/String; signature as Key; only the Java method name tells the two
            // apart.
            [Register ("getTranslatedKey", "()Ljava/lang/String;", "GetGetTranslatedKeyHandler:Com.Variable.Product.IProductAttributeInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductAttribute']/method[@name='getTranslatedValue' and count(parameter)=0]"
        string TranslatedValue {
            // Registered against getTranslatedValue; it pairs with TranslatedKey the way Value
            // pairs with Key.
            [Register ("getTranslatedValue", "()Ljava/lang/String;", "GetGetTranslatedValueHandler:Com.Variable.Product.IProductAttributeInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductAttribute']/method[@name='getValue' and count(parameter)=0]"
        string Value {
            // The Java name getValue maps to the Value property; the get prefix is dropped on the
            // C# side.
            [Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Com.Variable.Product.IProductAttributeInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductAttribute']/method[@name='toMap' and count(parameter)=0]"
        [Register("toMap", "()Ljava/util/Map;", "GetToMapHandler:Com.Variable.Product.IProductAttributeInvoker, AN.Mobile.Sdk.Variable.Android")]
        System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap();
    }
}
