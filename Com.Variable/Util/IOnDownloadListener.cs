using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Variable.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.util']/interface[@name='OnDownloadListener']"
	[Register ("com/variable/util/OnDownloadListener", "", "Com.Variable.Util.IOnDownloadListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string [] {"T"})]
	public interface IOnDownloadListener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util']/interface[@name='OnDownloadListener']/method[@name='onDownloadSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
        [Register("onDownloadSuccess", "(Ljava/lang/Object;)V", "GetOnDownloadSuccess_Ljava_lang_Object_Handler:Com.Variable.Util.IOnDownloadListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
        void OnDownloadSuccess(global::Java.Lang.Object p0);

    }
}
