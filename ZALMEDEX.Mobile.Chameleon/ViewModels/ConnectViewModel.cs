/*
 * Drives the device connection screen. ConnectStartAsync checks permissions and platform features,
 * shows prompts for location or Bluetooth, and passes itself as the callback so the whole check
 * runs again. Once everything is ready, it asks the connector to connect with the device type and
 * method chosen in Settings. Connector state changes, settings changes, language changes and
 * device-button presses all lead to UpdateStateAsync. That method sets the main view model's busy
 * flag, shows alerts for failed outcomes, publishes discovered devices and refreshes the
 * instruction title, detail and image. Instruction updates are serialized by a polled flag, so
 * FadeInstructions handlers hide, swap and show content one update at a time.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class ConnectViewModel : BaseViewModel
    {
        /// <summary>
        /// Tags passed to FadeInstructions handlers. The first marks an update that also changes
        /// the image. The second marks the FinishedScanningForDevices state, and it takes
        /// precedence over the image tag.
        /// </summary>
        internal const string IncludeImageInFade = "IncludeImageInFade";
        internal const string ShowDiscoveredDevices = "ShowDiscoveredDevices";

        private readonly MainViewModel _mainViewModel;
        private readonly IDeviceManager _deviceManager;
        private readonly IDeviceConnector _deviceConnector;
        private readonly INavigationService _navigationService;
        private readonly ILocalStorageHelper _localStorageHelper;
        private readonly Settings _settings;

        /// <summary>
        /// True while a connect attempt is under way. It decides whether no-devices and time-out
        /// alerts are shown.
        /// </summary>
        private bool _connecting;
        private string _instructionImageResourceName;
        /// <summary>
        /// Guards the test-and-set of _instructionsAnimating in GetAnimationLockAsync.
        /// </summary>
        private readonly object _lockObject = new object();
        private bool _instructionsAnimating;
        private string _instructionTitle;
        private ImageSource _instructionImage;
        private string _instructionDetail;
        private ObservableCollection<IDevice> _discoveredDevices;
        /// <summary>
        /// _currentState is the last state reported by the connector. _instructionState is the
        /// state the instructions were last built for, and a difference between them triggers a
        /// fade.
        /// </summary>
        private ConnectionState _currentState = ConnectionState.Disconnected;
        private ConnectionState _instructionState = ConnectionState.Disconnected;

        public event FadeDelegate FadeInstructions;

        public ICommand SelectDeviceCommand { get; }

        public string InstructionTitle
        {
            get => _instructionTitle;
            set => SetProperty(ref _instructionTitle, value);
        }

        public ImageSource InstructionImage
        {
            get => _instructionImage;
            set => SetProperty(ref _instructionImage, value);
        }

        public string InstructionDetail
        {
            get => _instructionDetail;
            set => SetProperty(ref _instructionDetail, value);
        }

        public ObservableCollection<IDevice> DiscoveredDevices
        {
            get => _discoveredDevices;
            set => SetProperty(ref _discoveredDevices, value);
        }

        public ConnectViewModel(MainViewModel mainViewModel,
                                IDeviceManager deviceManager,
                                IDeviceConnector deviceConnector,
                                INavigationService navigationService,
                                ILocalStorageHelper localStorageHelper,
                                Settings settings)
        {
            _mainViewModel = mainViewModel;
            _deviceManager = deviceManager;
            _deviceConnector = deviceConnector;
            _navigationService = navigationService;
            _localStorageHelper = localStorageHelper;
            _settings = settings;

            if (deviceConnector != null)
            {
                deviceConnector.ConnectionStateChanged += OnConnectionStateChanged;
            }

            if (settings != null)
            {
                settings.PropertyChanged += SettingsOnPropertyChanged;
            }

            SelectDeviceCommand = new Command(OnSelectDevice);
        }

        public async Task ConnectStartAsync()
        {
            // The service is resolved on every call. When it cannot be resolved, connecting fails
            // with ServiceNotAvailableException.
            IPermissionsService permissionsService = DependencyService.Resolve<IPermissionsService>();

            if (permissionsService == null)
            {
                throw new ServiceNotAvailableException("No Permissions Service Available");
            }

            // ConfigureAwait(true) returns to the captured context before alerts are shown and
            // view model properties are set.
            PermissionsState state = await permissionsService.CheckPermissionsAndFeaturesAsync().ConfigureAwait(true);

            switch (state)
            {
                case PermissionsState.LocationPermissionRequired:
                    await HandleLocationPermissionRequiredAsync(permissionsService).ConfigureAwait(false);
                    break;
                case PermissionsState.LocationDisabled:
                    await HandleLocationDisabledAsync(permissionsService).ConfigureAwait(false);
                    break;
                case PermissionsState.DeviceHasNoBluetooth:
                    await HandleDeviceHasNoBluetoothAsync().ConfigureAwait(false);
                    break;
                case PermissionsState.BluetoothDisabled:
                    HandleBluetoothDisabled(permissionsService);
                    break;
                case PermissionsState.Ready:
                    // Marks the screen busy and the attempt as started, and clears any earlier
                    // discovery list. Progress then arrives only through ConnectionStateChanged.
                    _mainViewModel.IsBusy = true;
                    _connecting = true;
                    DiscoveredDevices = null;
                    _deviceConnector.Connect(_settings.SelectedDeviceType, _settings.SelectedConnectionMethod);
                    break;
                default:
                    throw new NotSupportedException("Unsupported return value from CheckPermissionsAndFeaturesAsync");
            }
        }

        public override async Task InitializeAsync()
        {
            await UpdateStateAsync().ConfigureAwait(false);

            await base.InitializeAsync().ConfigureAwait(false);
        }

        private async Task HandleLocationPermissionRequiredAsync(IPermissionsService permissionsService)
        {
            await _navigationService.ShowAlertAsync(Resources.Strings.ConnectLocationRequiredTitle, "ConnectLocationRequiredMessage".LocalizedForPlatform()).ConfigureAwait(true);

            // The retry callback reruns the full check, so a later missing feature, such as
            // disabled location, is handled on the next pass.
            permissionsService.RequestLocationPermission(async () => await ConnectStartAsync().ConfigureAwait(false));
        }

        private async Task HandleLocationDisabledAsync(IPermissionsService permissionsService)
        {
            await _navigationService.ShowAlertAsync(Resources.Strings.ConnectLocationDisabledTitle, "ConnectLocationDisabledMessage".LocalizedForPlatform()).ConfigureAwait(true);

            permissionsService.RequestEnableLocation(async () => await ConnectStartAsync().ConfigureAwait(false));
        }

        private async Task HandleDeviceHasNoBluetoothAsync()
        {
            await _navigationService.ShowAlertAsync(Resources.Strings.ConnectIncompatibleTitle, Resources.Strings.ConnectIncompatibleMessage).ConfigureAwait(false);
        }

        private void HandleBluetoothDisabled(IPermissionsService permissionsService)
        {
            // The first callback reruns ConnectStartAsync. The second only shows the
            // Bluetooth-disabled alert and does not retry.
            permissionsService.RequestEnableBluetooth(
                                                      async () => await ConnectStartAsync()
                                                                      .ConfigureAwait(false), async () =>
                                                                      {
                                                                          await _navigationService.ShowAlertAsync(Resources.Strings.ConnectBluetoothDisabledTitle, Resources.Strings.ConnectBluetoothDisabledMessage)
                                                                                                  .ConfigureAwait(false);
                                                                      });
        }

        /// <summary>
        /// Being async void, this returns to BaseViewModel's handler at its first await, before the
        /// state refresh finishes.
        /// </summary>
        protected override async void OnLanguageChanged()
        {
            base.OnLanguageChanged();

            await UpdateStateAsync().ConfigureAwait(false);
        }

        public override Task OnButtonPressedAsync()
        {
            // The device manager decides which action runs. The first navigates to search results,
            // and the second refreshes the connection screen.
            return _deviceManager.OnButtonPressedAsync(this,
                                                       async () => await _navigationService.NavigateToAsync(typeof(SearchResultsViewModel), false).ConfigureAwait(false),
                                                       async () => await UpdateStateAsync().ConfigureAwait(false));
        }

        private void OnSelectDevice(object obj)
        {
            // Parameters that are not an IDevice are ignored. A device picked from the discovered
            // list is connected directly, without a new permission check.
            if (obj is IDevice device)
            {
                _deviceConnector.Connect(device);
            }
        }

        private async void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            // The state is recorded before the refresh so that UpdateStateAsync and
            // SetInstructionsAsync both read it.
            _currentState = e.ConnectionState;
            await UpdateStateAsync().ConfigureAwait(false);
        }

        private async Task UpdateStateAsync()
        {
            IDevice device = _deviceConnector.ConnectedDevice;

            // In these two states the device type and id are stored locally, so ConnectedDevice
            // must be non-null here.
            if (_currentState == ConnectionState.DeviceNeedsCalibration || _currentState == ConnectionState.DeviceReady)
            {
                string name = _localStorageHelper.GetFriendlyName(device);
                _localStorageHelper.StoreConnectedDevice(device.DeviceType, device.Id);
            }

            switch (_currentState)
            {
                case ConnectionState.ScanningForDevices:
                case ConnectionState.ConnectingToDevices:
                case ConnectionState.AwaitingConfirmation:
                case ConnectionState.GettingCalibration:
                    _mainViewModel.IsBusy = true;
                    break;
                case ConnectionState.FinishedScanningForDevices:
                    _mainViewModel.IsBusy = false;
                    DiscoveredDevices = _deviceConnector.DiscoveredDevices;
                    break;
                case ConnectionState.NoDevicesFound:
                    _mainViewModel.IsBusy = false;
                    // Failure states fall back to Disconnected, so the start instructions return
                    // and the recomputed _connecting flag follows the reset state.
                    _currentState = ConnectionState.Disconnected;
                    ShowConnectionAlert(Resources.Strings.ConnectNoDevicesFoundTitle, Resources.Strings.ConnectNoDevicesFoundMessage, false);
                    break;
                case ConnectionState.TimeOut:
                    _mainViewModel.IsBusy = false;
                    _currentState = ConnectionState.Disconnected;
                    ShowConnectionAlert(Resources.Strings.ConnectTimeOutTitle, Resources.Strings.ConnectTimeOutMessage, false);
                    break;
                case ConnectionState.InitializationFailed:
                    _mainViewModel.IsBusy = false;
                    _currentState = ConnectionState.Disconnected;
                    // The message depends on whether internet access is available, and the alert
                    // is forced even when no attempt was under way.
                    ShowConnectionAlert(Resources.Strings.ConnectInitFailedTitle, Connectivity.NetworkAccess == NetworkAccess.Internet ? Resources.Strings.ConnectInitFailedMessage : Resources.Strings.ConnectInitFailedNoInternetMessage, true);
                    break;
                default:
                    _mainViewModel.IsBusy = false;
                    break;
            }

            _connecting = _currentState.ConnectingInProgress();
            await SetInstructionsAsync(device).ConfigureAwait(false);
        }

        private void ShowConnectionAlert(string title, string message, bool forceMessage)
        {
            // After an alert, _connecting is cleared, so one attempt shows at most one such alert.
            // The alert is posted to the main thread whichever thread raised the state change.
            if (_connecting || forceMessage)
            {
                _connecting = false;
                Device.BeginInvokeOnMainThread(async () => await _navigationService.ShowAlertAsync(title, message).ConfigureAwait(false));
            }
        }

        private async Task SetInstructionsAsync(IDevice device)
        {
            // The flag taken here is released by the reset at the end of this method, which lets
            // the next waiting update proceed.
            await GetAnimationLockAsync().ConfigureAwait(true);

            // The handler is captured only when the displayed state changes. Repeated updates for
            // the same state swap text without animating.
            var fadeInstructions = _currentState == _instructionState ? null : FadeInstructions;
            _instructionState = _currentState;
            var deviceInfo = _deviceConnector.GetDeviceInfo(_settings.SelectedDeviceType);
            ConnectionInstructions instruction = GetConnectionInstructionsForCurrentState(device, deviceInfo);

            if (instruction != null)
            {
                // Comparing resource names means the image is reloaded, and tagged for fading,
                // only when the resource differs from the one shown.
                var newImage = instruction.InstructionImageResourceName != _instructionImageResourceName;
                string newImageTag = newImage ? IncludeImageInFade : null;
                string tag = _instructionState == ConnectionState.FinishedScanningForDevices ? ShowDiscoveredDevices : newImageTag;
                _instructionImageResourceName = instruction.InstructionImageResourceName;

                // Hide
                if (fadeInstructions != null)
                {
                    // ConfigureAwait(true) keeps the following property updates on the captured
                    // context.
                    await fadeInstructions(0, tag).ConfigureAwait(true);
                }

                // Update
                InstructionTitle = instruction.InstructionTitle ?? "";
                InstructionDetail = instruction.InstructionDetail ?? "";

                if (newImage)
                {
                    // FromResource loads the embedded image from the assembly that defines the
                    // device-info type.
                    InstructionImage = ImageSource.FromResource(instruction.InstructionImageResourceName, deviceInfo.GetType());
                }

                // Display
                if (fadeInstructions != null)
                {
                    await fadeInstructions(1, tag).ConfigureAwait(false);
                }
            }

            _instructionsAnimating = false;
        }

        private async Task GetAnimationLockAsync()
        {
            bool canContinue = false;

            // The lock makes the check-and-set atomic, so exactly one caller wins, and the others
            // poll every 100 ms until the flag clears.
            while (!canContinue)
            {
                lock (_lockObject)
                {
                    if (_instructionsAnimating == false)
                    {
                        _instructionsAnimating = true;
                        canContinue = true;
                    }
                }

                // If not then wait a while
                if (!canContinue)
                {
                    await Task.Delay(100).ConfigureAwait(false);
                }
            }
        }

        private ConnectionInstructions GetConnectionInstructionsForCurrentState(IDevice device, IDeviceInfo deviceInfo)
        {
            var instruction = new ConnectionInstructions();

            // The start screen is built locally. "{devicetype}" is replaced with the device name,
            // and with two or more available device types the settings hint is added as detail.
            if (_instructionState == ConnectionState.Disconnected)
            {
                instruction.InstructionTitle = Resources.Strings.ConnectStartTitle.Replace("{devicetype}", deviceInfo.Name);
                instruction.InstructionImageResourceName = deviceInfo.ImageResourceName;
                instruction.InstructionDetail = _deviceConnector.AvailableDeviceTypes.Count() > 1 ? Resources.Strings.ConnectSettingsHint : "";
            }
            else
            {
                // A null result from the connector leaves the current instructions unchanged,
                // although _instructionState has already moved on.
                instruction = _deviceConnector.GetInstructions(_settings.SelectedDeviceType, _settings.SelectedConnectionMethod, _instructionState);
            }

            return instruction;
        }

        private async void SettingsOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two settings choose the device info and instructions, so other setting
            // changes are ignored.
            if (e.PropertyName == nameof(Settings.SelectedDeviceType) || e.PropertyName == nameof(Settings.SelectedConnectionMethod))
            {
                await UpdateStateAsync().ConfigureAwait(false);
            }
        }
    }
}
