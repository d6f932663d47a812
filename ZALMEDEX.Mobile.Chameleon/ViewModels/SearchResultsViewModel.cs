/*
 * Runs a color bank search for the Lab color of the selected measurement and keeps the result
 * list, the color palette filter list and the status texts in step with it. InitializeAsync, the
 * device button, toggling a product or palette filter, and a change of endpoint or environment in
 * Settings each rerun ShowResultsFromApiAsync, which sends the current product and palette
 * selections as filters. Palettes found in results are added to the filter list and stay there.
 * MainViewModel.IsBusy is set while a search runs, and filter toggles, the popup toggle and
 * back-closing the popup do nothing while it is set. Without internet, or when the search throws,
 * the user is offered to store the measurement locally.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALMEDEX.Mobile.APIClient.Interfaces;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.Chameleon.Resources;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.Models;
using ZALMEDEX.Mobile.Models.BankSearch;
using ZALMEDEX.Mobile.Models.MobileApi;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    internal sealed class SearchResultsViewModel : BaseViewModel
    {
        private readonly MainViewModel _mainViewModel;
        private readonly IMobileApiClient _mobileApiClient;
        private readonly IMeasurementManager _measurementManager;
        private readonly INavigationService _navigationService;
        private readonly IDeviceManager _deviceManager;
        private bool _noResultsMessageVisible;
        private string _noResultsMessage;
        private bool _filterPopupVisible;
        private string _filterDescription;
        public ICommand FilterTappedCommand { get; }
        public ICommand SelectProductCommand { get; }
        public ICommand SelectColorPaletteCommand { get; }
        public ICommand SelectCandidateCommand { get; }

        /// <summary>
        /// ShowResultsFromApiAsync refills this instance through CopyFrom instead of assigning the
        /// property, so the setter is not used by this class.
        /// </summary>
        private ObservableCollection<SearchResultModel> _filteredCandidates = new ObservableCollection<SearchResultModel>();
        public ObservableCollection<SearchResultModel> FilteredCandidates
        {
            get => _filteredCandidates;
            set => SetProperty(ref _filteredCandidates, value);
        }

        public bool FilterPopupVisible
        {
            get => _filterPopupVisible;
            set => SetProperty(ref _filterPopupVisible, value);
        }

        private ObservableCollection<ColorPaletteModel> _colorPalettes = new ObservableCollection<ColorPaletteModel>();
        public ObservableCollection<ColorPaletteModel> ColorPalettes
        {
            get => _colorPalettes;
            set => SetProperty(ref _colorPalettes, value);
        }

        /// <summary>
        /// Built once in the constructor with one entry per Product value. Each entry's IsSelected
        /// is toggled in place by SelectProductAsync and read on every search to build the family
        /// product number filter.
        /// </summary>
        public List<SelectedProductModel> AvailableProducts { get; }

        public bool NoResultsMessageVisible
        {
            get => _noResultsMessageVisible;
            set => SetProperty(ref _noResultsMessageVisible, value);
        }

        public string NoResultsMessage
        {
            get => _noResultsMessage;
            set => SetProperty(ref _noResultsMessage, value);
        }

        public string FilterDescription
        {
            get => _filterDescription;
            set => SetProperty(ref _filterDescription, value);
        }

        /// <summary>
        /// Initial selection comes from settings.SelectedProducts as it is at construction. The
        /// list is ordered by display name, so its order follows ToDisplayString and not the enum
        /// order.
        /// </summary>
        public SearchResultsViewModel(MainViewModel mainViewModel, IMobileApiClient mobileApiClient, IMeasurementManager measurementManager, INavigationService navigationService, IDeviceManager deviceManager, Settings settings)
        {
            _mainViewModel = mainViewModel;
            _mobileApiClient = mobileApiClient;
            _measurementManager = measurementManager;
            _navigationService = navigationService;
            _deviceManager = deviceManager;

            FilterTappedCommand = new Command(OnFilterTapped);
            SelectProductCommand = new Command(async obj => await SelectProductAsync(obj).ConfigureAwait(false));
            SelectColorPaletteCommand = new Command(async obj => await SelectColorPaletteAsync(obj).ConfigureAwait(false));
            SelectCandidateCommand = new Command(async obj => await SelectCandidateAsync(obj).ConfigureAwait(false));

            settings.PropertyChanged += SettingsOnPropertyChanged;

            var selectedProducts = settings.SelectedProducts;
            AvailableProducts = Enum
                .GetValues(typeof(Product))
                .Cast<Product>()
                .Select(p => new SelectedProductModel
                {
                    Product = p,
                    Name = p.ToDisplayString(),
                    IsSelected = selectedProducts.Contains(p)
                })
                .OrderBy(p => p.Name)
                .ToList();
        }

        public override Task InitializeAsync()
        {
            return ShowResultsFromApiAsync();
        }

        public override Task OnButtonPressedAsync()
        {
            return _deviceManager.OnButtonPressedAsync(this, async () => await ShowResultsFromApiAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Only the localized message and description are picked again; the result list is not
        /// fetched anew.
        /// </summary>
        protected override void OnLanguageChanged()
        {
            UpdateFilterResultMessages();
        }

        /// <summary>
        /// While the popup is open the back press is always consumed by returning true, even when
        /// busy, but the popup only closes when no search is running. With the popup closed, false
        /// leaves back handling to the caller.
        /// </summary>
        public override bool OnBackButtonPressed()
        {
            if (FilterPopupVisible)
            {
                if (!_mainViewModel.IsBusy)
                {
                    FilterPopupVisible = false;
                }
                return true;
            }
            return false;
        }

        private void OnFilterTapped()
        {
            if (!_mainViewModel.IsBusy)
            {
                FilterPopupVisible = !FilterPopupVisible;
            }
        }

        /// <summary>
        /// The connectivity check comes before the Lab check, so the offline dialog appears even
        /// with no color. With no Lab color it returns silently without touching IsBusy.
        /// </summary>
        private async Task ShowResultsFromApiAsync()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await HandleNoInternetAvailableAsync(Strings.ErrorNoInternet).ConfigureAwait(false);
                return;
            }

            var lab = _measurementManager.SelectedMeasurement.LabColor;
            if (lab == null)
            {
                return;
            }
            _mainViewModel.IsBusy = true;
            try
            {
                // This await and the one inside GetCandidatesFromApiAsync keep the captured
                // context, so the collection updates below resume on it.
                var candidates = await GetCandidatesFromApiAsync(lab);
                FilteredCandidates.CopyFrom(candidates);
                // Palettes are merged after the search, so this search used the palette selection
                // from before the merge.
                GetColorPalettesFromCandidates(candidates);
                UpdateFilterResultMessages();
                _mainViewModel.IsBusy = false;
            }
            catch (Exception)
            {
                // IsBusy is cleared before the dialog is awaited, so filters and the popup respond
                // again while the dialog is shown.
                _mainViewModel.IsBusy = false;
                await HandleNoInternetAvailableAsync(Strings.ErrorSearchFailed).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Sends the one Lab coordinate as a solid formula search with a fixed maximum color
        /// distance of 9 and the result cap from Constants. With nothing selected both filter lists
        /// are empty.
        /// </summary>
        private async Task<List<SearchResultModel>> GetCandidatesFromApiAsync(LabColor lab)
        {
            var labCoordinates = new LabCoordinate(geometry: lab.Geometry, l: lab.L, a: lab.A, b: lab.B);

            var apiResults = await _mobileApiClient.LabBankSearchAsync(
                new[] {labCoordinates},
                formulaType: FormulaType.Solid,
                instrumentType: lab.DeviceType.ToInstrumentType(),
                maxCandidatesReturned: Constants.MaxSearchResults,
                maxColorDistance: 9,
                filterFamilyProductNumbers: AvailableProducts.Where(p => p.IsSelected).Select(p => p.Product.GetFamilyProductNumber()).ToList(),
                filterColorPalettes: ColorPalettes.Where(p => p.IsSelected).Select(p => p.Name).ToList()).ConfigureAwait(true);

            return apiResults.Candidates.Select(SearchResultModel.FromBankSearchCandidate).ToList();
        }

        /// <summary>
        /// Adds palette names from candidates with owner type "Color Palette" to the existing names
        /// and never removes any. Example: current list A (selected) and C, candidates owned by
        /// palettes B and A plus one other owner type; the union gives A, B, C, sorted, with A
        /// still selected and B and C not.
        /// </summary>
        private void GetColorPalettesFromCandidates(IEnumerable<SearchResultModel> candidates)
        {
            var selectedColorPalettes = ColorPalettes.Where(c => c.IsSelected).Select(c => c.Name).ToList();
            var currentColorPalettes = ColorPalettes.Select(c => c.Name).ToList();
            ColorPalettes.CopyFrom(
                candidates.Where(c => c.OwnerType == "Color Palette").Select(c => c.OwnerName).Union(currentColorPalettes)
                    .Distinct().OrderBy(n => n).Select(n => new ColorPaletteModel(n, selectedColorPalettes.Contains(n))));
        }

        /// <summary>
        /// Both flags are computed once and shared, so the message and the description agree on
        /// what is filtered.
        /// </summary>
        private void UpdateFilterResultMessages()
        {
            var productsSelected = AvailableProducts.Any(p => p.IsSelected);
            var colorPalettesSelected = ColorPalettes.Any(p => p.IsSelected);
            UpdateNoResultsMessage(productsSelected, colorPalettesSelected);
            UpdateFilterDescription(productsSelected, colorPalettesSelected);
        }

        /// <summary>
        /// When results exist the message text is left as it was and only hidden.
        /// </summary>
        private void UpdateNoResultsMessage(bool productsSelected, bool colorPalettesSelected)
        {
            NoResultsMessageVisible = FilteredCandidates.Count == 0;
            if (NoResultsMessageVisible)
            {
                // An empty result with any filter active gets the filtered wording; with no filter
                // the plain no-candidates wording.
                NoResultsMessage = productsSelected || colorPalettesSelected ? Strings.SearchResultsNoFilteredCandidates : Strings.SearchResultsNoCandidates;
            }
        }

        /// <summary>
        /// Four cases: products and palettes, products only, palettes only, or neither, which shows
        /// all.
        /// </summary>
        private void UpdateFilterDescription(bool productsSelected, bool colorPalettesSelected)
        {
            if (productsSelected)
            {
                FilterDescription = colorPalettesSelected ? Strings.SearchResultsShowingSelectedProductsAndColorPalettes : Strings.SearchResultsShowingSelectedProducts;
            }
            else if (colorPalettesSelected)
            {
                FilterDescription = Strings.SearchResultsShowingSelectedColorPalettes;
            }
            else
            {
                FilterDescription = Strings.SearchResultsShowingAll;
            }
        }

        private async Task SelectProductAsync(object obj)
        {
            if (_mainViewModel.IsBusy)
            {
                return;
            }

            if (obj is SelectedProductModel product)
            {
                // The toggle happens before the search so the new selection is part of the
                // request.
                product.IsSelected = !product.IsSelected;
                await ShowResultsFromApiAsync().ConfigureAwait(false);
            }
        }

        private async Task SelectColorPaletteAsync(object obj)
        {
            if (_mainViewModel.IsBusy)
            {
                return;
            }

            if (obj is ColorPaletteModel colorPalette)
            {
                colorPalette.IsSelected = !colorPalette.IsSelected;
                await ShowResultsFromApiAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Unlike the filter commands, this does not check IsBusy. The detail view model comes from
        /// ContainerService and gets the tapped result before navigation.
        /// </summary>
        private async Task SelectCandidateAsync(object obj)
        {
            if (obj is SearchResultModel searchResult)
            {
                var viewModel = ContainerService.Resolve<ColorDetailViewModel>();
                viewModel.Candidate = searchResult;

                await _navigationService.NavigateToAsync(viewModel).ConfigureAwait(false);
            }
        }

        private async Task HandleNoInternetAvailableAsync(string reason)
        {
            // Contains depends on how measurements compare for equality, typically the same
            // object.
            if (_measurementManager.SavedMeasurements.Contains(_measurementManager.SelectedMeasurement))
            {
                // only shows error message without the option to store the measurement again if it is already stored
                await _navigationService.ShowAlertAsync(Strings.SearchResultsUnableToSearch, reason).ConfigureAwait(false);
                return;
            }
            
            // Option order is No then Yes, so index 1 means Yes; any other result does nothing.
            var result = await _navigationService.ShowQuestionDialogAsync(Strings.SearchResultsUnableToSearch + " " + reason + "\n\n" + Strings.SearchResultsStoreMeasurement, new[] {Strings.SearchResultsStoreMeasurementOptionNo, Strings.SearchResultsStoreMeasurementOptionYes}).ConfigureAwait(true);
            if (result == 1)
            {
                // store locally and navigate to the measurements page
                _measurementManager.SaveMeasurement(_measurementManager.SelectedMeasurement);

                var viewModel = ContainerService.Resolve<MeasurementsViewModel>();
                viewModel.SelectedSavedMeasurement = _measurementManager.SelectedMeasurement;
                await _navigationService.NavigateToAsync(viewModel).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Only endpoint and environment changes trigger a new search; other settings changes are
        /// ignored. Being async void, it runs as a detached event handler.
        /// </summary>
        private async void SettingsOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Settings.SelectedEndpoint) || e.PropertyName == nameof(Settings.SelectedEnvironment))
            {
                await ShowResultsFromApiAsync().ConfigureAwait(false);
            }
        }
    }
}
