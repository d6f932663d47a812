// ReSharper disable once CheckNamespace
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZALMEDEX.Mobile.Chameleon.Resources;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    // https://stackoverflow.com/a/13296945/735904
    /// <summary>
    ///     Extension methods for <see cref="string"/>.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Suffix appended to keys so a suffixed entry, when present, overrides the plain one.
        /// </summary>
        private const string ConfigurationKey = "__YACHT";

        /// <summary>
        ///     Finds the localized string for a given key.
        /// </summary>
        /// <param name="key">The key to localize.</param>
        /// <returns>The localized string for <paramref name="key"/> or the original string if no match is found.</returns>
        public static string Localized(this string key)
        {
            // Returns the first hit in suffixed, then plain order, falling back to the key itself,
            // which callers such as ToMarketName use to detect a miss.
            var strings = ZALMEDEX.Mobile.Chameleon.Resources.Strings.ResourceManager;
            return
                strings.GetString(key + ConfigurationKey, ZALMEDEX.Mobile.Chameleon.Resources.Strings.Culture) ??
                strings.GetString(key, ZALMEDEX.Mobile.Chameleon.Resources.Strings.Culture) ??
                key;
        }

        /// <summary>
        ///     Finds the localized string for a given key that can vary by a device's platform.
        /// </summary>
        /// <param name="key">The key to localize.</param>
        /// <returns>The platform-specific localized string for <paramref name="key"/> or the original string if no match is found.</returns>
        public static string LocalizedForPlatform(this string key)
        {
            // The platform name is appended to the key so per-platform entries can exist.
            var platform = Xamarin.Essentials.DeviceInfo.Platform.ToString();
            var strings = ZALMEDEX.Mobile.Chameleon.Resources.Strings.ResourceManager;

            // Lookup order from most to least specific: platform with suffix, platform, suffix,
            // plain, then the key itself.
            return
                strings.GetString(key + platform + ConfigurationKey, ZALMEDEX.Mobile.Chameleon.Resources.Strings.Culture) ??
                strings.GetString(key + platform, ZALMEDEX.Mobile.Chameleon.Resources.Strings.Culture) ??
                strings.GetString(key + ConfigurationKey, ZALMEDEX.Mobile.Chameleon.Resources.Strings.Culture) ??
                strings.GetString(key, ZALMEDEX.Mobile.Chameleon.Resources.Strings.Culture) ??
                key;
        }

        /// <summary>
        ///     Converts a comma-separated string of numbers representing a collection of <see cref="Enum"/> values back into a collection of enum values.
        /// </summary>
        /// <typeparam name="TEnum">The enumeration type to convert this string into.</typeparam>
        /// <param name="stringValue">The comma-separated string to convert.</param>
        public static List<TEnum> ParseAsList<TEnum>(this string stringValue)
            where TEnum : Enum
        {
            // Null, empty or whitespace input gives an empty list.
            if (string.IsNullOrWhiteSpace(stringValue))
                return new List<TEnum>();

            try
            {
                // Each entry must be an integer; values with no named enum member are still cast
                // and returned.
                return stringValue.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                    .Select(t => (TEnum) (object) int.Parse(t, NumberFormatInfo.InvariantInfo)).ToList();
            }
            catch (Exception)
            {
                // One unparsable entry discards the whole list rather than only that entry.
                return new List<TEnum>();
            }
        }
    }
}
