using Android.Runtime;

namespace Com.Variable.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.util']/interface[@name='CancelableTask']"
	[Register ("com/variable/util/CancelableTask", "", "Com.Variable.Util.ICancelableTaskInvoker")]
	public interface ICancelableTask : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util']/interface[@name='CancelableTask']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Variable.Util.ICancelableTaskInvoker, AN.Mobile.Sdk.Variable.Android")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.variable.util']/interface[@name='CancelableTask']/method[@name='isRunning' and count(parameter)=0]"
		bool IsRunning {
			// IsRunning is read across JNI on every access, so its value can change between reads
			// while the task runs or is being cancelled.
			[Register ("isRunning", "()Z", "GetIsRunningHandler:Com.Variable.Util.ICancelableTaskInvoker, AN.Mobile.Sdk.Variable.Android")]
			get;
		}

	}
}
