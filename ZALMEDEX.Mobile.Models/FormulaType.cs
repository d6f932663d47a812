using System;

namespace ZALMEDEX.Mobile.Models
{
    /// <summary>
    /// Enum to define formula type.
    /// </summary>
    public enum FormulaType
    {
        /// <summary>
        /// Request FormulaType fields are strings, not this enum.
        /// </summary>
        Solid,

        Effect
    }
}
