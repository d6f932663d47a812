using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A value-converter that indicates whether a value is not <see langword="null"/>.
    /// </summary>
    public sealed class ObjectNotNullConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter "!" inverts the result.
            var inverse = parameter is string p && p == "!";
            return inverse ? value == null : value != null;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
