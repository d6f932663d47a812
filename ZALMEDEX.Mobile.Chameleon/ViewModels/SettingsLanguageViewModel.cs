/*
 * Shows the languages LocalizationHelper offers, sorted by native name, and switches the app's
 * culture when one is picked. The list is filled in InitializeAsync rather than the constructor,
 * so it stays null until the page initializes. On selection the culture is applied to the resource
 * strings, to the platform localization service and to Settings, in that order. Then a message is
 * broadcast and the page navigates back.
 */
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Services;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsLanguageViewModel : BaseViewModel
    {
        private readonly INavigationService _navigation;
        private readonly Settings _settings;
        private Language[] _availableLanguages;

        public SettingsLanguageViewModel(INavigationService navigation, Settings settings)
        {
            _navigation = navigation;
            _settings = settings;
            SelectLanguageCommand = new Command(
                async obj => await OnLanguageSelectedAsync(obj).ConfigureAwait(false));
        }

        public Language[] AvailableLanguages
        {
            get => _availableLanguages;
            private set => SetProperty(ref _availableLanguages, value);
        }

        public ICommand SelectLanguageCommand { get; }

        public override Task InitializeAsync()
        {
            AvailableLanguages = LocalizationHelper.AvailableLanguages().OrderBy(c => c.NativeName).ToArray();
            return base.InitializeAsync();
        }


        private async Task OnLanguageSelectedAsync(object obj)
        {
            if (obj is Language language)
            {
                // new CultureInfo throws CultureNotFoundException if language.Name is not a
                // recognized culture name, before anything is changed.
                var culture = new CultureInfo(language.Name);
                Strings.Culture = culture;
                DependencyService.Resolve<ILocalizationService>().SetLocale(culture);
                _settings.SelectedLanguage = culture;

                // Sent with this view model as sender, so only subscribers to this message name
                // and sender type are notified.
                MessagingCenter.Send(this, "MessageLanguageChanged");

                await _navigation.GoBackAsync().ConfigureAwait(false);
            }
        }
    }
}
