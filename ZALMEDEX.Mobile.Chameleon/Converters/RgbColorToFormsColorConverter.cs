/*
 * Turns either a bank-search RgbColor or a device-connector RgbColor into a Xamarin.Forms Color
 * for bindings, using the ToFormsColor extensions; any other value yields a transparent color.
 */
using ZALMEDEX.Mobile.Models.BankSearch;
using System;
using System.Globalization;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using Xamarin.Forms;
using DCRgbColor = ZALMEDEX.Mobile.DeviceConnector.Models.RgbColor;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A <see cref="IValueConverter" /> implementation that transforms a AN.Mobile.Models.BankSearch.RgbColor (or AN.Mobile.DeviceConnector.Models.RgbColor)
    ///     into a Xamarin.Forms.Color. 
    /// </summary>
    internal class RgbColorToFormsColorConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bank-search type is tried first. A null value or another type falls through to
            // the device-connector cast, and then to Color.Transparent.
            return (value as RgbColor)?.ToFormsColor() ?? (value as DCRgbColor)?.ToFormsColor() ?? Color.Transparent;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
