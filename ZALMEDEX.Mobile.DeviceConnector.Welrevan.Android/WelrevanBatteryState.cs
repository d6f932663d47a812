using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android
{
    /// <summary>Natural Color Device Battery State</summary>
    public sealed class WelrevanBatteryState : IBatteryState
    {
        /// <summary>
        ///     Battery level 0 to 1
        /// </summary>
        public double Level { get; }

        /// <summary>
        ///     Voltage
        /// </summary>
        public double Volts { get; }

        /// <summary>
        ///     Is on power or charging
        /// </summary>
        public bool IsOnPower { get; }

        public WelrevanBatteryState(Com.Welrevan.Nixsensor_lib.WelrevanDevice device)
        {
            // BatteryStatus is read as a percentage, so 85 becomes a Level of 0.85.
            Level = device.BatteryStatus / 100d;
            // The sensor reports no voltage here, so Volts is always zero.
            Volts = 0d;
            IsOnPower = device.IsUsbConnected;
        }
    }
}
