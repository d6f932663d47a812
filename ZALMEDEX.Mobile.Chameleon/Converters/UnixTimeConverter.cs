using System;
using System.Globalization;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A value-converter that transforms a Unix timestamp into a local date and time string.
    /// </summary>
    public sealed class UnixTimeConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only long values convert; int or other types give null.
            if (value is long l)
            {
                var dto = DateTimeHelper.ToDateTime(l);
                dto = dto.ToLocalTime();
                // "g" formats as short date and time using the current thread culture, not the
                // culture argument.
                return dto.ToString("g");
            }

            return null;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
