using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Variable.Error
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.error']/interface[@name='OnErrorListener']"
	[Register ("com/variable/error/OnErrorListener", "", "Com.Variable.Error.IOnErrorListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.variable.error.VariableException"})]
	public interface IOnErrorListener : IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.error']/interface[@name='OnErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='T']]"
        [Register("onError", "(Lcom/variable/error/VariableException;)V", "GetOnError_Lcom_variable_error_VariableException_Handler:Com.Variable.Error.IOnErrorListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
        void OnError(global::Java.Lang.Object p0);
	}
}
