/*
 * Delivers the Java onDeviceReady callback to managed code as a .NET event. Constructing the
 * implementor creates its Java peer. When Java calls OnDeviceReady, the instrument is wrapped in
 * DeviceReadyEventArgs and Handler is raised with the sender given at construction. Without a
 * handler, the call is ignored.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
    /// <summary>
    /// Event args for the <see cref="IOnDeviceReadyListener.OnDeviceReady"/>
    /// event.
    /// </summary>
    public class DeviceReadyEventArgs : global::System.EventArgs {
        /// <summary>
        /// The single value passed with the callback, stored exactly as received.
        /// </summary>
        private global::Com.Variable.Bluetooth.IColorInstrument p0;

        public DeviceReadyEventArgs (global::Com.Variable.Bluetooth.IColorInstrument p0)
        {
            this.p0 = p0;
        }

        public global::Com.Variable.Bluetooth.IColorInstrument P0 {
            get { return p0; }
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDeviceReadyListener']"
    [global::Android.Runtime.Register ("mono/com/variable/bluetooth/OnDeviceReadyListenerImplementor")]
	internal sealed class IOnDeviceReadyListenerImplementor : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnDeviceReadyListener {
		/// <summary>
		/// Handler invoked when the <see cref="OnDeviceReady"/> method is invoked.
		/// </summary>
		/// <remarks>
		///   <format type="text/markdown"><![CDATA[[Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDeviceReadyListener']/method[@name='onDeviceReady' and count(parameter)=1 and parameter[1][@type='com.variable.bluetooth.ColorInstrument']]"]]></format>
		/// </remarks>
		public global::System.EventHandler<global::Com.Variable.Bluetooth.DeviceReadyEventArgs>? Handler;

		/// <summary>
		/// Used as the sender for Handler, so subscribers see the object supplied at construction.
		/// </summary>
		object sender;

		public IOnDeviceReadyListenerImplementor (object? sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/variable/bluetooth/OnDeviceReadyListenerImplementor", "()V", global::System.Array.Empty<JValue>()),
				JniHandleOwnership.TransferLocalRef)
		{
			// The base call allocates the Java object for signature ()V and hands its local
			// reference to the base. This line runs the Java constructor on that handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", global::System.Array.Empty<JValue>());
			this.sender = sender;
		}

		internal static bool __IsEmpty (IOnDeviceReadyListenerImplementor value)
		{
			// Returns true when nothing is subscribed, which shows the listener would drop every
			// callback.
			return value.Handler is null;
		}

		public void OnDeviceReady (global::Com.Variable.Bluetooth.IColorInstrument? p0)
		{
			// Handler is copied to a local so a concurrent unsubscribe between the check and the
			// call cannot cause a null invocation.
			global::System.EventHandler<global::Com.Variable.Bluetooth.DeviceReadyEventArgs>? handlers = Handler;
			if (handlers is not null)
				handlers (this.sender, new global::Com.Variable.Bluetooth.DeviceReadyEventArgs (p0));
		}
	}

}
