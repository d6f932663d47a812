namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// State of a Welrevan device
    /// </summary>
    public enum WelrevanDeviceState
    {
        /// <summary>
        /// Values are positional from 0 and differ from WelrevanConnectionState, so the two enums must
        /// not be cast into each other.
        /// </summary>
        Uninitialized = 0,
        Connecting = 1,
        Ready = 2,
        Disconnected = 3,
        ApiLocked = 4,
        BluetoothError = 5
    }
}
