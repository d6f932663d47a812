namespace ZALMEDEX.Mobile.DeviceConnector.Interfaces
{
    /// <summary>
    /// Provides information on a device type that this plugin can support.
    /// </summary>
    public interface IDeviceInfo
    {
        /// <summary>
        /// DeviceType for this device (read-only)
        /// </summary>
        DeviceType DeviceType { get; }

        /// <summary>
        /// Name of this device (read-only)
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Image resource path for this device (read-only)
        /// </summary>
        string ImageResourceName { get; }
    }
}
