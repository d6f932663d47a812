using System;
using System.Globalization;
using ZALMEDEX.Mobile.Chameleon.Controls;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Converters
{
    /// <summary>
    ///     A value-converter that my transform a <see cref="IBatteryState"/> into a battery icon.
    /// </summary>
    public sealed class BatteryStateToIconConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Levels are compared as fractions from 0 to 1.
            var batteryState = value as IBatteryState;

            // Indicate as much power as possible
            if (batteryState != null)
            {
                // Thresholds are strict, so exactly 0.75 shows half and anything up to 0.25 shows
                // empty; a null state also shows empty.
                if (batteryState.Level > .99) return IconLabel.Icons.BatteryFull;
                if (batteryState.Level > .75) return IconLabel.Icons.BatteryThreeQuarters;
                if (batteryState.Level > .5) return IconLabel.Icons.BatteryHalf;
                if (batteryState.Level > .25) return IconLabel.Icons.BatteryQuarter;
            }

            // Otherwise assume an empty battery
            return IconLabel.Icons.BatteryEmpty;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding is one-way only.
            throw new NotImplementedException();
        }
    }
}
