/*
 * Lists the connection methods the device connector offers for the device type selected in
 * Settings and, when one is picked, stores it in Settings and goes back. The list is read once at
 * construction, so a later device type change shows only in a new instance.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using Xamarin.Forms;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsConnectionMethodViewModel : BaseViewModel
    {
        private readonly INavigationService _navigation;
        private readonly Settings _settings;

        public ICommand SelectMethodCommand { get; }

        public ConnectionMethodInfo[] AvailableConnectionMethods { get; }

        public SettingsConnectionMethodViewModel(IDeviceConnector deviceConnector, INavigationService navigation, Settings settings)
        {
            _navigation = navigation;
            _settings = settings;

            SelectMethodCommand = new Command(async obj => await OnMethodSelectedAsync(obj).ConfigureAwait(false));
            // With no device connector the null-conditional leaves this property null, not an
            // empty array.
            AvailableConnectionMethods = deviceConnector?.GetAvailableConnectionMethods(_settings.SelectedDeviceType).ToArray();
        }

        private async Task OnMethodSelectedAsync(object obj)
        {
            // Any other parameter is ignored: nothing is stored and no navigation happens.
            if (obj is ConnectionMethodInfo connectionMethodInfo)
            {
                _settings.SelectedConnectionMethod = connectionMethodInfo.ConnectionMethod;
                await _navigation.GoBackAsync().ConfigureAwait(false);
            }
        }
    }
}
