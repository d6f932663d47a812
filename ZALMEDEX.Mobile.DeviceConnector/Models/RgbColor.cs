using System;
using System.Globalization;

namespace ZALMEDEX.Mobile.DeviceConnector.Models
{
    /// <summary>
    /// RGB Color
    /// </summary>
    public sealed class RgbColor
    {
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }

        /// <summary>
        /// Initialize an RGB color from a hex value
        /// </summary>
        /// <param name="hex">hex value to create RGBColor from</param>
        public static RgbColor FromHex(string hex)
        {
            // Ensure hex is valid
            if (string.IsNullOrWhiteSpace(hex))
            {
                // Null, empty or whitespace-only input gives null, not an exception.
                return null;
            }

            // If hex starts with #, ignore it
            var refinedHex = hex.StartsWith("#", StringComparison.Ordinal) ? hex.Substring(1) : hex;

            // Validate hex length
            if (refinedHex.Length != 6)
            {
                // Only the six-digit form is accepted, so short forms like "#FFF" and eight-digit
                // alpha forms give null.
                return null;
            }

            // Non-hex characters of the right length make int.Parse throw a FormatException
            // instead of returning null; "#1A2B3C" gives R 26, G 43, B 60.
            var r = int.Parse(refinedHex.Substring(0, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
            var g = int.Parse(refinedHex.Substring(2, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
            var b = int.Parse(refinedHex.Substring(4, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);

            return new RgbColor { R = r, G = g, B = b };
        }
    }
}
