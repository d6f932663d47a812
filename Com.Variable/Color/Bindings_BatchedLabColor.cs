using System;
using Android.Runtime;

namespace Com.Variable.Color
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']"
	[Register ("com/variable/color/BatchedLabColor", "", "Com.Variable.Color.IBatchedLabColorInvoker")]
	public interface IBatchedLabColor : IColorable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='com.variable.color.ColorDelta.Types'] and parameter[2][@type='com.variable.color.LabColor']]"
		[Register ("compare", "(Lcom/variable/color/ColorDelta$Types;Lcom/variable/color/LabColor;)D", "GetCompare_Lcom_variable_color_ColorDelta_Types_Lcom_variable_color_LabColor_Handler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double Compare (Com.Variable.Color.ColorDelta.Types p0, Com.Variable.Color.ILabColor p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='getA' and count(parameter)=0]"
		[Register ("getA", "()D", "GetGetAHandler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double GetA ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='getB' and count(parameter)=0]"
		[Register ("getB", "()D", "GetGetBHandler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double GetB ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='getBatch' and count(parameter)=0]"
		string Batch {
			// The getter carries the Register attribute because a Java getter becomes a C#
			// property; the Java name "getBatch" and the JNI signature must stay exactly as
			// written or the runtime cannot bind the call.
			[Register ("getBatch", "()Ljava/lang/String;", "GetGetBatchHandler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='getIlluminant' and count(parameter)=0]"
		Com.Variable.Color.Illuminants Illuminant {
			// The return type in the JNI signature must match the Java class path of Illuminants,
			// including the package slashes, or method lookup fails at run time.
			[Register ("getIlluminant", "()Lcom/variable/color/Illuminants;", "GetGetIlluminantHandler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='getL' and count(parameter)=0]"
		[Register ("getL", "()D", "GetGetLHandler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		double GetL ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='getObserverAngle' and count(parameter)=0]"
		Com.Variable.Color.Observer ObserverAngle {
			// The property is named ObserverAngle but binds to getObserverAngle; renaming the C#
			// side is free, while the Java name in the attribute must not change.
			[Register ("getObserverAngle", "()Lcom/variable/color/Observer;", "GetGetObserverAngleHandler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.color']/interface[@name='BatchedLabColor']/method[@name='toLab' and count(parameter)=1 and parameter[1][@type='com.variable.color.Illuminants']]"
		[Register ("toLab", "(Lcom/variable/color/Illuminants;)Lcom/variable/color/LabColor;", "GetToLab_Lcom_variable_color_Illuminants_Handler:Com.Variable.Color.IBatchedLabColorInvoker, AN.Mobile.Sdk.Variable.Android")]
		Com.Variable.Color.ILabColor ToLab (Com.Variable.Color.Illuminants p0);

	}
}
