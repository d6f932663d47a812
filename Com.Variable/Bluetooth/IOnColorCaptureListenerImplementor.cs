/*
 * Turns the two Java callbacks, onColorCapture and onSpectrumCapture, into separate .NET events.
 * Constructing the implementor creates its Java peer. Each incoming call wraps the instrument and
 * the scan in its own event args type and raises the matching handler with the stored sender. The
 * two handlers are independent: a subscriber to one never receives calls to the other, and a call
 * whose handler is unset is dropped.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
    /// <summary>
    /// Event args for the <see cref="IOnColorCaptureListener.OnColorCapture"/>
    /// event.
    /// </summary>
    public class ColorCaptureEventArgs : global::System.EventArgs {
        /// <summary>
        /// ColorCaptureEventArgs and SpectrumCaptureEventArgs hold the same two values, instrument
        /// first and scan second, in Java parameter order. Only the args type shows which callback
        /// produced them.
        /// </summary>
        private global::Com.Variable.Bluetooth.IColorInstrument p0;
        private global::Com.Variable.Color.IColorScan p1;

        public ColorCaptureEventArgs (global::Com.Variable.Bluetooth.IColorInstrument p0, global::Com.Variable.Color.IColorScan p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public global::Com.Variable.Bluetooth.IColorInstrument P0 {
            get { return p0; }
        }

        public global::Com.Variable.Color.IColorScan P1 {
            get { return p1; }
        }
    }

    /// <summary>
    /// Event args for the <see cref="IOnColorCaptureListener.OnSpectrumCapture"/>
    /// event.
    /// </summary>
    public class SpectrumCaptureEventArgs : global::System.EventArgs {
        /// <summary>
        /// Same layout as ColorCaptureEventArgs. Only OnSpectrumCapture creates instances of this
        /// type.
        /// </summary>
        private global::Com.Variable.Bluetooth.IColorInstrument p0;
        private global::Com.Variable.Color.IColorScan p1;

        public SpectrumCaptureEventArgs (global::Com.Variable.Bluetooth.IColorInstrument p0, global::Com.Variable.Color.IColorScan p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public global::Com.Variable.Bluetooth.IColorInstrument P0 {
            get { return p0; }
        }

        public global::Com.Variable.Color.IColorScan P1 {
            get { return p1; }
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnColorCaptureListener']"
    [global::Android.Runtime.Register ("mono/com/variable/bluetooth/OnColorCaptureListenerImplementor")]
    internal sealed class IOnColorCaptureListenerImplementor : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnColorCaptureListener {
        /// <summary>
        /// Handler invoked when the <see cref="OnColorCapture"/> method is invoked.
        /// </summary>
        /// <remarks>
        ///   <format type="text/markdown"><![CDATA[[Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnColorCaptureListener']/method[@name='onColorCapture' and count(parameter)=2 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='com.variable.color.ColorScan']]"]]></format>
        /// </remarks>
        public global::System.EventHandler<global::Com.Variable.Bluetooth.ColorCaptureEventArgs>? OnColorCaptureHandler;

        /// <summary>
        /// Handler invoked when the <see cref="OnSpectrumCapture"/> method is invoked.
        /// </summary>
        /// <remarks>
        ///   <format type="text/markdown"><![CDATA[[Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnColorCaptureListener']/method[@name='onSpectrumCapture' and count(parameter)=2 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='com.variable.color.ColorScan']]"]]></format>
        /// </remarks>
        public global::System.EventHandler<global::Com.Variable.Bluetooth.SpectrumCaptureEventArgs>? OnSpectrumCaptureHandler;

        /// <summary>
        /// Passed as the sender to both handlers, so subscribers see the object supplied at
        /// construction rather than this implementor.
        /// </summary>
        object sender;

        public IOnColorCaptureListenerImplementor (object? sender) :
        base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/variable/bluetooth/OnColorCaptureListenerImplementor", "()V", global::System.Array.Empty<JValue>()),
            JniHandleOwnership.TransferLocalRef)
        {
            // The Java object was allocated in the base call with the no-argument signature ()V.
            // FinishCreateInstance runs its constructor now that the handle is owned by this peer.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", global::System.Array.Empty<JValue>());
            this.sender = sender;
        }

        internal static bool __IsEmpty (IOnColorCaptureListenerImplementor value)
        {
            // Returns true only when both handlers are unset. One attached handler is enough for
            // the listener to count as in use.
            return value.OnColorCaptureHandler is null && value.OnSpectrumCaptureHandler is null;
        }

        public void OnColorCapture (global::Com.Variable.Bluetooth.IColorInstrument? p0, global::Com.Variable.Color.IColorScan? p1)
        {
            // A local copy of the handler means a concurrent unsubscribe cannot make the
            // invocation hit null after the check.
            global::System.EventHandler<global::Com.Variable.Bluetooth.ColorCaptureEventArgs>? handlers = OnColorCaptureHandler;
            if (handlers is not null)
                handlers (this.sender, new global::Com.Variable.Bluetooth.ColorCaptureEventArgs (p0, p1));
        }

        public void OnSpectrumCapture (global::Com.Variable.Bluetooth.IColorInstrument? p0, global::Com.Variable.Color.IColorScan? p1)
        {
            // Same snapshot pattern as OnColorCapture, but it raises OnSpectrumCaptureHandler with
            // SpectrumCaptureEventArgs.
            global::System.EventHandler<global::Com.Variable.Bluetooth.SpectrumCaptureEventArgs>? handlers = OnSpectrumCaptureHandler;
            if (handlers is not null)
                handlers (this.sender, new global::Com.Variable.Bluetooth.SpectrumCaptureEventArgs (p0, p1));
        }

    }
}
