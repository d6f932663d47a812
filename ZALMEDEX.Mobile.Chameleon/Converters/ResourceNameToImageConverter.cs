using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A <see cref="IValueConverter" /> implementation that transforms a <see cref="string" /> value
    ///     into an <see cref="ImageSource" /> when the value is intended to represent the name of an
    ///     embedded resource that holds an image. The <see cref="Image" /> to which this value will
    ///     be assigned as the parameter must be provided.
    /// </summary>
    public sealed class ResourceNameToImageConverter : IValueConverter
    {
        /// <summary>
        ///     Converts the value to an <see cref="ImageSource" />. The <see paramref="parameter" /> should
        ///     contain the <see cref="Image" /> whose source should be set to the embedded resource
        ///     represented by the <paramref name="value" /> string.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both a string name and an Image parameter are required, otherwise the result is
            // null.
            var resourceName = value as string;
            var image = parameter as Image;
            if (resourceName != null && image != null)
            {
                // The resource is resolved from the assembly of the image's binding-context type,
                // so a null BindingContext throws.
                return ImageSource.FromResource(
                    resourceName,
                    image.BindingContext.GetType());
            }

            return null;
        }

        /// <summary>
        ///     Converts the <see cref="ImageSource" /> value back to an <see cref="Image" />.
        /// </summary>
        public object ConvertBack(object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
