/*
 * Fixed, read-only info for the ColorMuse type; its image name is this class's namespace followed
 * by the Default image filename.
 */
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Muse
{
    public sealed class MuseDeviceInfo : IDeviceInfo
    {
        public DeviceType DeviceType => DeviceType.ColorMuse;

        public string Name => "Color Muse";

        public string ImageResourceName => this.ResourceName(MuseImages.Default.ToFilename());
    }
}
