/*
 * Splits a WelrevanIlluminant, which packs a light source and an observer angle into one value,
 * into its two parts. ToObserverType reads the suffix, so _2 gives twoDeg and _10 gives tenDeg.
 * ToIlluminant reads the prefix, so D65_10 gives tenDeg and Illuminant.D65. Both switches list the
 * same twelve values and throw for anything else. ToFilename maps Welrevan image values to PNG
 * names.
 */
namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Extension methods that pertain to Welrevan enums
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Gets the ObserverType related to a WelrevanIlluminant
        /// </summary>
        /// <returns>The observer type.</returns>
        /// <param name="welrevanIlluminant">Selected Welrevan illuminant</param>
        public static ObserverType ToObserverType(this WelrevanIlluminant welrevanIlluminant)
        {
            // Only the suffix matters here. A_2 and D75_2 both give twoDeg, while D65_10 gives
            // tenDeg.
            switch (welrevanIlluminant)
            {
                case WelrevanIlluminant.A_2:
                case WelrevanIlluminant.C_2:
                case WelrevanIlluminant.D50_2:
                case WelrevanIlluminant.D55_2:
                case WelrevanIlluminant.D65_2:
                case WelrevanIlluminant.D75_2:
                    return ObserverType.twoDeg;
                case WelrevanIlluminant.A_10:
                case WelrevanIlluminant.C_10:
                case WelrevanIlluminant.D50_10:
                case WelrevanIlluminant.D55_10:
                case WelrevanIlluminant.D65_10:
                case WelrevanIlluminant.D75_10:
                    return ObserverType.tenDeg;
                default:
                    // Throws a plain System.Exception, not ArgumentOutOfRangeException. Callers
                    // that catch only specific exception types will not catch it.
                    throw new System.Exception("Unsupported illuminant");
            }
        }

        /// <summary>
        /// Gets the Illuminant related to a WelrevanIlluminant
        /// </summary>
        /// <returns>The illuminant.</returns>
        /// <param name="welrevanIlluminant">Selected Welrevan illuminant</param>
        public static Illuminant ToIlluminant(this WelrevanIlluminant welrevanIlluminant)
        {
            // Only the prefix matters here, so A_2 and A_10 both give Illuminant.A.
            switch (welrevanIlluminant)
            {
                case WelrevanIlluminant.A_2:
                case WelrevanIlluminant.A_10:
                    return Illuminant.A;
                case WelrevanIlluminant.C_2:
                case WelrevanIlluminant.C_10:
                    return Illuminant.C;
                case WelrevanIlluminant.D50_2:
                case WelrevanIlluminant.D50_10:
                    return Illuminant.D50;
                case WelrevanIlluminant.D55_2:
                case WelrevanIlluminant.D55_10:
                    return Illuminant.D55;
                case WelrevanIlluminant.D65_2:
                case WelrevanIlluminant.D65_10:
                    return Illuminant.D65;
                case WelrevanIlluminant.D75_2:
                case WelrevanIlluminant.D75_10:
                    return Illuminant.D75;
                default:
                    // Adding a new illuminant needs a case in both switches, or this method and
                    // ToObserverType both throw for it.
                    throw new System.Exception("Unsupported illuminant");
            }
        }

        public static string ToFilename(this WelrevanImages image)
        {
            switch (image)
            {
                case WelrevanImages.Connected:
                    return "nixconnected.png";
                case WelrevanImages.Incompatible:
                    return "nixincompatible.png";
                // WelrevanImages.Default reaches this branch. That is how
                // WelrevanMiniDeviceInfo.ImageResourceName gets its picture.
                default:
                    return "welrevan0.png";
            }
        }
    }
}
