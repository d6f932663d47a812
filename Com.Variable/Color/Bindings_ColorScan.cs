/*
 * Declares the managed view of a Java scan interface. Each member carries a Register attribute
 * whose Java name and JNI signature must match the Java method exactly. The connector string names
 * the IColorScanInvoker handler that marshals calls across JNI. Because the interface also
 * inherits IColorable and IColorSearchTerm, one Java object answers the color conversion, search
 * term and scan calls alike. Parameterless Java getters surface as read-only properties, while
 * methods that take arguments or return arrays, such as GetRawColor with its ()[D double array
 * signature, stay methods.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Color
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.color']/interface[@name='ColorScan']"
	[Register ("com/variable/color/ColorScan", "", "Com.Variable.Color.IColorScanInvoker")]
	public interface IColorScan : IColorable, Com.Variable.Search.IColorSearchTerm {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='ColorScan']/method[@name='getAdjustedLabColor' and count(parameter)=2 and parameter[1][@type='com.variable.color.Illuminants'] and parameter[2][@type='com.variable.color.Observer']]"
		[Register ("getAdjustedLabColor", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Lcom/variable/color/LabColor;", "GetGetAdjustedLabColor_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_Handler:Com.Variable.Color.IColorScanInvoker, AN.Mobile.Sdk.Variable.Android")]
		Com.Variable.Color.ILabColor GetAdjustedLabColor (Com.Variable.Color.Illuminants p0, Com.Variable.Color.Observer p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='ColorScan']/method[@name='getModel' and count(parameter)=0]"
		string Model {
			// Only the getter is registered, so Model is read-only from C#; the
			// ()Ljava/lang/String; signature means no arguments and a java.lang.String result,
			// which is marshalled to a C# string.
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.Variable.Color.IColorScanInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='ColorScan']/method[@name='getRawColor' and count(parameter)=0]"
		[Register ("getRawColor", "()[D", "GetGetRawColorHandler:Com.Variable.Color.IColorScanInvoker, AN.Mobile.Sdk.Variable.Android")]
		double[] GetRawColor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='ColorScan']/method[@name='getSpectralCurve' and count(parameter)=0]"
		Com.Variable.Color.SpectralCurve SpectralCurve {
			// Read-only like Model; the result is the bound Java SpectralCurve class, fetched
			// through a fresh JNI call on each read.
			[Register ("getSpectralCurve", "()Lcom/variable/color/SpectralCurve;", "GetGetSpectralCurveHandler:Com.Variable.Color.IColorScanInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='ColorScan']/method[@name='toMap' and count(parameter)=0]"
		[Register ("toMap", "()Ljava/util/Map;", "GetToMapHandler:Com.Variable.Color.IColorScanInvoker, AN.Mobile.Sdk.Variable.Android")]
		System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap ();

	}
}
