/*
 * Wraps the device list from a finished discovery in an EventArgs so that a C# event handler can
 * read it back through P0.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Variable.Bluetooth
{
	public class DiscoveryEventArgs : global::System.EventArgs
	{

		public DiscoveryEventArgs (global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothDevice> p0)
		{
			// Keeps the reference as given, with no copy and no null check.
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothDevice> p0;
		public global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothDevice> P0 {
			get { return p0; }
		}
	}
}
