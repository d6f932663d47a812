namespace ZALMEDEX.Mobile.DeviceConnector.Spectro1
{
    /// <summary>
    /// List of image filenames used for Spectro 1.
    /// Each platform should have a filename mapping extension.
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

    /// <summary>
    /// A separate EnumExtensions class exists in the Simulator namespace; both can be used only
    /// because they differ in namespace and parameter type.
    /// </summary>
    public static class EnumExtensions
    {
        public static string ToFilename(this Spectro1Images image)
        {
            switch (image)
            {
                case Spectro1Images.Button:
                    return "spectro1button.png";
                case Spectro1Images.Calibrate:
                    return "spectro1calibrate.png";
                case Spectro1Images.Connected:
                    return "spectro1connected.png";
                default:
                    return "spectro1.png";
            }
        }
    }
}
