/*
 * Identifies the simulator as DeviceType.Simulator named "Simulator". Its default picture name
 * comes from ResourceHelper and SimulatorImages.Default.
 */
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    public sealed class SimulatorDeviceInfo : IDeviceInfo
    {
       public DeviceType DeviceType => DeviceType.Simulator;
        public string Name => "Simulator";
        public string ImageResourceName => ResourceHelper.ResourceName(this, SimulatorImages.Default.ToFilename());
    }
}
