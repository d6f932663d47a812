namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Like the other image enums, these names are turned into resource file names.
    /// </summary>
    public enum WelrevanImages
    {
        /// <summary>
        /// Welrevan device that is generic (not connected or incompatible)
        /// </summary>
        Default = 0,

        /// <summary>
        /// Welrevan device that is connected
        /// </summary>
        Connected = 1,

        /// <summary>
        /// Welrevan device that is incompatible (asleep, etc)
        /// </summary>
        Incompatible = 2
    }
}
