namespace ZALMEDEX.Mobile.DeviceConnector.Interfaces
{
    /// <summary>
    /// Marker interface to keep track of objects which we add a timer to refresh automatically.
    /// </summary>
    public interface IRefreshPeriodically
    {
        /// <summary>
        /// Instructs the object to stop updating, since it will be de-allocated.
        /// </summary>
        void StopUpdating();
    }
}
