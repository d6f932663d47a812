using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A value-converter that indicates whether a <see cref="Color"/> is not completely see-through.
    /// </summary>
    public sealed class ColorNotTransparentConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any nonzero alpha counts as visible; a non-Color value gives false.
            if (value is Color color)
            {
                return color.A > 0;
            }

            return false;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
