using System.Globalization;
using Xamarin.Forms.Xaml;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    /// <summary>
    /// Reads and sets the culture that the app uses for its localized text and formatting.
    /// </summary>
    public interface ILocalizationService
    {
        /// <summary>
        /// Gets the current <see cref="CultureInfo">culture information</see> for the app.
        /// </summary>
        /// <returns>Culture info object for the given locale</returns>
        CultureInfo GetCurrentCultureInfo();

        /// <summary>
        /// Sets the ISO 639-1 representation of the desired locale.
        /// </summary>
        /// <param name="ci">Culture info object for the given locale</param>
        void SetLocale(CultureInfo ci);
    }
}
