namespace ZALMEDEX.Mobile.DeviceConnector.Simulator
{
    /// <summary>
    /// Busy is shown while the simulator is scanning or connecting.
    /// </summary>
    public enum SimulatorImages
    {
        /// <summary>
        /// Simulator device
        /// </summary>
        Default = 0,

        /// <summary>
        /// Simulator device that is busy / scanning
        /// </summary>
        Busy = 1,

        /// <summary>
        /// Simulator device that is connected
        /// </summary>
        Connected = 2
    }
}
