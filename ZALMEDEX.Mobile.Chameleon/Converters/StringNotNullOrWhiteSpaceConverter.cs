using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A value-converter that indicates whether a <see cref="string"/> is not <see langword="null"/> or whitespace.
    /// </summary>
    public sealed class StringNotNullOrWhiteSpaceConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Determine if the result should be inverse
            var inverse = parameter is string p && p == "!";

            // Evaluate the value
            if (value is string s)
            {
                // The parameter "!" inverts the result.
                return inverse ? string.IsNullOrWhiteSpace(s) : !string.IsNullOrWhiteSpace(s);
            }

            // If the value is null or not a string, return a negated inverse value
            return inverse;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
