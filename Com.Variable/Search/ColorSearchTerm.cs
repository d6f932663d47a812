/*
 * Binds the Java color search term, the common contract that IColorScan and IProductColor both
 * inherit. It exposes one adjusted Lab color and, for a given illuminant and observer, a list of
 * batched Lab colors. That list is returned as a non-generic IList, with its BatchedLabColor bound
 * held only in JavaTypeParameters, so each element must be cast to IBatchedLabColor.
 */
using System;
using Android.Runtime;
using ILabColor = Com.Variable.Color.ILabColor;
using Illuminants = Com.Variable.Color.Illuminants;
using Object = Java.Lang.Object;
using Observer = Com.Variable.Color.Observer;

namespace Com.Variable.Search
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.search']/interface[@name='ColorSearchTerm']"
	[Register ("com/variable/search/ColorSearchTerm", "", "Com.Variable.Search.IColorSearchTermInvoker")]
	public interface IColorSearchTerm : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/interface[@name='ColorSearchTerm']/method[@name='getAdjustedLabColor' and count(parameter)=0]"
		Com.Variable.Color.ILabColor AdjustedLabColor {
			// This parameterless getter is separate from IColorScan.GetAdjustedLabColor, which
			// takes an illuminant and an observer, so a scan object exposes both forms.
			[Register ("getAdjustedLabColor", "()Lcom/variable/color/LabColor;", "GetGetAdjustedLabColorHandler:Com.Variable.Search.IColorSearchTermInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.search']/interface[@name='ColorSearchTerm']/method[@name='getBatchedLabColors' and count(parameter)=2 and parameter[1][@type='com.variable.color.Illuminants'] and parameter[2][@type='com.variable.color.Observer']]"
		[Register ("getBatchedLabColors", "(Lcom/variable/color/Illuminants;Lcom/variable/color/Observer;)Ljava/util/List;", "GetGetBatchedLabColors_Lcom_variable_color_Illuminants_Lcom_variable_color_Observer_Handler:Com.Variable.Search.IColorSearchTermInvoker, AN.Mobile.Sdk.Variable.Android")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.variable.color.BatchedLabColor"})]
		System.Collections.IList GetBatchedLabColors (Com.Variable.Color.Illuminants p0, Com.Variable.Color.Observer p1);

	}
}
