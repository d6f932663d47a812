namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    /// <summary>
    /// List of image filenames used for the simulator device.
    /// Each platform should have a filename mapping extension.
    /// </summary>
    public enum SimulatorImages
    {
        /// <summary>
        /// Default, and any unlisted value, falls back to simulateddevice.png.
        /// </summary>
        Default,
        Busy,
        Connected
    }

    /// <summary>
    /// Shares the name with the Spectro 1 extension class; each resolves by its namespace and enum
    /// type.
    /// </summary>
    public static class EnumExtensions
    {
        public static string ToFilename(this SimulatorImages image)
        {
            switch (image)
            {
                case SimulatorImages.Busy:
                    return "simulateddevice_busy.png";
                case SimulatorImages.Connected:
                    return "simulateddevice_connected.png";
                default:
                    return "simulateddevice.png";
            }
        }
    }
}
