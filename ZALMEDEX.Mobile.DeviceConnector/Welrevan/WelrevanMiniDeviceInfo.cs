using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Identity and default picture of the Welrevan Mini device.
    /// </summary>
    public sealed class WelrevanMiniDeviceInfo : IDeviceInfo
    {
        public DeviceType DeviceType => DeviceType.WelrevanMini;
        public string Name => "Welrevan Mini";
        public string ImageResourceName => ResourceHelper.ResourceName(this, WelrevanImages.Default.ToFilename());
    }
}
