using System;

namespace ZALMEDEX.Mobile.Models
{
    /// <summary>
    /// Enum to define instrument type.
    /// </summary>
    public enum InstrumentType
    {
        /// <summary>
        /// Names must stay as written if they are sent as strings.
        /// </summary>
        AM3,

        AMV,

        AM6i,

        Muse,

        BYKmaci,

        ColorChecker,

        WelrevanMini,

        DataColor,
    }
}
