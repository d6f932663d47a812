/*
 * Exposes the app version as "v" followed by the version and the build in parentheses, plus two
 * commands: one opens the localized privacy policy address in the browser, and the other navigates
 * to the libraries page by view model type.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsAboutViewModel : BaseViewModel
    {
        public string VersionString => $"v{AppInfo.VersionString} ({AppInfo.BuildString})";

        public ICommand PrivacyPolicyCommand { get; }
        public ICommand LibrariesCommand { get; }

        public SettingsAboutViewModel(INavigationService navigation)
        {
            PrivacyPolicyCommand = new Command(async () => await Browser.OpenAsync(new Uri(Strings.SettingsAboutPrivacyPolicyUrl)).ConfigureAwait(false));
            LibrariesCommand = new Command(async () => await navigation.NavigateToAsync(typeof(SettingsLibrariesViewModel)).ConfigureAwait(false));
        }
    }
}
