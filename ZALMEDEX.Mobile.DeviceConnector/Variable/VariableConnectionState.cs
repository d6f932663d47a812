namespace ZALMEDEX.Mobile.DeviceConnector.Variable
{
    /// <summary>
    /// Numbers 1 to 6 and 100 match ConnectionState, which lets states be mapped by value.
    /// </summary>
    public enum VariableConnectionState
    {
        /// <summary>
        /// We do not have a connection (no devices are connected).
        /// </summary>
        Disconnected = 1,

        /// <summary>
        /// SDK is scanning for a device to conect to.
        /// </summary>
        ScanningForDevices = 2,

        /// <summary>
        /// Connecting to specified device.
        /// </summary>
        ConnectingToDevices = 3,

        /// <summary>
        /// Awaiting confirmation to connect (ColorMuse only)
        /// </summary>
        AwaitingConfirmation = 4,

        /// <summary>
        /// Getting calibration data from a connected device.
        /// </summary>
        GettingCalibration = 5,

        /// <summary>
        /// Connected to a VariableColor device
        /// </summary>
        DeviceReady = 6,


        /// <summary>
        /// Scanning for device has completed. If DiscoveredDevices is empty, no devices of the specified type were found.
        /// </summary>
        FinishedScanningForDevices = 100
    }
}
