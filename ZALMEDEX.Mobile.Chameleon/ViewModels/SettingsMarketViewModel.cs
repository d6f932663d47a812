/*
 * Offers one market for every Endpoint enum value, each paired with its display name. The chosen
 * endpoint is applied to the shared API client and to Settings before returning to the previous
 * page. The list is built once in the constructor and never changes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.APIClient.Interfaces;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.Chameleon.Services;
using Xamarin.Forms;
using Endpoint = ZALMEDEX.Mobile.APIClient.Helpers.Endpoint;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsMarketViewModel : BaseViewModel
    {
        private readonly IMobileApiClient _apiClient;
        private readonly INavigationService _navigation;
        private readonly Settings _settings;

        public SettingsMarketViewModel(IMobileApiClient apiClient, INavigationService navigation, Settings settings)
        {
            _apiClient = apiClient;
            _navigation = navigation;
            _settings = settings;
            SelectMarketCommand = new Command(
                async obj => await OnMarketSelectedAsync(obj).ConfigureAwait(false));
            // Each Market pairs an Endpoint with the name from ToMarketName, the same text
            // SettingsViewModel shows for the current selection.
            AvailableMarkets = ((Endpoint[])Enum.GetValues(typeof(Endpoint))).Cast<Endpoint>()
                .Select(e => new Market
                {
                    Endpoint = e,
                    MarketName = e.ToMarketName()
                }).ToArray();
        }

        public ICommand SelectMarketCommand { get; }

        public Market[] AvailableMarkets { get; }

        private async Task OnMarketSelectedAsync(object obj)
        {
            // Parameters that are not a Market are ignored, with no navigation.
            if (obj is Market market)
            {
                // Client and Settings are both set so the active endpoint matches the stored one.
                _apiClient.CurrentEndpoint = market.Endpoint;
                _settings.SelectedEndpoint = market.Endpoint;
                await _navigation.GoBackAsync().ConfigureAwait(false);
            }
        }
    }
}
