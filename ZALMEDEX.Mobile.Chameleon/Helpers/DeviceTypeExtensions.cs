using System;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.Models;

// ReSharper disable once CheckNamespace
namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    ///     Extension methods for <see cref="DeviceType" />
    /// </summary>
    public static class DeviceTypeExtensions
    {
        /// <summary>
        ///     Converts a <see cref="DeviceType" /> value to a <see cref="InstrumentType" />.
        /// </summary>
        /// <param name="deviceType">The device type to convert to its corresponding instrument type.</param>
        public static InstrumentType ToInstrumentType(this DeviceType deviceType)
        {
            // Both Muse-family device types map to the same instrument type.
            switch (deviceType)
            {
                case DeviceType.ColorMuse:
                case DeviceType.Spectro1:
                    return InstrumentType.Muse;

                case DeviceType.WelrevanMini:
                    return InstrumentType.WelrevanMini;

                // Any device type not listed here throws, so new DeviceType members need a case
                // before they reach this method.
                default:
                    throw new ArgumentOutOfRangeException(nameof(deviceType), deviceType,
                        "Unsupported device type " + deviceType);
            }
        }
    }
}
