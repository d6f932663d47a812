/*
 * Edits the friendly name of the device connected when the view model is built. The name is loaded
 * through the local storage helper at construction; saving sets it on that device object, stores
 * it through the helper, then goes back. Cancel goes back without writing anything.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using Xamarin.Forms;
using ZALMEDEX.Mobile.Chameleon.Services;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsDeviceNameViewModel : BaseViewModel
    {
        private readonly IDevice _device;
        private readonly INavigationService _navigation;
        private readonly ILocalStorageHelper _localStorageHelper;
        private string _friendlyName;

        public ICommand CancelCommand { get; }
        public ICommand SaveCommand { get; }

        public string FriendlyName
        {
            get => _friendlyName;
            set => SetProperty(ref _friendlyName, value);
        }

        public SettingsDeviceNameViewModel(IDeviceConnector deviceConnector, INavigationService navigation, ILocalStorageHelper localStorageHelper)
        {
            // The device is captured once, so a later connection change does not affect which
            // device is renamed.
            _device = deviceConnector?.ConnectedDevice;
            _navigation = navigation;
            _localStorageHelper = localStorageHelper;
            // Set through the property so a bound view is notified; with no helper the name starts
            // as null.
            FriendlyName = localStorageHelper?.GetFriendlyName(_device);
            CancelCommand = new Command(async () => await navigation.GoBackAsync().ConfigureAwait(false));
            SaveCommand = new Command(async () => await OnSaveAsync().ConfigureAwait(false));
        }

        private async Task OnSaveAsync()
        {
            // The device object first, then storage, then navigation; the same device object used
            // to load the name is passed to storage.
            _device.FriendlyName = FriendlyName;
            _localStorageHelper.StoreFriendlyName(_device, FriendlyName);
            await _navigation.GoBackAsync().ConfigureAwait(false);
        }
    }
}
