/*
 * Presents a scanned color as Lab values together with the conditions under which it was measured.
 * L, A and B come from the library conversion, which runs once and is then cached. Illuminant and
 * observer come from the scan's IlluminantId, and the geometry is fixed at 45.
 */
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android.Helpers;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android
{
    public sealed class WelrevanLabColor : ILabColor
    {
        private readonly Com.Welrevan.Nixsensor_lib.WelrevanScannedColor _scan;
        private double[] _lab;

        public DeviceType DeviceType => DeviceType.WelrevanMini;

        public double L => Lab[0];

        public double A => Lab[1];

        public double B => Lab[2];

        public int Geometry => 45;

        public Illuminant Illuminant => ((WelrevanIlluminant)_scan.IlluminantId).ToIlluminant();

        public ObserverType ObserverType => ((WelrevanIlluminant)_scan.IlluminantId).ToObserverType();

        /// <summary>
        ///     Display color for UI
        /// </summary>
        public RgbColor DisplayColor => _scan.ToRgbColor();
        
        /// <summary>
        /// The conversion runs on the first read of L, A or B, and all three then use the same
        /// cached array: index 0 is L, 1 is A and 2 is B.
        /// </summary>
        private double[] Lab => _lab ?? (_lab = _scan.ToLabValue());

        public WelrevanLabColor(Com.Welrevan.Nixsensor_lib.WelrevanScannedColor scan)
        {
            _scan = scan;
        }
    }
}
