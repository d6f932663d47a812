namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    /// <summary>
    /// List of image filenames used for the simulator device.
    /// Each platform should have a filename mapping extension.
    /// Busy is shown while the simulator is scanning or connecting.
    /// </summary>
    public enum SimulatorImages
    {
        /// <summary>
        /// Simulator device
        /// </summary>
        Default = 0,

        /// <summary>
        /// Simulator device that is busy / scanning
        /// </summary>
        Busy = 1,

        /// <summary>
        /// Simulator device that is connected
        /// </summary>
        Connected = 2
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
