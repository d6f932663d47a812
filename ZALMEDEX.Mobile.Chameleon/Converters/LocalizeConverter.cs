using System;
using System.Globalization;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A value-converter that returns the resource key given as ConverterParameter in the current language.
    /// </summary>
    public sealed class LocalizeConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value only signals a language change; the text comes from the parameter.
            return (parameter as string)?.Localized();
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
