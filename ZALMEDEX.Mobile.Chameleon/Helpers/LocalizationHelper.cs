using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.Chameleon.Resources;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    // https://stackoverflow.com/questions/4993724/check-if-a-culturecode-is-valid/
    /// <summary>
    ///     A helper class to assist with localization and language/culture features.
    /// </summary>
    public sealed class LocalizationHelper
    {
        /// <summary>
        /// Cached after the first call and never invalidated, so resource sets added later are not
        /// seen until restart.
        /// </summary>
        private static List<Language> _availableLanguages;

        /// <summary>
        ///     Determines which supported languages/cultures are available for localization.
        /// </summary>
        public static List<Language> AvailableLanguages()
        {
            // Without locking, two first calls at the same time can each build and assign their
            // own list.
            if (_availableLanguages != null)
                return _availableLanguages;

            // Every culture is probed, so the first call scales with the number of cultures on the
            // platform.
            var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
            // English is always added first, independent of the probe below.
            var results = new List<Language>
            {
                new Language {Name = "en", DisplayName = "English", NativeName = "English"}
            };

            // A manager of its own, with the Designer's base name: the shared one also holds the
            // sets it has fallen back to, which would list their cultures too.
            var assemblyName = Strings.ResourceManager.BaseName;
            var assembly = Assembly.GetAssembly(typeof(Strings));
            var manager = new ResourceManager(assemblyName, assembly);

            foreach (var culture in cultures)
            {
                // The invariant culture would resolve to the neutral resources, so it is skipped
                // to keep English from appearing twice.
                if (culture.Equals(CultureInfo.InvariantCulture)) continue;

                try
                {
                    // tryParents is false so only cultures with their own resource set are listed,
                    // not those falling back to a parent.
                    var result = manager.GetResourceSet(culture, true, false);
                    if (result != null)
                    {
                        results.Add(new Language
                        {
                            Name = culture.Name,
                            NativeName = culture.NativeName,
                            DisplayName = culture.DisplayName
                        });
                    }
                }
                catch
                {
                    // exception thrown means resx not found for *this* culture so skip...
                }
            }

            // The list instance is cached and returned, so callers that modify it change the
            // cache.
            _availableLanguages = results;
            return results;
        }
    }
}
