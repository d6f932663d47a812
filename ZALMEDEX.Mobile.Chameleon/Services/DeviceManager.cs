/*
 * Handles a press of the device's physical button. With no device connected, it starts connecting
 * on the connect screen; from any other screen it goes back to that screen and replays the press.
 * A connected device with calibration starts a color scan, and one without starts calibration.
 * Both device operations set the shared MainViewModel busy flag until their callback runs. A
 * failure shows an alert through navigation; a success calls the caller's completion action, and a
 * scan is first handed to the measurement manager.
 */
using System;
using System.Threading.Tasks;
using ZALMEDEX.Mobile.Chameleon.ViewModels;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public sealed class DeviceManager : IDeviceManager
    {
        readonly MainViewModel _mainViewModel;
        readonly IDeviceConnector _deviceConnector;
        readonly IMeasurementManager _measurementManager;
        readonly INavigationService _navigation;
        readonly Settings _settings;

        public DeviceManager(MainViewModel mainViewModel, IDeviceConnector deviceConnector, IMeasurementManager measurementManager, INavigationService navigation, Settings settings)
        {
            _mainViewModel = mainViewModel;
            _deviceConnector = deviceConnector;
            _measurementManager = measurementManager;
            _navigation = navigation;
            _settings = settings;
        }

        /// <summary>
        /// The returned task covers only the connect or navigation path. Scan and calibration run
        /// through callbacks, so this method returns an already completed task, and awaiting it
        /// does not wait for the device.
        /// </summary>
        public Task OnButtonPressedAsync(BaseViewModel viewModel, Action onColorScanCompletion, Action onCalibratedCompletion)
        {
            var device = _deviceConnector.ConnectedDevice;
            if (device == null)
            {
                if (viewModel is ConnectViewModel connectViewModel)
                {
                    return connectViewModel.ConnectStartAsync();
                }

                // return to the ConnectView, and then execute the pressed button
                return GoBackAndReplayButtonAsync();
            }
            else if (device.HasCalibration)
            {
                StartColorScan(device, onColorScanCompletion);
            }
            else
            {
                StartCalibration(device, onCalibratedCompletion);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The order matters: the press is replayed only after the pop finishes, so it reaches the
        /// view model that is current then, not the view the button was pressed on.
        /// </summary>
        async Task GoBackAndReplayButtonAsync()
        {
            await _navigation.GoBackToAsync(typeof(ConnectViewModel));
            await _navigation.OnDeviceButtonPressedAsync();
        }

        void StartCalibration(IDevice device, Action onCalibratedCompletion)
        {
            // The flag is cleared at the top of the callback, so it is reset on both the failure
            // path and the success path.
            _mainViewModel.IsBusy = true;
            device.StartCalibration(async (success, ex) =>
            {
                _mainViewModel.IsBusy = false;

                if (ex != null)
                {
                    // The alert text comes from the connector's instructions for the selected
                    // device type and connection method in the CalibrationFailed state, not from
                    // the exception.
                    var instructions = _deviceConnector.GetInstructions(_settings.SelectedDeviceType, _settings.SelectedConnectionMethod, ConnectionState.CalibrationFailed);
                    await _navigation.ShowAlertAsync(instructions.InstructionTitle, instructions.InstructionDetail).ConfigureAwait(false);
                    return;
                }

                // Reached only when no exception was reported.
                onCalibratedCompletion?.Invoke();
            });
        }

        void StartColorScan(IDevice device, Action onColorScanCompletion)
        {
            // Welrevan Mini scans use a 10 degree observer under D65, every other device type uses 2
            // degrees under D50; AddMeasurement repeats this choice and both must stay in step.
            var observerType = device.DeviceType == DeviceType.WelrevanMini ? ObserverType.tenDeg : ObserverType.twoDeg;
            var illuminant = device.DeviceType == DeviceType.WelrevanMini ? Illuminant.D65 : Illuminant.D50;

            _mainViewModel.IsBusy = true;
            device.StartColorScan(observerType, illuminant, async (scan, ex) =>
            {
                _mainViewModel.IsBusy = false;

                if (ex != null)
                {
                    // Ambient light gets its own message; any other exception gets the general
                    // error message.
                    if (ex is DeviceConnector.Helpers.AmbientLightDetectedException)
                    {
                        await _navigation.ShowAlertAsync(Resources.Strings.ScanAmbientLightDetectedTitle, Resources.Strings.ScanAmbientLightDetectedMessage).ConfigureAwait(false);
                    }
                    else
                    {
                        await _navigation.ShowAlertAsync(Resources.Strings.GeneralErrorTitle, Resources.Strings.GeneralErrorMessage).ConfigureAwait(false);
                    }

                    return;
                }

                // The measurement is added before the completion runs, and AddMeasurement makes it
                // the SelectedMeasurement, so the completion already sees the new scan selected.
                _measurementManager.AddMeasurement(scan, device.Id, device.DeviceType);

                onColorScanCompletion?.Invoke();
            });
        }
    }
}
