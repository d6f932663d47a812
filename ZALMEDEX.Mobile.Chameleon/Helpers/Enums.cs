namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    /// Awaited fade to the given opacity. The tag identifies the target.
    /// </summary>
    public delegate System.Threading.Tasks.Task FadeDelegate(double opacity, string tag);

    /// <summary>
    /// The numeric values are fixed identifiers, not positions. Keep them unchanged when adding
    /// members, because they may be stored or sent elsewhere.
    /// </summary>
    public enum Product
    {
        // ReSharper disable InconsistentNaming
        AGHDT = 70,
        ACSE = 180,
        AGTC = 181,
        AC2000 = 182,
        PPS = 183,
        ACSEP = 185,
        AC3000 = 409,
        QB = 504,

        // ReSharper restore InconsistentNaming
    }

    /// <summary>
    /// The reason this enum has no reference to GPS or bluetooth is because the Location permission under Android is so tied into
    /// the GPS that you can't distinguish between a single state of either or GPS would be disabled. Therefore this state cannot
    /// be achieved nor is this state important to be notified of in the Android environment.
    /// </summary>
    public enum PermissionsState
    {
        // The app has to have Location permission; it's not being requested by the app because it's necessary to find
        // the ColorCatcher.
        LocationPermissionRequired,

        // The user hasn't enabled GPS on the device, which this app requires.
        LocationDisabled,

        // Although unlikely, the device this app is being run on has no bluetooth.
        DeviceHasNoBluetooth,

        // While the device has bluetooth, the user has not enabled it, which the app requires to be enabled.
        BluetoothDisabled,

        // Everything is good to go.
        Ready
    }

    /// <summary>
    /// Request codes separate the results of the different system requests, so each value must stay
    /// unique.
    /// </summary>
    public enum PermissionRequestCode
    {
        Location = 1000,
        EnableBluetooth = 1001,
        EnableLocation = 1002,
    }
}
