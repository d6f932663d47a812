/*
 * Backs the main settings page: it shows the connected device and the current choices from
 * Settings as display values, and opens the sub-pages where each choice is changed. Those values
 * stay current through two events. Settings.PropertyChanged triggers a targeted refresh per
 * setting. The device connector's ConnectionStateChanged swaps the connected device. The sub-pages
 * write to the same shared Settings instance, so their changes reach this page through
 * SettingsOnPropertyChanged. The constructor wires both events first, then calls UpdateAllValues
 * so every value is filled before the page binds to it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using Xamarin.Forms;
using Environment = ZALMEDEX.Mobile.APIClient.Helpers.Environment;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class SettingsViewModel : BaseViewModel
    {
        private readonly IDeviceConnector _deviceConnector;
        private readonly INavigationService _navigationService;
        private readonly ILocalStorageHelper _localStorageHelper;
        private readonly Settings _settings;
        private IDevice _connectedDevice;
        private ImageSource _connectedDeviceImage;
        private string _connectedDeviceName;
        private string _selectedDeviceName;
        private ImageSource _selectedDeviceImage;
        private string _selectedConnectionMethod;
        private string _selectedMarket;
        private string _selectedProducts;
        private string _selectedLanguage;
        private string _selectedEnvironment;

        public SettingsViewModel(IDeviceConnector deviceConnector, INavigationService navigationService, ILocalStorageHelper localStorageHelper, Settings settings)
        {
            _deviceConnector = deviceConnector;
            _navigationService = navigationService;
            _localStorageHelper = localStorageHelper;
            _settings = settings;

            _deviceConnector.ConnectionStateChanged += DeviceConnectorOnConnectionStateChanged;
            // Picks up a device connected before this view model existed; the setter then also
            // loads its name and image.
            ConnectedDevice = _deviceConnector.ConnectedDevice;

            ChangeNameCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsDeviceNameViewModel), false).ConfigureAwait(false));
            DisconnectCommand = new Command(async () => await OnDisconnectPressedAsync().ConfigureAwait(false));
            DeviceTypeCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsDeviceTypeViewModel), false).ConfigureAwait(false));
            ConnectionMethodCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsConnectionMethodViewModel), false).ConfigureAwait(false));
            MarketCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsMarketViewModel), false).ConfigureAwait(false));
            ProductsCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsProductsViewModel), false).ConfigureAwait(false));
            LanguageCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsLanguageViewModel), false).ConfigureAwait(false));
            EnvironmentCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsEnvironmentViewModel), false).ConfigureAwait(false));
            AboutCommand = new Command(async () => await navigationService.NavigateToAsync(typeof(SettingsAboutViewModel), false).ConfigureAwait(false));

            if (settings != null)
            {
                // Routes every Settings change to SettingsOnPropertyChanged for as long as the
                // Settings object lives.
                settings.PropertyChanged += SettingsOnPropertyChanged;
            }

            // Fills every display value from the current Settings and device info.
            UpdateAllValues();
        }

        public ICommand ChangeNameCommand { get; }

        public ICommand DisconnectCommand { get; }

        public ICommand DeviceTypeCommand { get; }

        public ICommand ConnectionMethodCommand { get; }

        public ICommand MarketCommand { get; }

        public ICommand ProductsCommand { get; }

        public ICommand LanguageCommand { get; }

        public ICommand EnvironmentCommand { get; }

        public ICommand AboutCommand { get; }

        /// <summary>
        /// Device type choice appears only when the connector offers two or more types, e.g. a
        /// single type gives false.
        /// </summary>
        public bool ShowDeviceSelection => _deviceConnector.AvailableDeviceTypes.Count() > 1;

        /// <summary>
        /// Computed on each read for the currently selected type, so UpdateSelectedDevice has to
        /// re-announce it whenever that type changes.
        /// </summary>
        public bool ShowConnectionMethodSelection => _deviceConnector.GetAvailableConnectionMethods(_settings.SelectedDeviceType).Count() > 1;

        /// <summary>
        /// True when either device choice is offered; it is also re-announced from
        /// UpdateSelectedDevice.
        /// </summary>
        public bool ShowDeviceSettings => ShowDeviceSelection || ShowConnectionMethodSelection;

        /// <summary>
        /// This flag and the other constant flags below never change, so their sections keep the
        /// same visibility whatever the device or settings.
        /// </summary>
        public bool ShowSearchSettings => true;

        // NOTE: we disabled the possibility to select regions, so we make sure to never show the setting to the user
        public bool ShowEndpointSelection => false;

        public bool ShowProductSelection => true;

        public bool ShowDeveloperSettings => false;

        public IDevice ConnectedDevice
        {
            get => _connectedDevice;
            set
            {
                // Details load only when SetProperty reports a new reference. Assigning null
                // leaves ConnectedDeviceName and ConnectedDeviceImage as they were.
                if (SetProperty(ref _connectedDevice, value))
                {
                    if (_connectedDevice != null)
                    {
                        // Asks each newly assigned device to refresh its battery state.
                        _connectedDevice.RefreshBatteryState();
                        var deviceInfo = _deviceConnector.GetDeviceInfo(_connectedDevice.DeviceType);

                        ConnectedDeviceName = deviceInfo.Name;
                        // The image is loaded as an embedded resource from the assembly that
                        // defines the device info's runtime type.
                        ConnectedDeviceImage = ImageSource.FromResource(deviceInfo.ImageResourceName, deviceInfo.GetType());
                    }
                }
            }
        }

        public override Task OnButtonPressedAsync()
        {
            // The comparison with false yields false for a null device, so calibration starts only
            // on a connected device that reports none.
            if (ConnectedDevice?.HasCalibration == false)
            {
                ConnectedDevice.StartCalibration();
            }

            return base.OnButtonPressedAsync();
        }

        public ImageSource ConnectedDeviceImage 
        { 
            get => _connectedDeviceImage; 
            set 
            {
                SetProperty(ref _connectedDeviceImage, value);
            } 
        }

        public string ConnectedDeviceName 
        { 
            get => _connectedDeviceName;
            set
            {
                SetProperty(ref _connectedDeviceName, value);
            }
        }

        public string SelectedDeviceName 
        {
            get => _selectedDeviceName;
            set
            {
                SetProperty(ref _selectedDeviceName, value);
            }
        }

        public ImageSource SelectedDeviceImage 
        { 
            get => _selectedDeviceImage; 
            set 
            {
                SetProperty(ref _selectedDeviceImage, value);
            } 
        }

        public string SelectedConnectionMethod 
        { 
            get => _selectedConnectionMethod; 
            set 
            {
                SetProperty(ref _selectedConnectionMethod, value);
            } 
        }

        public string SelectedMarket 
        { 
            get => _selectedMarket; 
            set 
            {
                SetProperty(ref _selectedMarket,value); 
            }
        }

        public string SelectedProducts
        {
            get => _selectedProducts;
            set
            {
                SetProperty(ref _selectedProducts, value);
            }
        }

        public string SelectedLanguage 
        { 
            get => _selectedLanguage;
            set
            {
                SetProperty(ref _selectedLanguage, value);
            }
        }

        public string SelectedEnvironment 
        { 
            get => _selectedEnvironment; 
            set 
            {
                SetProperty(ref _selectedEnvironment, value);
            }
        }

        private void UpdateAllValues()
        {
            UpdateSelectedDevice();
            UpdateSelectedConnectionMethod();
            UpdateSelectedMarket();
            UpdateSelectedProducts();
            UpdateSelectedLanguage();
            UpdateSelectedEnvironment();
        }

        private void UpdateSelectedDevice()
        {
            // Uses the type stored in Settings, not the connected device, so the configured device
            // shows even when nothing is connected.
            var deviceInfo = _deviceConnector.GetDeviceInfo(_settings.SelectedDeviceType);
            SelectedDeviceName = deviceInfo.Name;
            SelectedDeviceImage = ImageSource.FromResource(deviceInfo.ImageResourceName, deviceInfo.GetType());
            // Both flags are computed with no backing field, so they are re-announced here
            // whenever the selected type changes.
            OnPropertyChanged(nameof(ShowConnectionMethodSelection));
            OnPropertyChanged(nameof(ShowDeviceSettings));
        }

        private void UpdateSelectedConnectionMethod()
        {
            // Looks for the stored method among those the selected type offers. If it is not
            // listed, the enum value's ToString text is shown instead of a display name.
            var connectionMethodInfo = _deviceConnector.GetAvailableConnectionMethods(_settings.SelectedDeviceType).FirstOrDefault(m => m.ConnectionMethod == _settings.SelectedConnectionMethod);
            SelectedConnectionMethod = connectionMethodInfo?.Name ?? _settings.SelectedConnectionMethod.ToString();
        }

        private void UpdateSelectedMarket()
        {
            SelectedMarket = _settings.SelectedEndpoint.ToMarketName();
        }

        private void UpdateSelectedProducts()
        {
            var products = _settings.SelectedProducts.Select(p => p.ToDisplayString()).OrderBy(p => p).ToList();
            // An empty selection and one with as many entries as Product has values both show the
            // all-products text. Otherwise names are sorted and comma-joined, e.g. two products
            // give "A, B".
            SelectedProducts = products.Count == 0 || products.Count == Enum.GetValues(typeof(Product)).Length ? Strings.SettingsAllProducts : string.Join(", ", products);
        }

        private void UpdateSelectedLanguage()
        {
            // Falls back to the platform's current culture when no language has been stored.
            var culture = _settings.SelectedLanguage ?? DependencyService.Resolve<ILocalizationService>().GetCurrentCultureInfo();
            SelectedLanguage = culture.NativeName;
        }

        private void UpdateSelectedEnvironment()
        {
            // Shows the environment's enum name as it is.
            SelectedEnvironment = _settings.SelectedEnvironment.ToString();
        }

        private async Task OnDisconnectPressedAsync()
        {
            // The remember prompt appears only when the selected type and method support
            // remembered devices; otherwise the device is disconnected straight away.
            if (_deviceConnector.GetConnectionMethodInfo(_settings.SelectedDeviceType, _settings.SelectedConnectionMethod).SupportsRememberedDevices)
            {
                var response = await _navigationService.ShowQuestionDialogAsync(
                        Strings.SettingsRememberDeviceTitle,
                        Strings.SettingsRememberDeviceOptionNo,
                        Strings.SettingsRememberDeviceOptionYes)
                    .ConfigureAwait(true);

                // A response of 0 forgets the stored device for the selected type; any other
                // response keeps it.
                if (response == 0)
                {
                    _localStorageHelper.ForgetConnectedDevice(_settings.SelectedDeviceType);
                }
            }

            // Runs whatever the dialog answer; the null-conditional skips the call when no device
            // is held.
            _connectedDevice?.Disconnect();
        }

        private void SettingsOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // nameof yields just the member name, e.g. "SelectedDeviceType", which is compared
            // with the name Settings reports.
            switch (e.PropertyName)
            {
                case nameof(_settings.SelectedDeviceType):
                    UpdateSelectedDevice();
                    break;
                // SettingsDeviceTypeViewModel assigns SelectedConnectionMethod right after
                // SelectedDeviceType in both of its branches.
                case nameof(_settings.SelectedConnectionMethod):
                    UpdateSelectedConnectionMethod();
                    break;
                case nameof(_settings.SelectedEndpoint):
                    UpdateSelectedMarket();
                    break;
                case nameof(_settings.SelectedEnvironment):
                    UpdateSelectedEnvironment();
                    break;
                case nameof(_settings.SelectedProducts):
                    UpdateSelectedProducts();
                    break;
                // Any other name, including SelectedLanguage or a null name, refreshes every
                // display value.
                default:
                    UpdateAllValues();
                    break;
            }
        }

        private void DeviceConnectorOnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            // Only DeviceReady and DeviceNeedsCalibration count as connected; every other state
            // sets ConnectedDevice to null.
            ConnectedDevice = e.ConnectionState == ConnectionState.DeviceReady || e.ConnectionState == ConnectionState.DeviceNeedsCalibration ? _deviceConnector.ConnectedDevice : null;
        }
    }
}
