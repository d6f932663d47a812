/*
 * Defines the per-callback delegate fields that the Java-facing device listener forwards to, plus
 * the EventArgs types that carry each callback's parameters to subscribers. Each args class stores
 * its constructor values in read-only properties.
 */
using System;

namespace Com.Welrevan.Nixsensor_lib
{
    internal sealed partial class IDeviceListenerImplementor
    {
        /// <summary>
        /// A null field means nobody is subscribed, and the matching callback is dropped. __IsEmpty
        /// is true only while all nine fields are null.
        /// </summary>
        public EventHandler<ApiLockedEventArgs> OnApiLockedHandler;
        public EventHandler OnBatteryChangedHandler;
        public EventHandler<BluetoothErrorEventArgs> OnBluetoothErrorHandler;
        public EventHandler OnConnectingStartedHandler;
        public EventHandler OnDeviceDisconnectedHandler;
        public EventHandler OnDeviceReadyHandler;
        public EventHandler<ScanCompleteEventArgs> OnScanCompleteHandler;
        public EventHandler<ScanProgressEventArgs> OnScanProgressHandler;
        public EventHandler OnUsbConnectionChangedHandler;
    }

    public class ApiLockedEventArgs : EventArgs
    {
        public ApiLockedEventArgs(string p0)
        {
            this.P0 = p0;
        }

        public string P0 { get; }
    }

	public class BluetoothErrorEventArgs : EventArgs
	{
		public BluetoothErrorEventArgs(int p0, string p1)
		{
			this.P0 = p0;
			this.P1 = p1;
		}

		public int P0 { get; }

		public string P1 { get; }
	}

	public class ScanCompleteEventArgs : EventArgs
	{
		/// <summary>
		/// The list reference is stored as passed, so subscribers see the same list object the
		/// callback received.
		/// </summary>
		public ScanCompleteEventArgs(System.Collections.Generic.IList<Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> p0)
		{
			P0 = p0;
		}

		public System.Collections.Generic.IList<Com.Welrevan.Nixsensor_lib.WelrevanScannedColor> P0 { get; }
	}

	public class ScanProgressEventArgs : EventArgs
	{
		public ScanProgressEventArgs(int p0, string p1)
		{
			this.P0 = p0;
			this.P1 = p1;
		}

		public int P0 { get; }

		public string P1 { get; }
	}
}
