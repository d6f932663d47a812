using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Variable.Color
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.color']/interface[@name='Colorable']"
    [Register ("com/variable/color/Colorable", "", "Com.Variable.Color.IColorableInvoker")]
    public interface IColorable : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='Colorable']/method[@name='toColor' and count(parameter)=0]"
        [Register ("toColor", "()I", "GetToColorHandler:Com.Variable.Color.IColorableInvoker, AN.Mobile.Sdk.Variable.Android")]
        int ToColor ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='Colorable']/method[@name='toHex' and count(parameter)=0]"
        [Register ("toHex", "()Ljava/lang/String;", "GetToHexHandler:Com.Variable.Color.IColorableInvoker, AN.Mobile.Sdk.Variable.Android")]
        string ToHex ();
    }
}
