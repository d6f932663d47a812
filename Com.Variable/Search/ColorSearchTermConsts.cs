/*
 * Keeps the ColorSearchTermConsts name as an obsolete alias that inherits the ColorSearchTerm
 * constants; its private constructor blocks any instance.
 */
using System;
using Android.Runtime;

namespace Com.Variable.Search
{
    [Obsolete("Use the 'ColorSearchTerm' type. This type will be removed in a future release.")]
    [Register("com/variable/search/ColorSearchTerm", DoNotGenerateAcw = true)]
    public abstract class ColorSearchTermConsts : global::Com.Variable.Search.ColorSearchTerm
    {
        private ColorSearchTermConsts()
        {
        }
    }
}
