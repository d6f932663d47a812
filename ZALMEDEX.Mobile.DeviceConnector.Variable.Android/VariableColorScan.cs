/*
 * Wraps an SDK colour scan so the app can read a display colour and Lab values under a chosen
 * illuminant and observer. GetLabColor translates the app's observer and illuminant enums into SDK
 * values and asks the scan for an adjusted Lab colour. It then wraps that colour in a
 * VariableLabColor tagged with the originating device type.
 */
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using Illuminants = Com.Variable.Color.Illuminants;
using Observer = Com.Variable.Color.Observer;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android
{
    public sealed class VariableColorScan : IColorScan
    {
        private readonly Com.Variable.Color.IColorScan _scan;
        private readonly DeviceType _deviceType;

        /// <summary>
        /// Rebuilt on every read by converting the scan's hex string into an RgbColor.
        /// </summary>
        public RgbColor DisplayColor => RgbColor.FromHex(_scan.ToHex());

        public VariableColorScan(Com.Variable.Color.IColorScan scan, DeviceType deviceType)
        {
            _scan = scan;
            _deviceType = deviceType;
        }

        /// <summary>
        /// Accepts any illuminant and observer the mappers know. A scan started under two-degree
        /// D50 can therefore be reported, for example, under D65 with ten degrees. Unmapped values
        /// throw before the scan is queried.
        /// </summary>
        public ILabColor GetLabColor(ObserverType observer,
                                     ZALMEDEX.Mobile.DeviceConnector.Illuminant illuminant)
        {
            var sdkIllumination = ToSdkIlluminants(illuminant);
            var sdkObserver = ToSdkObserver(observer);
            var lab = _scan.GetAdjustedLabColor(sdkIllumination, sdkObserver);

            return new VariableLabColor(lab, _deviceType);
        }

        /// <summary>
        /// Only two of the app's observer values map; any other throws.
        /// </summary>
        private static Observer ToSdkObserver(ObserverType observer)
        {
            switch (observer)
            {
                case ObserverType.twoDeg:
                    return Observer.TwoDegree;
                case ObserverType.tenDeg:
                    return Observer.TenDegree;
                default:
                    throw new System.Exception("Unsupported Observer");
            }
        }

        /// <summary>
        /// Eight illuminants map one-to-one by name; any other throws a plain Exception.
        /// </summary>
        private static Illuminants ToSdkIlluminants(ZALMEDEX.Mobile.DeviceConnector.Illuminant illuminant)
        {
            switch (illuminant)
            {
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.A:
                    return Illuminants.A;
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.B:
                    return Illuminants.B;
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.C:
                    return Illuminants.C;
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.D50:
                    return Illuminants.D50;
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.D65:
                    return Illuminants.D65;
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.F11:
                    return Illuminants.F11;
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.F2:
                    return Illuminants.F2;
                case ZALMEDEX.Mobile.DeviceConnector.Illuminant.F7:
                    return Illuminants.F7;
                default:
                    throw new System.Exception("Unsupported Illumination");
            }
        }
    }
}
