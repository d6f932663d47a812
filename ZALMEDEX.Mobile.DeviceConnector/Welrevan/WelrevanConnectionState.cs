namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// State of the Welrevan Connection layer
    /// </summary>
    public enum WelrevanConnectionState
    {
        /// <summary>
        /// We do not have a connection (no sensors are connected).
        /// </summary>
        Disconnected = 1,

        /// <summary>
        /// Device scanner is scanning for a Welrevan device to conect to.
        /// </summary>
        ScanningForDevices = 2,

        /// <summary>
        /// Connecting to specified device.
        /// </summary>
        ConnectingToDevice = 3,

        /// <summary>
        /// Connected to a Welrevan device
        /// </summary>
        DeviceReady = 6,


        // ConnectionObserver application-defined error codes.
        // These codes are from the Welrevan Framework, using it's application define space of 100 through 200

        /// <summary>
        /// Scanning for connected device has finished. If DiscoveredDevices is empty, no devices were found.
        /// </summary>
        FinishedScanningForDevices = 100,

        /// <summary>
        /// The Device Scanner is not authorized to connect to a device.
        /// </summary>
        ScannerUnauthorized = 101,


        /// <summary>
        /// The Device Scanner doesn't support this device.
        /// </summary>
        ScannerUnsupported = 102,


        /// <summary>
        /// Currently connected device is incompatible with the Device Scanner
        /// </summary>
        DeviceIncompatible = 103
    }
}
