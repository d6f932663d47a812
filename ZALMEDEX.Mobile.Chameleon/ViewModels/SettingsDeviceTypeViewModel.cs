using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    /// <summary>
    /// Lets the user pick which measuring device type to use; picking one also makes sure the saved
    /// connection method is valid for that type, then returns to the previous screen.
    /// </summary>
    public sealed class SettingsDeviceTypeViewModel : BaseViewModel
    {
        private readonly IDeviceConnector _deviceConnector;
        private readonly INavigationService _navigation;
        private readonly Settings _settings;

        public SettingsDeviceTypeViewModel(IDeviceConnector deviceConnector, INavigationService navigation, Settings settings)
        {
            _deviceConnector = deviceConnector;
            _navigation = navigation;
            _settings = settings;

            SelectDeviceCommand = new Command(
                async obj => await OnDeviceSelectedAsync(obj).ConfigureAwait(false));

            // Captured once at construction, so the list does not change while the screen stays
            // open.
            AvailableDeviceTypes = _deviceConnector.AvailableDeviceTypes.ToArray();
        }

        public ICommand SelectDeviceCommand { get; }

        public IDeviceInfo[] AvailableDeviceTypes { get; }

        private async Task OnDeviceSelectedAsync(object obj)
        {
            if (obj is IDeviceInfo device)
            {
                _settings.SelectedDeviceType = device.DeviceType;

                // Read after the type is stored, so the methods listed belong to the newly picked
                // type.
                var connectionMethods = _deviceConnector.GetAvailableConnectionMethods(device.DeviceType).ToList();

                // Check if the selected connection method is available in the item selected; if not, default to the first available connection method.
                if (connectionMethods.Any() && connectionMethods.All(m => m.ConnectionMethod != _settings.SelectedConnectionMethod))
                {
                    // Runs only when the type offers at least one method and none matches the
                    // saved one; with an empty list the saved method is kept as it is.
                    _settings.SelectedConnectionMethod = connectionMethods.First().ConnectionMethod;
                }
                else
                {
                    // Force settings to be re-read (otherwise the settings might stay on the previous type if the new type doesn't contain the same
                    // connection type as the previous one).
                    _settings.SelectedConnectionMethod = _settings.SelectedConnectionMethod;
                }

                // Reached only for an IDeviceInfo parameter; any other value leaves settings
                // untouched and stays on this screen.
                await _navigation.GoBackAsync().ConfigureAwait(false);
            }
        }
    }
}
