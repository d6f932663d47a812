/*
 * Extends IProductColor with spectral data: a spectral curve and a Lab conversion. Unlike
 * ILabColor.ToLab, which takes only an illuminant, ToLab here takes both an illuminant and an
 * observer. ToMap is declared with a connector that points at ISpectralProductColorInvoker, so a
 * map request through this interface is dispatched by that invoker. Because it inherits
 * IProductColor, a spectral color also carries Batch, Index, Model, Name and PercentageMakeup and
 * acts as a color search term.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using ILabColor = Com.Variable.Color.ILabColor;
using Illuminants = Com.Variable.Color.Illuminants;
using Object = Java.Lang.Object;
using Observer = Com.Variable.Color.Observer;
using SpectralCurve = Com.Variable.Color.SpectralCurve;

namespace Com.Variable.Product
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.product']/interface[@name='SpectralProductColor']"
    [Register ("com/variable/product/SpectralProductColor", "", "Com.Variable.Product.ISpectralProductColorInvoker")]
    public interface ISpectralProductColor : IProductColor {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='SpectralProductColor']/method[@name='getSpectralCurve' and count(parameter)=0]"
        Com.Variable.Color.SpectralCurve SpectralCurve {
            // Same Java name and signature as IColorScan.SpectralCurve, but bound separately
            // through this interface's own invoker handler.
            [Register ("getSpectralCurve", "()Lcom/variable/color/SpectralCurve;", "GetGetSpectralCurveHandler:Com.Variable.Product.ISpectralProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='SpectralProductColor']/method[@name='toLab' and count(parameter)=2 and parameter[1][@type='com.variable.color.Illuminants'] and parameter[2][@type='com.variable.color.Observer']]"
        [Register ("toLab", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Lcom/variable/color/LabColor;", "GetToLab_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_Handler:Com.Variable.Product.ISpectralProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
        Com.Variable.Color.ILabColor ToLab (Com.Variable.Color.Illuminants p0, Com.Variable.Color.Observer p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.product']/interface[@name='SpectralProductColor']/method[@name='toMap' and count(parameter)=0]"
        [Register ("toMap", "()Ljava/util/Map;", "GetToMapHandler:Com.Variable.Product.ISpectralProductColorInvoker, AN.Mobile.Sdk.Variable.Android")]
        System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap ();

    }
}
