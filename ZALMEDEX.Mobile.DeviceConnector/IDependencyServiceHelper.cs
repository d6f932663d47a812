namespace ZALMEDEX.Mobile.DeviceConnector
{
    /// <summary>
    /// Helper to support retrieving dependency services within DeviceConnector library
    /// </summary>
    public interface IDependencyServiceHelper
    {
        /// <summary>
        /// Get an instance of a registered dependency service. Returns null if not found.
        /// </summary>
        T Get<T>(bool globalInstance) where T : class;
    }
}
