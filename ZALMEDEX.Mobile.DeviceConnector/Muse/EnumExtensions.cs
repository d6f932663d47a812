/*
 * Maps each MuseImages value to a PNG file name.
 */
namespace ZALMEDEX.Mobile.DeviceConnector.Muse
{
    /// <summary>
    /// Extension methods that pertain to Muse enums
    /// </summary>
    public static class EnumExtensions
    {
        public static string ToFilename(this MuseImages image)
        {
            switch (image)
            {
                case MuseImages.Button:
                    return "musebutton.png";
                case MuseImages.Calibrate:
                    return "musecalibrate.png";
                case MuseImages.Connected:
                    return "museconnected.png";
                // Any value other than Button, Calibrate or Connected falls back to the top view,
                // including Default and integers cast to the enum.
                default:
                    return "musetop.png";
            }
        }
    }
}
