/*
 * Java-visible object that forwards OnDiscoveryComplete to its Handler delegate. It passes along
 * the sender given at construction and the device list wrapped in DiscoveryEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	[global::Android.Runtime.Register ("mono/com/variable/bluetooth/OnDiscoveryListenerImplementor")]
	internal sealed class IOnDiscoveryListenerImplementor : global::Java.Lang.Object, global::Com.Variable.Bluetooth.IOnDiscoveryListener
	{

		object sender;

		/// <summary>
		/// StartCreateInstance makes the Java peer with the no-argument constructor ()V.
		/// FinishCreateInstance then runs that constructor once this object owns the handle.
		/// </summary>
		public IOnDiscoveryListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/variable/bluetooth/OnDiscoveryListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		public global::System.EventHandler<global::Com.Variable.Bluetooth.DiscoveryEventArgs> Handler;

		/// <summary>
		/// True when no handler is attached, i.e. every subscriber has been removed.
		/// </summary>
		internal static bool __IsEmpty (IOnDiscoveryListenerImplementor value)
		{
			return value.Handler == null;
		}

#pragma warning disable 0169

		public void OnDiscoveryComplete (global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothDevice> p0)
		{
			// Copying Handler into a local means an unsubscribe between the null check and the
			// call cannot cause a NullReferenceException. With no handler attached, the list is
			// simply dropped.
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new global::Com.Variable.Bluetooth.DiscoveryEventArgs (p0));
		}

#pragma warning restore 0169
	}
}
