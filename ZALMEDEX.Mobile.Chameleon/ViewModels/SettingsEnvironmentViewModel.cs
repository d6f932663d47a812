/*
 * Lets the user pick an API environment from the values of the Environment enum, then returns to
 * the previous page. A selection sets both the environment and its key on the shared API client,
 * and stores the environment in Settings, where SettingsViewModel listens for SelectedEnvironment.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.APIClient.Helpers;
using ZALMEDEX.Mobile.APIClient.Interfaces;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Services;
using Xamarin.Forms;
using Environment = ZALMEDEX.Mobile.APIClient.Helpers.Environment;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsEnvironmentViewModel : BaseViewModel
    {
        private readonly IMobileApiClient _mobileApiClient;
        private readonly INavigationService _navigation;
        private readonly Settings _settings;

        public SettingsEnvironmentViewModel(IMobileApiClient mobileApiClient, INavigationService navigation, Settings settings)
        {
            _mobileApiClient = mobileApiClient;
            _navigation = navigation;
            _settings = settings;
            SelectEnvironmentCommand = new Command(
                async obj => await OnEnvironmentSelectedAsync(obj).ConfigureAwait(false));
            AvailableEnvironments = ((Environment[])Enum.GetValues(typeof(Environment))).Cast<Environment>().ToArray();
        }

        public ICommand SelectEnvironmentCommand { get; }

        public Environment[] AvailableEnvironments { get; }

        private async Task OnEnvironmentSelectedAsync(object obj)
        {
            // A command parameter that is not an Environment is ignored: nothing changes and no
            // navigation happens.
            if (obj is Environment environment)
            {
                _mobileApiClient.CurrentEnvironment = environment;
                // The key is derived from the chosen environment, so the client never keeps a key
                // from the previous environment.
                _mobileApiClient.ApiKey = environment.ApiKey();
                _settings.SelectedEnvironment = environment;
                await _navigation.GoBackAsync().ConfigureAwait(false);
            }
        }
    }
}
