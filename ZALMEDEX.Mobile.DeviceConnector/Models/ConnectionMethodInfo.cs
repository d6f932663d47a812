/*
 * Describes one connection method a device type offers, with display text and whether remembered
 * devices are supported.
 */
namespace ZALMEDEX.Mobile.DeviceConnector.Models
{
    public sealed class ConnectionMethodInfo
    {
        public ConnectionMethod ConnectionMethod { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool SupportsRememberedDevices { get; set; }
    }
}
