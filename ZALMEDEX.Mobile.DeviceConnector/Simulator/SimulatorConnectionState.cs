namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    /// <summary>
    /// State of the connection
    /// </summary>
    public enum SimulatorConnectionState
    {
        /// <summary>
        /// We do not have a connection (no sensors are connected).
        /// </summary>
        Disconnected = 1,

        /// <summary>
        /// Device scanner is scanning for a device to conect to.
        /// </summary>
        ScanningForDevices = 2,

        /// <summary>
        /// Connecting to specified device.
        /// </summary>
        ConnectingToDevice = 3,

        /// <summary>
        /// Waiting
        /// </summary>
        AwaitingConfirmation = 4,

        /// <summary>
        /// Getting calibration data from device
        /// </summary>
        GettingCalibration = 5,

        /// <summary>
        /// Connected to a device
        /// </summary>
        DeviceReady = 6,


        /// <summary>
        /// Scanning for connected device has finished. If DiscoveredDevices is empty, no devices were found.
        /// </summary>
        FinishedScanningForDevices = 100,
    }
}
