namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Slot3 and Slot4 depend on a D50 scan done earlier, so the order of scans matters.
    /// </summary>
    public enum WelrevanDeviceScanType
    {
        /// <summary>
        /// Stage 1 Scan: Calibration of D50 (4700k-5400k)
        /// </summary>
        D50 = 1,

        /// <summary>
        /// Only on CM-M6 provides Diffuse 8° d/8° (SCI) under D65 light (6350k-7500k)
        /// </summary>
        D65 = 2,

        /// <summary>
        /// Only on CM-M6 provides Slot3 Mesasurement. Must be performed AFTER D50
        /// </summary>
        Slot3 = 3,

        /// <summary>
        /// Only on CM-M6 provides Slot4 Mesasurement. Must be performed AFTER D50
        /// </summary>
        Slot4 = 4
    }
}
