using System;
using Android.Runtime;

namespace Com.Variable.Color
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']"
	[Register ("com/variable/color/LabColor", "", "Com.Variable.Color.ILabColorInvoker")]
	public interface ILabColor : IColorable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='com.variable.color.ColorDelta.Types'] and parameter[2][@type='com.variable.color.LabColor']]"
		[Register ("compare", "(Lcom/variable/color/ColorDelta$Types;Lcom/variable/color/LabColor;)D", "GetCompare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_Handler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double Compare (Com.Variable.Color.ColorDelta.Types p0, Com.Variable.Color.ILabColor p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='getA' and count(parameter)=0]"
		[Register ("getA", "()D", "GetGetAHandler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double GetA ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='getB' and count(parameter)=0]"
		[Register ("getB", "()D", "GetGetBHandler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double GetB ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='getIlluminant' and count(parameter)=0]"
		Com.Variable.Color.Illuminants Illuminant {
			// Both IBatchedLabColor and ILabColor register getIlluminant, but each names its own
			// invoker in the connector string, so the two must not be merged into one handler.
			[Register ("getIlluminant", "()Lcom/variable/color/Illuminants;", "GetGetIlluminantHandler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='getL' and count(parameter)=0]"
		[Register ("getL", "()D", "GetGetLHandler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double GetL ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='getObserverAngle' and count(parameter)=0]"
		Com.Variable.Color.Observer ObserverAngle {
			// The connector after the colon names the invoker type and the assembly; if the
			// assembly is renamed, every connector string has to be updated with it.
			[Register ("getObserverAngle", "()Lcom/variable/color/Observer;", "GetGetObserverAngleHandler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='toLab' and count(parameter)=1 and parameter[1][@type='com.variable.color.Illuminants']]"
		[Register ("toLab", "(Lcom/variable/color/Illuminants;)Lcom/variable/color/LabColor;", "GetToLab_Lcom_variable_color_Illuminants_Handler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		Com.Variable.Color.ILabColor ToLab (Com.Variable.Color.Illuminants p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='LabColor']/method[@name='toMap' and count(parameter)=0]"
		[Register ("toMap", "()Ljava/util/Map;", "GetToMapHandler:Com.Variable.Color.ILabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap ();

	}
}
