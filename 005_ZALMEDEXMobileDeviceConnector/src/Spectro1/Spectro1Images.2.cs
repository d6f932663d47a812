namespace ZALMEDEX.Mobile.DeviceConnector.Spectro1
{
    /// <summary>
    /// Follows the same four image steps as MuseImages: default, button, calibrate and connected.
    /// </summary>
    public enum Spectro1Images
    {
        /// <summary>
        /// Spectro device that is generic (not connected)
        /// </summary>
        Default = 0,

        /// <summary>
        /// Spectro device (should press button)
        /// </summary>
        Button = 1,

        /// <summary>
        /// Spectro device (needs calibration)
        /// </summary>
        Calibrate = 2,

        /// <summary>
        /// Spectro device that is connected
        /// </summary>
        Connected = 3
    }
}
