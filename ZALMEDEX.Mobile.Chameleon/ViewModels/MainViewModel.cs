/*
 * Keeps a stack of content views for the main screen, plus the label and border colour of a single
 * shared action button that follow the device connection. The last entry in NavigationStack is the
 * current view, and button presses are forwarded to that view's view model. PushAsync, GoBackAsync
 * and GoBackToAsync change the stack and then recompute back-button visibility. SetButtonState
 * reads IDeviceConnector.ConnectedDevice to set the button. It runs once at construction, again on
 * every connection-state or device-property event, and again on language change.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Views;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using Xamarin.Forms;
using Autofac;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class MainViewModel : BaseViewModel
    {
        private readonly IDeviceConnector _deviceConnector;
        private bool _isBusy;
        private string _buttonLabel;
        private Color _buttonBorderColor;
        private bool _isBackButtonVisible;

        public ICommand ButtonPressedCommand { get; }
        public ICommand BackCommand { get; }

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        public bool IsBackButtonVisible
        {
            get => _isBackButtonVisible;
            private set => SetProperty(ref _isBackButtonVisible, value);
        }

        public string ButtonLabel
        {
            get => _buttonLabel;
            set => SetProperty(ref _buttonLabel, value);
        }

        public Color ButtonBorderColor
        {
            get => _buttonBorderColor;
            set => SetProperty(ref _buttonBorderColor, value);
        }

        /// <summary>
        /// Yields null while the stack is empty, so callers must handle a missing view.
        /// </summary>
        public BaseContentView CurrentView => NavigationStack.LastOrDefault();
        public ObservableCollection<BaseContentView> NavigationStack { get; } = new ObservableCollection<BaseContentView>();

        public MainViewModel(IDeviceConnector deviceConnector)
        {
            _deviceConnector = deviceConnector;

            // If there is no current view, or it has no VM, the null-coalescing falls back to a
            // completed task and the press does nothing.
            ButtonPressedCommand = new Command(async () =>
                await (CurrentView?.VM?.OnButtonPressedAsync() ?? Task.CompletedTask).ConfigureAwait(false));
            BackCommand = new Command(async () => await GoBackAsync().ConfigureAwait(false));

            // The handlers only call SetButtonState; the direct call after them sets the initial
            // label and colour before any event arrives.
            _deviceConnector.ConnectionStateChanged += OnConnectionStateChanged;
            _deviceConnector.DevicePropertyChanged += OnDevicePropertyChanged;
            SetButtonState();
        }

        /// <summary>
        /// Shows the back button once the stack holds two or more entries; callers that await the
        /// result resume 350 ms after the push.
        /// </summary>
        public Task PushAsync(BaseContentView page)
        {
            NavigationStack.Add(page);
            IsBackButtonVisible = NavigationStack.Count > 1;
            return Task.Delay(350);
        }

        public Task GoBackAsync()
        {
            // The bottom entry is never removed; with one entry or none this returns at once,
            // without the 350 ms delay.
            if (NavigationStack.Count <= 1)
                return Task.CompletedTask;

            NavigationStack.RemoveAt(NavigationStack.Count - 1);
            IsBackButtonVisible = NavigationStack.Count > 1;
            return Task.Delay(350);
        }

        public Task GoBackToAsync(System.Type viewModelType)
        {
            // Pops until the top view's VM is exactly the given type (no subclass match) or one
            // entry is left. With [A, B, C] and target A, C and B are removed; if the type is
            // absent, only the root remains.
            while ((NavigationStack.Count > 1) && (NavigationStack.Last().VM.GetType() != viewModelType))
                NavigationStack.RemoveAt(NavigationStack.Count - 1);

            IsBackButtonVisible = NavigationStack.Count > 1;
            return Task.Delay(350);
        }

        protected override void OnLanguageChanged()
        {
            base.OnLanguageChanged();
            // Strings are re-read so the label follows the new language.
            SetButtonState();
        }

        /// <summary>
        /// No device gives connect/red, a device with calibration gives scan/green, and any other
        /// connected device gives calibrate/orange.
        /// </summary>
        private void SetButtonState()
        {
            var device = _deviceConnector.ConnectedDevice;

            if (device == null)
            {
                ButtonLabel = Strings.ButtonConnectLabel;
                ButtonBorderColor = Constants.ColorANRed;
            }
            else if (device.HasCalibration)
            {
                ButtonLabel = Strings.ButtonScanLabel;
                ButtonBorderColor = Constants.ColorANGreen;
            }
            else
            {
                ButtonLabel = Strings.ButtonCalibrateLabel;
                ButtonBorderColor = Constants.ColorANOrange;
            }
        }

        private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e) => SetButtonState();
        private void OnDevicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => SetButtonState();
    }
}
