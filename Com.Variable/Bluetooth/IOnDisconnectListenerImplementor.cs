/*
 * Delivers the Java onDisconnect callback to managed code as a .NET event. The callback's argument
 * is an Android BluetoothDevice. Constructing the implementor creates its Java peer. When Java
 * calls OnDisconnect, the device is wrapped in DisconnectEventArgs and Handler is raised with the
 * sender given at construction. If no handler is attached, nothing happens.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
    /// <summary>
    /// Event args for the <see cref="IOnDisconnectListener.OnDisconnect"/>
    /// event.
    /// </summary>
    public class DisconnectEventArgs : global::System.EventArgs {
        /// <summary>
        /// Holds the device from the callback exactly as passed in.
        /// </summary>
        private global::Android.Bluetooth.BluetoothDevice p0;

        public DisconnectEventArgs (global::Android.Bluetooth.BluetoothDevice p0)
        {
            this.p0 = p0;
        }

        public global::Android.Bluetooth.BluetoothDevice P0 {
            get { return p0; }
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDisconnectListener']"
    [global::Android.Runtime.Register ("mono/com/variable/bluetooth/OnDisconnectListenerImplementor")]
    internal sealed class IOnDisconnectListenerImplementor : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnDisconnectListener {
        /// <summary>
        /// Handler invoked when the <see cref="OnDisconnect"/> method is invoked.
        /// </summary>
        /// <remarks>
        ///   <format type="text/markdown"><![CDATA[[Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnDisconnectListener']/method[@name='onDisconnect' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"]]></format>
        /// </remarks>
        public global::System.EventHandler<global::Com.Variable.Bluetooth.DisconnectEventArgs>? Handler;

        /// <summary>
        /// Passed to Handler as the sender, so subscribers see the object supplied at construction
        /// rather than this implementor.
        /// </summary>
        object sender;

        public IOnDisconnectListenerImplementor (object? sender) :
        base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/variable/bluetooth/OnDisconnectListenerImplementor", "()V", global::System.Array.Empty<JValue>()),
            JniHandleOwnership.TransferLocalRef)
        {
            // The Java object was allocated in the base call with signature ()V, and its local
            // reference was handed over. This line runs the Java constructor on that handle.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", global::System.Array.Empty<JValue>());
            this.sender = sender;
        }

        internal static bool __IsEmpty (IOnDisconnectListenerImplementor value)
        {
            // Returns true when no handler is attached, meaning every disconnect callback would be
            // dropped.
            return value.Handler is null;
        }

        public void OnDisconnect (global::Android.Bluetooth.BluetoothDevice? p0)
        {
            // A snapshot of Handler, so a concurrent unsubscribe cannot set it to null between the
            // check and the invocation.
            global::System.EventHandler<global::Com.Variable.Bluetooth.DisconnectEventArgs>? handlers = Handler;
            if (handlers is not null)
                handlers (this.sender, new global::Com.Variable.Bluetooth.DisconnectEventArgs (p0));
        }
    }

}
