using System;
using System.Globalization;
using ZALMEDEX.Mobile.Chameleon.Controls;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A value converter that will transform a <see cref="bool"/> value into the correct <see cref="IconLabel.Icons"/> value.
    /// </summary>
    public sealed class BooleanToIconConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Determine value
            var val = false;
            // Null and non-bool values count as false.
            if (value is bool b)
            {
                val = b;
            }

            // Determine result
            return val ? IconLabel.Icons.AngleUp : IconLabel.Icons.AngleRight;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
