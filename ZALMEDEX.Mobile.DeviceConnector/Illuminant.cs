namespace ZALMEDEX.Mobile.DeviceConnector
{
    /// <summary>
    /// Illuminant
    /// </summary>
    public enum Illuminant
    {
        /// <summary>
        /// Horizon light CIE-1967: This is not a light source itself. Rather, it is the daylight at sunset which has a CCT of 5,000K
        /// Originally proposed by CIE in 1931 and modified in 1967 
        /// </summary>
        D50 = 0,

        /// <summary>
        /// Mid-morning 1967 illuminant, with CCT 5500K
        /// </summary>
        D55 = 1,

        /// <summary>
        /// Noon daylight, CIE-1967: This is the most commonly used illuminant today, since it emulates natural daylight. Said to have a CCT 6,500K but in fact has 6,504K due to choice of parameters chosen to achieve compatibility with 1931 rounding for relative SPD in the blue-green region
        /// </summary>
        D65 = 2,

        /// <summary>
        /// North sky daylight CIE-1967, with CCT 7500K
        /// </summary>
        D75 = 3,

        /// <summary>
        /// CIE_A_1931: Incandescent lighting, with 2856 K
        /// </summary>
        A = 4,

        /// <summary>
        /// CIE_B_1931: Direct sunlight
        /// (B has werid distribution so there is no CIE_B 10 degree obeserver) 
        /// </summary>
        B = 5,

        /// <summary>
        /// CIE_C_1931: Old daylight standard, with CCT 6774K
        /// </summary>
        C = 6,

        /// <summary>
        /// CIE_F2_1931: Cool white flourescent with CCT 4200K
        /// </summary>
        F2 = 7,

        /// <summary>
        /// Broadband fluorescents, CCT 6500K
        /// </summary>
        F7 = 8,

        /// <summary>
        /// Narrow-band fluorescents with CCT 4000K
        /// </summary>
        F11 = 9,
    }
}
