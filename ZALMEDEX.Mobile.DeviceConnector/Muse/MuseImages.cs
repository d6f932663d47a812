namespace ZALMEDEX.Mobile.DeviceConnector.Muse
{
    /// <summary>
    /// The values are turned into image file names with ToFilename, so renaming a member can change
    /// which resource is looked up.
    /// </summary>
    public enum MuseImages
    {
        /// <summary>
        /// Muse that is disconnected
        /// </summary>
        Default = 0,

        /// <summary>
        /// Muse (should press button)
        /// </summary>
        Button = 1,

        /// <summary>
        /// Muse (needs calibration)
        /// </summary>
        Calibrate = 2,

        /// <summary>
        /// Muse that is connected
        /// </summary>
        Connected = 3
    }
}
