namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Scan status
    /// </summary>
    public enum WelrevanDeviceScanStatus
    {
        /// <summary>
        /// Hit the trigger to perform the next scan
        /// </summary>
        NextScan = 0,

        /// <summary>
        /// Ambient light level is within an acceptable range
        /// </summary>
        AmbientOk = 1,

        /// <summary>
        /// Error: ambiend light was detected
        /// </summary>
        ErrorAmbient = 2,

        /// <summary>
        /// No calibration on this device
        /// </summary>
        ErrorCalibrationUnavailable = 3,

        /// <summary>
        /// internal calibration error
        /// </summary>
        ErrorCalibrationInvalid = 4
    }
}
