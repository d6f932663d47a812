using Android.Runtime;

namespace Com.Variable.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.util']/interface[@name='ProgressListener']"
	[Register ("com/variable/util/ProgressListener", "", "Com.Variable.Util.IProgressListenerInvoker")]
	public interface IProgressListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util']/interface[@name='ProgressListener']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onProgress", "(I)V", "GetOnProgress_IHandler:Com.Variable.Util.IProgressListenerInvoker, AN.Mobile.Sdk.Variable.Android")]
		void OnProgress (int p0);

	}
}
