/*
 * Delivers the Java onChargeIndication callback to managed code as a .NET event. Constructing the
 * implementor also creates its Java peer under the registered name. When Java calls
 * OnChargeIndication, the three arguments are wrapped in ChargingIndicationEventArgs and Handler
 * is raised with the sender given at construction. If no handler is attached, the call does
 * nothing.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
    /// <summary>
    /// Event args for the <see cref="IOnChargingIndicationListener.OnChargeIndication"/>
    /// event.
    /// </summary>
    public class ChargingIndicationEventArgs : global::System.EventArgs {
        private global::Com.Variable.Bluetooth.IColorInstrument p0;
        private bool p1;
        private bool p2;

        /// <summary>
        /// The arguments are kept in the same order as the Java method's parameters, so P0, P1 and
        /// P2 match them one to one.
        /// </summary>
        public ChargingIndicationEventArgs (global::Com.Variable.Bluetooth.IColorInstrument p0, bool p1, bool p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public global::Com.Variable.Bluetooth.IColorInstrument P0 {
            get { return p0; }
        }

        public bool P1 {
            get { return p1; }
        }

        public bool P2 {
            get { return p2; }
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnChargingIndicationListener']"
    [global::Android.Runtime.Register ("mono/com/variable/bluetooth/OnChargingIndicationListenerImplementor")]
    internal sealed class IOnChargingIndicationListenerImplementor : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnChargingIndicationListener {
		/// <summary>
		/// Handler invoked when the <see cref="OnChargeIndication"/> method is invoked.
		/// </summary>
		/// <remarks>
		///   <format type="text/markdown"><![CDATA[[Metadata.xml XPath method reference: path="/api/package[@name='com.variable.bluetooth']/interface[@name='OnChargingIndicationListener']/method[@name='onChargeIndication' and count(parameter)=3 and parameter[1][@type='com.variable.bluetooth.ColorInstrument'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"]]></format>
		/// </remarks>
		public global::System.EventHandler<global::Com.Variable.Bluetooth.ChargingIndicationEventArgs>? Handler;

		/// <summary>
		/// Handler receives this object as its sender, not the implementor, so subscribers see the
		/// object supplied at construction.
		/// </summary>
		object sender;

		public IOnChargingIndicationListenerImplementor (object? sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/variable/bluetooth/OnChargingIndicationListenerImplementor", "()V", global::System.Array.Empty<JValue>()),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance allocates the Java object for the no-argument signature ()V.
			// TransferLocalRef hands the returned local reference to the base.
			// FinishCreateInstance then runs that constructor on the handle, which is now bound to
			// this peer.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", global::System.Array.Empty<JValue>());
			this.sender = sender;
		}

		/// <summary>
		/// Returns true when no handler is attached, which tells a caller that this listener would
		/// ignore every callback.
		/// </summary>
		internal static bool __IsEmpty (IOnChargingIndicationListenerImplementor value)
		{
			return value.Handler is null;
		}

		public void OnChargeIndication (global::Com.Variable.Bluetooth.IColorInstrument? p0, bool p1, bool p2)
		{
			// Handler is read once into a local, so a concurrent unsubscribe cannot set it to null
			// between the check and the call.
			global::System.EventHandler<global::Com.Variable.Bluetooth.ChargingIndicationEventArgs>? handlers = Handler;
			if (handlers is not null)
				handlers (this.sender, new global::Com.Variable.Bluetooth.ChargingIndicationEventArgs (p0, p1, p2));
		}

	}

}
