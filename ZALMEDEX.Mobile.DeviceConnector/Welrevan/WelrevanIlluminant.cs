namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Welrevan Illuminant
    /// </summary>
    public enum WelrevanIlluminant
    {
        /// <summary>
        /// Incandescent lighting, with 2856 K
        /// </summary>
        A_2 = 0,

        /// <summary>
        /// Incandescent lighting, with 2856 K
        /// </summary>
        A_10 = 1,

        /// <summary>
        /// Old daylight standard, with CCT 6774K
        /// </summary>
        C_2 = 2,

        /// <summary>
        /// Old daylight standard, with CCT 6774K
        /// </summary>
        C_10 = 3,

        /// <summary>
        /// Horizon light CIE-1967: This is not a light source itself. Rather, it is the daylight at sunset which has a CCT of 5,000K
        /// Originally proposed by CIE in 1931 and modified in 1967 
        /// </summary>
        D50_2 = 4,

        /// <summary>
        /// Horizon light CIE-1967: This is not a light source itself. Rather, it is the daylight at sunset which has a CCT of 5,000K
        /// Originally proposed by CIE in 1931 and modified in 1967 
        /// </summary>
        D50_10 = 5,

        /// <summary>
        /// Mid-morning daylight CIE-1967, with CCT 5500K
        /// </summary>
        D55_2 = 6,

        /// <summary>
        /// Mid-morning daylight CIE-1967, with CCT 5500K
        /// </summary>
        D55_10 = 7,

        /// <summary>
        /// Noon daylight, CIE-1967: This is the most commonly used illuminant today, since it emulates natural daylight. Said to have a CCT 6,500K but in fact has 6,504K due to choice of parameters chosen to achieve compatibility with 1931 rounding for relative SPD in the blue-green region
        /// </summary>
        D65_2 = 8,

        /// <summary>
        /// Noon daylight, CIE-1967: This is the most commonly used illuminant today, since it emulates natural daylight. Said to have a CCT 6,500K but in fact has 6,504K due to choice of parameters chosen to achieve compatibility with 1931 rounding for relative SPD in the blue-green region
        /// </summary>
        D65_10 = 9,

        /// <summary>
        /// North sky daylight CIE-1967, with CCT 7500K
        /// </summary>
        D75_2 = 10,

        /// <summary>
        /// North sky daylight CIE-1967, with CCT 7500K
        /// </summary>
        D75_10 = 11,
    }
}
