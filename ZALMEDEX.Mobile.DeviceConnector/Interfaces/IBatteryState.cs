namespace ZALMEDEX.Mobile.DeviceConnector.Interfaces
{
    /// <summary>
    /// Represnt the battery state for this device
    /// </summary>
    public interface IBatteryState
    {
        /// <summary>
        /// Battery level (0-1)
        /// </summary>
        double Level { get; }

        /// <summary>
        /// Volts
        /// </summary>
        double Volts { get; }

        /// <summary>
        /// Is the device plugged charging?
        /// </summary>
        bool IsOnPower { get; }
    }
}
