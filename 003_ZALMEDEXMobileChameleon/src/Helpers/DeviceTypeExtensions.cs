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
            // Both Rm200 device variants map to the same instrument type.
            switch (deviceType)
            {
                case DeviceType.Rm200Il:
                case DeviceType.Rm200Lr:
                    return InstrumentType.Rm200;

                case DeviceType.Cr400:
                    return InstrumentType.Cr400;

                // Any device type not listed here throws, so new DeviceType members need a case
                // before they reach this method.
                default:
                    throw new ArgumentOutOfRangeException(nameof(deviceType), deviceType,
                        "Unsupported device type " + deviceType);
            }
        }
    }
}
