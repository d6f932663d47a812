/*
 * Wraps one scanned color from the sensor library as an IColorScan. It only hands out Lab values
 * for the illuminant and observer that the scan was taken with. A caller must ask for that same
 * pair, or GetLabColor throws ArgumentException.
 */
using System;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android.Helpers;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android
{
    public sealed class WelrevanColorScan : IColorScan
    {
        private readonly Com.Welrevan.Nixsensor_lib.WelrevanScannedColor _scan;

        public WelrevanColorScan(Com.Welrevan.Nixsensor_lib.WelrevanScannedColor scan)
        {
            _scan = scan;
        }

        /// <summary>
        ///     Display color for UI display, but do not translate it into other color spaces
        /// </summary>
        public RgbColor DisplayColor => _scan.ToRgbColor();

        public ILabColor GetLabColor(ObserverType observer, Illuminant illuminant)
        {
            // Both checks map the scan's own IlluminantId through the helpers, so the requested
            // pair must equal the scan's pair; no conversion to other conditions is attempted.
            if (((WelrevanIlluminant)_scan.IlluminantId).ToObserverType() != observer)
            {
                throw new ArgumentException("Observer type does not match scan", nameof(observer));
            }

            if (((WelrevanIlluminant)_scan.IlluminantId).ToIlluminant() != illuminant)
            {
                throw new ArgumentException("Illuminant does not match scan", nameof(illuminant));
            }

            // The Lab wrapper shares this same scan object, so its values and display color come
            // from the one measurement.
            return new WelrevanLabColor(_scan);
        }
    }
}
