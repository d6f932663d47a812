/*
 * Exposes an SDK Lab colour through the app's ILabColor interface. L, a, b, illuminant and
 * observer are read from the wrapped object on each access.
 */
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers;
using Illuminant = ZALMEDEX.Mobile.DeviceConnector.Illuminant;
using ObserverType = ZALMEDEX.Mobile.DeviceConnector.ObserverType;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android
{
    public sealed class VariableLabColor : ILabColor
    {
        /// <summary>
        /// Every colour reports this fixed geometry of 45, whatever the device type.
        /// </summary>
        private const int DefaultGeometry = 45;

        private readonly Com.Variable.Color.ILabColor _lab;

        public DeviceType DeviceType { get; }
        public double L => _lab.GetL();
        public double A => _lab.GetA();
        public double B => _lab.GetB();
        public int Geometry => DefaultGeometry;
        /// <summary>
        /// Converted through helper extensions each time the property is read.
        /// </summary>
        public Illuminant Illuminant => _lab.Illuminant.ToIlluminant();
        public ObserverType ObserverType => _lab.ObserverAngle.ToObserverType();

        public RgbColor DisplayColor => RgbColor.FromHex(_lab.ToHex());

        public VariableLabColor(Com.Variable.Color.ILabColor lab, DeviceType deviceType)
        {
            _lab = lab;
            DeviceType = deviceType;
        }
    }
}
