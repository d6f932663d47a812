namespace ZALMEDEX.Mobile.DeviceConnector
{
    /// <summary>
    /// Connection Method
    /// </summary>
    public enum ConnectionMethod
    {
        /// <summary>
        /// Multiple connection mode for those instruments that are capable of this
        /// Preferred methodd of connection for most use cases
        /// More than one instrument may connect at a time
        /// </summary>
        MultiConnect = 0,

        /// <summary>
        /// Direct connscan of specific device only
        /// </summary>
        DirectConnect = 1,

        /// <summary>
        /// Connect to strongest signal device
        /// Only (one) of a specific type of device may connect at a time
        /// </summary>
        StrongestSignal = 2,

        /// <summary>
        /// ColorMuse or UCS Plus using multiconnect or device scan connect method
        /// </summary>
        SimulatedColorMuseMultiConnect = 10001,

        /// <summary>
        /// ColorMuse or UCS Plus using direct connect method
        /// </summary>
        SimulatedColorMuseDirectConnect = 10002,

        /// <summary>
        /// Welrevan using strongest signal connect method
        /// </summary>
        SimulatedWelrevanStrongestSignal = 10003,

        /// <summary>
        /// Welrevan using device scan connect method
        /// </summary>
        SimulatedWelrevanDirectConnect = 10004
    }


    /// <summary>
    /// Device connection states
    /// </summary>
    public enum ConnectionState
    {
        /// <summary>
        /// No device is connected
        /// </summary>
        Disconnected = 1,

        /// <summary>
        /// Starting to look for connected device
        /// </summary>
        ScanningForDevices = 2,

        /// <summary>
        /// Connecting to device
        /// </summary>
        ConnectingToDevices = 3,

        /// <summary>
        /// Awaiting confirmation (ColorMuse only)
        /// </summary>
        AwaitingConfirmation = 4,

        /// <summary>
        /// Getting calibration data from a connected device
        /// </summary>
        GettingCalibration = 5,

        /// <summary>
        /// Connected and ready
        /// </summary>
        DeviceReady = 6,

        /// <summary>
        /// Scanning for connected device has finished. If DiscoveredDevices is empty, no devices were found.
        /// </summary>
        FinishedScanningForDevices = 100,

        /// <summary>
        /// The Device Scanner is not authorized to connect to a device.
        /// </summary>
        ScannerUnauthorized = 101,

        /// <summary>
        /// The Device Scanner doesn't support this device.
        /// </summary>
        ScannerUnsupported = 102,

        /// <summary>
        /// Currently connected device is incompatible with the Device Scanner
        /// </summary>
        DeviceIncompatible = 103,

        /// <summary>
        /// User should calibrate the device.
        /// </summary>
        DeviceNeedsCalibration = 1000,

        /// <summary>
        /// Calibration failed.
        /// </summary>
        CalibrationFailed = 1001,

        /// <summary>
        /// No devices of the requested type were found.
        /// </summary>
        NoDevicesFound = 1002,

        /// <summary>
        /// timeout
        /// </summary>
        TimeOut = 1003,

        /// <summary>
        /// Initialization (SDK) failed
        /// </summary>
        InitializationFailed = 1004,

        /// <summary>
        /// These follow DeviceNeedsCalibration in the 1000 range used for errors and user actions.
        /// </summary>
        DeviceNeedsCalibrationStep2 = 1005,

        DeviceNeedsCalibrationStep3 = 1006
    }


    /// <summary>
    /// Enumerates the types of device this plugin supports
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// X-Rite Color Muse
        /// </summary>
        ColorMuse = 0,

        /// <summary>
        /// X-Rite Welrevan Mini
        /// </summary>
        WelrevanMini = 1,

        /// <summary>
        /// X-Rite Spectro1
        /// </summary>
        Spectro1 = 2,

        /// <summary>
        /// Internal only for testing. Simulates a connected device.
        /// </summary>
        Simulator = 10000
    }



}
