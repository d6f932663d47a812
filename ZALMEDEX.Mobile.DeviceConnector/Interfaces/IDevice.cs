using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Interfaces
{
    /// <summary>
    /// Device interface which provides common operations for connected devices as well as details on supported features
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Model for this device (read-only)
        /// </summary>
        DeviceType DeviceType { get; }

        /// <summary>
        /// Id for this device (read-only)
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Friendly (user assigned) name for this device
        /// </summary>
        string FriendlyName { get; set; }

        /// <summary>
        /// Firmware version string (read-only)
        /// </summary>
        string FirmwareVersion { get; }

        /// <summary>
        /// Model name (read-only)
        /// </summary>
        string Model { get; }

        /// <summary>
        /// Manufacturer (read-only)
        /// </summary>
        string Manufacturer { get; }

        /// <summary>
        /// Current battery level
        /// </summary>
        IBatteryState BatteryState { get; }

        /// <summary>
        /// Does this device have calibration data and is it ready to be scanned against?
        /// </summary>
        bool HasCalibration { get; }

        /// <summary>
        /// Value from 0 to 1
        /// </summary>
        double SignalStrength { get; }


        /// <summary>
        /// Refreshes the battery state data
        /// </summary>
        void RefreshBatteryState();


        /// <summary>
        /// Start calibration
        /// </summary>
        void StartCalibration(Action<bool, Exception> completion = null);

        /// <summary>
        /// Start color scan which will return device-based result (IColorScan) with sensor values
        /// </summary>
        void StartColorScan(ObserverType observer, Illuminant illuminant, Action<IColorScan, Exception> completion);


        /// <summary>
        /// Disconnect this device
        /// </summary>
        void Disconnect();
    }
}
