using ZALMEDEX.Mobile.Models.BankSearch;
using Xamarin.Forms;
using DCRgbColor = ZALMEDEX.Mobile.DeviceConnector.Models.RgbColor;


// ReSharper disable once CheckNamespace
namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    ///     Extension methods for <see cref="RgbColor" />.
    /// </summary>
    public static class RgbColorExtensions
    {
        /// <summary>
        ///     Converts a RgbColor to a Forms Color.
        /// </summary>
        /// <param name="rgbColor">The color to convert.</param>
        /// <returns></returns>
        public static Color ToFormsColor(this RgbColor rgbColor)
            => rgbColor == null
                ? Color.Transparent
                : Color.FromRgb(rgbColor.R.ToSmallDouble(), rgbColor.G.ToSmallDouble(), rgbColor.B.ToSmallDouble())
                    ;

        /// <summary>
        ///     Converts a RgbColor to a Forms Color.
        /// </summary>
        /// <param name="rgbColor">The color to convert.</param>
        /// <returns></returns>
        public static Color ToFormsColor(this DCRgbColor rgbColor)
            => rgbColor == null
                ? Color.Transparent
                : Color.FromRgb(rgbColor.R, rgbColor.G, rgbColor.B);


        /// <summary>
        /// Scales a 0 to 255 channel to 0 to 1 and clamps it; null gives 0, 128 gives about 0.502,
        /// and 300 clamps to 1.
        /// </summary>
        private static double ToSmallDouble(this double? d) => d == null ? 0 : System.Math.Max(0, System.Math.Min(1, (d.Value / 255)));
    }
}
