/*
 * The two standard observer angles, 2° and 10°, that scans can use.
 */
namespace ZALMEDEX.Mobile.DeviceConnector
{
    public enum ObserverType
    {
        twoDeg = 0,
        tenDeg = 1
    }
}
