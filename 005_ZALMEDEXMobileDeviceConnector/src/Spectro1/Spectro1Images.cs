namespace ZALMEDEX.Mobile.DeviceConnector.Spectro1
{
    /// <summary>
    /// List of image filenames used for Spectro 1.
    /// Each platform should have a filename mapping extension.
    /// </summary>
    public enum Spectro1Images
    {
        /// <summary>
        /// Default, and any unlisted value, maps to the base image name.
        /// </summary>
        Default,
        Button,
        Connected,
        Calibrate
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
