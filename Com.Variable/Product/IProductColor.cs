/*
 * Binds a Java product color that is both a color, through IColorable, and a search term, through
 * IColorSearchTerm. One instance can therefore yield a hex string or int color and also supply
 * adjusted and batched Lab colors for a search. All of its own members are read-only properties
 * mapped from Java getters.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;

namespace Com.Variable.Product
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductColor']"
    [Register ("com/variable/product/ProductColor", "", "Com.Variable.Product.IProductColorInvoker")]
    public interface IProductColor : Com.Variable.Color.IColorable, Com.Variable.Search.IColorSearchTerm {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductColor']/method[@name='getBatch' and count(parameter)=0]"
        string Batch {
            // Uses the same getBatch name and signature as the Batch property on IBatchedLabColor,
            // but each interface registers its own invoker handler, so the two are bound
            // independently.
            [Register ("getBatch", "()Ljava/lang/String;", "GetGetBatchHandler:Com.Variable.Product.IProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductColor']/method[@name='getIndex' and count(parameter)=0]"
        int Index {
            [Register ("getIndex", "()I", "GetGetIndexHandler:Com.Variable.Product.IProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductColor']/method[@name='getModel' and count(parameter)=0]"
        string Model {
            // This mirrors IColorScan.Model in name and signature, but resolves through
            // IProductColorInvoker.
            [Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.Variable.Product.IProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductColor']/method[@name='getName' and count(parameter)=0]"
        string Name {
            // The string result comes from getName through its own JNI call on each read.
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Variable.Product.IProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='ProductColor']/method[@name='getPercentageMakeup' and count(parameter)=0]"
        double PercentageMakeup {
            // The result is a Java double (signature ()D), and nothing in the binding limits its
            // range.
            [Register ("getPercentageMakeup", "()D", "GetGetPercentageMakeupHandler:Com.Variable.Product.IProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }
    }
}
