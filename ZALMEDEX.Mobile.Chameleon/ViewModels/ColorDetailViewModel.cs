/*
 * Shows one search-result Candidate next to the measurement selected in MeasurementManager.
 * InitializeAsync formats the distance, Lab, RGB and illuminant/observer labels, then fills
 * AvailableProducts. The list holds every Product enum value whose family product number appears
 * in the candidate's FamilyProducts. Candidate must be set before InitializeAsync runs, because
 * GetAvailableProducts reads Candidate.FamilyProducts. ShareCommand builds a plain-text summary of
 * the candidate's market color instances and products and passes it to the platform share sheet. A
 * language change rebuilds only the labels.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.Models.BankSearch;
using ZALMEDEX.Mobile.Models.ColorData;
using ZALMEDEX.Mobile.Models.MobileApi;

using Xamarin.Essentials;
using Xamarin.Forms;
using ColorCode = ZALMEDEX.Mobile.Models.BankSearch.ColorCode;
using LabColor = ZALMEDEX.Mobile.Chameleon.Models.LabColor;
using LabCoordinate = ZALMEDEX.Mobile.Models.BankSearch.LabCoordinate;
using Measurement = ZALMEDEX.Mobile.Chameleon.Models.Measurement;
using Product = ZALMEDEX.Mobile.Chameleon.Helpers.Product;

namespace ZALMEDEX.Mobile.Chameleon.ViewModels
{
    public sealed class ColorDetailViewModel : BaseViewModel
    {
        private readonly INavigationService _navigation;
        private readonly IDeviceManager _deviceManager;

        /// <summary>
        /// Formatted label text, left null until UpdateLabels runs with a selected measurement.
        /// </summary>
        private string? _distance;
        private string? _scannedRgb;
        private string? _scannedLab;
        private string? _scannedCmf;
        private string? _candidateRgb;
        private string? _candidateLab;

        public ICommand ShareCommand { get; }

        public SearchResultModel? Candidate { get; set; }

        public bool ShowColorDistance => false;

        public bool ShowColorLab => false;

        public string? Distance
        {
            get => _distance;
            set => SetProperty(ref _distance, value);
        }

        public string? ScannedRgb
        {
            get => _scannedRgb;
            set => SetProperty(ref _scannedRgb, value);
        }

        public string? ScannedLab
        {
            get => _scannedLab;
            set => SetProperty(ref _scannedLab, value);
        }

        public string? CandidateRgb
        {
            get => _candidateRgb;
            set => SetProperty(ref _candidateRgb, value);
        }

        public string? CandidateLab
        {
            get => _candidateLab;
            set => SetProperty(ref _candidateLab, value);
        }

        public string? ScannedCmf
        {
            get => _scannedCmf;
            set => SetProperty(ref _scannedCmf, value);
        }

        public IMeasurementManager MeasurementManager { get; }
        /// <summary>
        /// The list is not cleared before it is filled, so each InitializeAsync call appends the
        /// matching products again.
        /// </summary>
        public ObservableCollection<string> AvailableProducts { get; } = new ObservableCollection<string>();

        public ColorDetailViewModel(INavigationService navigation,
                                    IMeasurementManager measurementManager,
                                    IDeviceManager deviceManager)
        {
            _navigation = navigation;
            _deviceManager = deviceManager;
            MeasurementManager = measurementManager;
            ShareCommand = new Command(async () => await OnShareAsync().ConfigureAwait(false));
        }

        public override Task InitializeAsync()
        {
            UpdateLabels();
            GetAvailableProducts();

            return base.InitializeAsync();
        }

        public override Task OnButtonPressedAsync()
        {
            // The device manager receives this view model and the action. The action first returns
            // to the previous page, then forwards the button press to the navigation service.
            // ConfigureAwait(true) keeps the second call on the context that started the first.
            return _deviceManager.OnButtonPressedAsync(this, async () =>
            {
                await _navigation.GoBackAsync().ConfigureAwait(true);

                await _navigation.OnDeviceButtonPressedAsync().ConfigureAwait(false);
            });
        }


        protected override void OnLanguageChanged()
        {
            base.OnLanguageChanged();
            UpdateLabels();
        }

        private void GetAvailableProducts()
        {
            // Each enum value is kept when any family product shares its number. The display
            // strings are then sorted, so the share text and list show products alphabetically
            // rather than in enum order.
            var products = Enum.GetValues(typeof(Product))
                                .Cast<Product>()
                                .Where(p => Candidate.FamilyProducts.Any(f => f.Number == p.GetFamilyProductNumber()))
                                .Select(p => p.ToDisplayString())
                                .OrderBy(p => p)
                                .ToList();

            foreach (var product in products)
            {
                AvailableProducts.Add(product);
            }
        }

        private async Task OnShareAsync()
        {
            // With no candidate or no market instances, nothing is shared and no share sheet
            // opens.
            if (Candidate?.Candidate?.MarketColorInstances == null)
            {
                return;
            }

            var text = new StringBuilder();

            AppendMarketColorInstances(text);
            AppendAvailableProducts(text);

            await Share.RequestAsync(new ShareTextRequest
            {
                Subject = Resources.Strings.ShareTitle,
                Title = Resources.Strings.ShareTitle,
                Text = text.ToString()
            }).ConfigureAwait(false);
        }

        private void AppendMarketColorInstances(StringBuilder text)
        {
            foreach (var color in Candidate.Candidate.MarketColorInstances)
            {
                text.AppendLine($"{Resources.Strings.ColorDetailFenbelixCode}: {color.OriginalFenbelixCode}");
                text.AppendLine($"{Resources.Strings.ColorDetailDescription}: {color.ColorDescription}");
                // A blank OwnerName gives "<type label>: <OwnerType>". Otherwise OwnerType becomes
                // the label, for example "Manufacturer: <OwnerName>".
                text.AppendLine(string.IsNullOrWhiteSpace(color.OwnerName) ? $"{Resources.Strings.ColorDetailType}: {color.OwnerType}" : $"{color.OwnerType}: {color.OwnerName}");

                if (!string.IsNullOrWhiteSpace(color.ColorGroup))
                {
                    text.AppendLine($"{Resources.Strings.ColorDetailColorGroup}: {color.ColorGroup}");
                }

                // A null ColorCodes list simply adds no code lines for that instance.
                if (color.ColorCodes != null)
                {
                    foreach (ColorCode colorCode in color.ColorCodes)
                    {
                        text.AppendLine($"{colorCode.CodeSystemName}: {colorCode.Name}");
                    }
                }
            }
        }

        private void AppendAvailableProducts(StringBuilder text)
        {
            // An empty product list adds no "available products" line to the shared text.
            if (AvailableProducts == null || !AvailableProducts.Any())
            {
                return;
            }

            string products = string.Join(", ", AvailableProducts);
            text.AppendLine($"{Resources.Strings.ColorDetailAvailableProducts}: {products}");
        }

        private void UpdateLabels()
        {
            Measurement measurement = MeasurementManager.SelectedMeasurement;

            // With no selected measurement, every label stays as it was, including the ones that
            // depend only on the candidate.
            if (measurement == null)
            {
                return;
            }

            UpdateDistanceLabel();
            UpdateLabLabels(measurement);
            UpdateRgbLabels(measurement);
        }

        private void UpdateDistanceLabel()
        {
            // A missing candidate shows "0.00". A distance of 1.236 becomes "1.24", or "1,24"
            // under a culture that uses a decimal comma.
            double distance = Candidate?.Distance ?? 0;
            Distance = distance.ToString("0.00", NumberFormatInfo.CurrentInfo);
        }

        private void UpdateLabLabels(Measurement measurement)
        {
            NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;
            LabColor scannedLab = measurement.LabColor;
            LabCoordinate candidateLab = Candidate?.Candidate?.LabCoordinate;

            if (scannedLab != null)
            {
                ScannedLab = $"L: {scannedLab.L.ToString("0.000", numberFormat)}, a: {scannedLab.A.ToString("0.000", numberFormat)}, b: {scannedLab.B.ToString("0.000", numberFormat)}";
                ScannedCmf = $"{scannedLab.Illuminant}-{scannedLab.ObserverType.ToDisplayString()}";
            }

            if (candidateLab != null)
            {
                // Candidate Lab components are nullable, and a null component leaves empty text
                // after its "L: ", "a: " or "b: " prefix.
                CandidateLab = $"L: {candidateLab.L?.ToString("0.000", numberFormat)}, a: {candidateLab.A?.ToString("0.000", numberFormat)}, b: {candidateLab.B?.ToString("0.000", numberFormat)}";
            }
        }

        private void UpdateRgbLabels(Measurement measurement)
        {
            const string rgbFormat = "R: {0}, G: {1}, B: {2}";
            // Scanned components are doubles, rounded and clamped by ToInt. Candidate components
            // are formatted as they are, and null ones become empty text.
            ScannedRgb = string.Format(rgbFormat, ToInt(measurement.RgbColor?.R), ToInt(measurement.RgbColor?.G), ToInt(measurement.RgbColor?.B));
            CandidateRgb = string.Format(rgbFormat, Candidate?.Candidate?.Color?.R, Candidate?.Candidate?.Color?.G, Candidate?.Candidate?.Color?.B);
        }

        private static int ToInt(double? rgbComponent)
        {
            // Math.Round rounds to even by default, so 254.5 gives 254. A value of 255.6 rounds to
            // 256 and is clamped to 255, -3.2 gives 0, and null gives 0.
            return rgbComponent.HasValue
                       ? Math.Max(0, Math.Min(255, (int)Math.Round(rgbComponent.Value)))
                       : 0;
        }
    }
}
