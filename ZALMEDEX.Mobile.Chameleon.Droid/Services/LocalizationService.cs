using System.Globalization;
using System.Threading;
using Xamarin.Forms;
using ZALMEDEX.Mobile.Chameleon.Services;

[assembly: Dependency(typeof(ZALMEDEX.Mobile.Chameleon.Droid.Services.LocalizationService))]

namespace ZALMEDEX.Mobile.Chameleon.Droid.Services
{
    /// <summary>
    /// Reads the phone's language from Android and applies a chosen culture to the app's threads.
    /// </summary>
    public sealed class LocalizationService : ILocalizationService
    {
        public CultureInfo GetCurrentCultureInfo()
        {
            // Android names locales with an underscore (en_US); .NET with a hyphen.
            var name = Java.Util.Locale.Default.ToString().Replace("_", "-");
            try
            {
                return new CultureInfo(name);
            }
            catch (CultureNotFoundException)
            {
                // A locale .NET does not know falls back to its language alone.
                return new CultureInfo(name.Split('-')[0]);
            }
        }

        public void SetLocale(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;
        }
    }
}
