/*
 * Backs the measurements screen, which has a recent tab and a saved tab switched through
 * SavedMeasurementsTabActive. Tapping a measurement on either tab shows a three-option dialog. The
 * chosen index leads to a search, a delete, or (recent tab) a save or (saved tab) a rename. Saving
 * or renaming sets SelectedSavedMeasurement, whose setter copies the name into the editable
 * SelectedSavedMeasurementName. SaveNameCommand writes that name back through IMeasurementManager
 * and clears the selection. The back button and the dismiss command also clear it, while the
 * device button is handed to IDeviceManager.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.Chameleon.Views;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Services;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class MeasurementsViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IDeviceManager _deviceManager;

        /// <summary>
        /// Non-null while a saved measurement's name is being edited; clearing it ends the edit.
        /// </summary>
        private Measurement _selectedSavedMeasurement;
        private string _selectedSavedMeasurementName;
        private bool _savedMeasurementsTabActive;

        public ICommand SelectMeasurementCommand { get; }
        public ICommand SelectSavedMeasurementCommand { get; }
        public ICommand DismissSavedMeasurementOverlayCommand { get; }
        public ICommand SaveNameCommand { get; }

        public ICommand ShowRecentMeasurementsTabCommand { get; }
        public ICommand ShowSavedMeasurementsTabCommand { get; }

        public IMeasurementManager MeasurementManager { get; }
        public ILayoutService LayoutService { get; }

        public bool SavedMeasurementsTabActive
        {
            get => _savedMeasurementsTabActive;
            set => SetProperty(ref _savedMeasurementsTabActive, value);
        }

        public Measurement SelectedSavedMeasurement
        {
            get => _selectedSavedMeasurement;
            set
            {
                // The name is copied only when the selection actually changes. Setting null clears
                // the name, and reselecting the same measurement keeps any edits already typed.
                if (SetProperty(ref _selectedSavedMeasurement, value))
                    SelectedSavedMeasurementName = _selectedSavedMeasurement?.Name;
            }
        }

        public string SelectedSavedMeasurementName
        {
            get => _selectedSavedMeasurementName;
            set => SetProperty(ref _selectedSavedMeasurementName, value);
        }

        public MeasurementsViewModel(INavigationService navigationService,
            IMeasurementManager measurementManager,
            IDeviceManager deviceManager,
            ILayoutService layoutService)
        {
            _navigationService = navigationService;
            _deviceManager = deviceManager;

            MeasurementManager = measurementManager;
            LayoutService = layoutService;

            SelectMeasurementCommand = new Command(async (obj) => await OnMeasurementSelectedAsync(obj).ConfigureAwait(false));
            SelectSavedMeasurementCommand = new Command(async (obj) => await OnSavedMeasurementSelectedAsync(obj).ConfigureAwait(false));
            DismissSavedMeasurementOverlayCommand = new Command(() => SelectedSavedMeasurement = null);
            SaveNameCommand = new Command(OnSaveNameButtonPressed);

            ShowRecentMeasurementsTabCommand = new Command(() => SavedMeasurementsTabActive = false);
            ShowSavedMeasurementsTabCommand = new Command(() => SavedMeasurementsTabActive = true);
        }

        public override Task OnButtonPressedAsync()
        {
            // Hands the press to the device manager with this view model as context and both other
            // arguments null.
            return _deviceManager.OnButtonPressedAsync(this, null, null);
        }

        public override bool OnBackButtonPressed()
        {
            // Returns true to consume the back press only when it clears an active selection;
            // otherwise false lets the caller handle it.
            if (SelectedSavedMeasurement != null)
            {
                SelectedSavedMeasurement = null;
                return true;
            }

            return false;
        }

        private async Task OnMeasurementSelectedAsync(object obj)
        {
            if (obj is Measurement measurement)
            {
                // ConfigureAwait(true) resumes on the captured synchronization context, so the
                // bound properties changed afterwards are set there.
                var result = await _navigationService.ShowQuestionDialogAsync(Strings.MeasurementsSelectedTitle,
                    Strings.MeasurementsSelectedOptionSearch,
                    Strings.MeasurementsSelectedOptionSave,
                    Strings.MeasurementsSelectedOptionDelete).ConfigureAwait(true);

                // The dialog result is treated as a zero-based option index: 0 = search, 1 = save,
                // 2 = delete; any other value does nothing.
                switch (result)
                {
                    case 0: // search
                        await PerformSearchAsync(measurement).ConfigureAwait(false);
                        break;
                    case 1: // save
                        SaveMeasurement(measurement);
                        break;
                    case 2: // delete
                        MeasurementManager.DeleteMeasurement(measurement);
                        break;
                }
            }
        }

        private async Task OnSavedMeasurementSelectedAsync(object obj)
        {
            if (obj is Measurement measurement)
            {
                var result = await _navigationService.ShowQuestionDialogAsync(Strings.MeasurementsSelectedTitle,
                    Strings.MeasurementsSelectedOptionSearch,
                    Strings.MeasurementsSelectedOptionRename,
                    Strings.MeasurementsSelectedOptionDelete).ConfigureAwait(true);

                // Same indices as the recent tab, except index 1 selects the measurement for
                // renaming instead of saving it.
                switch (result)
                {
                    case 0: // search
                        await PerformSearchAsync(measurement).ConfigureAwait(false);
                        break;
                    case 1: // rename
                        SelectedSavedMeasurement = measurement;
                        break;
                    case 2: // delete
                        MeasurementManager.DeleteMeasurement(measurement);
                        break;
                }
            }
        }

        private void OnSaveNameButtonPressed()
        {
            // Stores the edited name for the selected measurement, then clears the selection.
            MeasurementManager.UpdateMeasurementName(SelectedSavedMeasurement, SelectedSavedMeasurementName);
            SelectedSavedMeasurement = null;
        }
        private async Task PerformSearchAsync(Measurement measurement)
        {
            // The measurement is stored on the shared manager before navigation starts.
            MeasurementManager.SelectedMeasurement = measurement;
            await _navigationService.NavigateToAsync(typeof(SearchResultsViewModel), false).ConfigureAwait(false);
        }

        private void SaveMeasurement(Measurement measurement)
        {
            // After saving, the measurement is selected, which fills SelectedSavedMeasurementName
            // with its current name. The view then switches to the saved tab so the user can name
            // it right away.
            MeasurementManager.SaveMeasurement(measurement);
            SelectedSavedMeasurement = measurement;
            SavedMeasurementsTabActive = true;
        }
    }
}
