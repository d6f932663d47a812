using System;
using System.Collections.ObjectModel;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan
{
    /// <summary>
    /// Welrevan SDK primarily adapted from their documentation at http://doc.nixsensor.com/ios/library/Classes/WelrevanSensor.html
    /// </summary>
    public interface IWelrevanSdk
    {
        /// <summary>
        /// These states are mapped onto the shared ConnectionState values, which use the same
        /// numbers.
        /// </summary>
        event EventHandler<WelrevanConnectionStateChangedEventArgs> ConnectionStateChanged;
        /// <summary>
        /// Connection failures arrive through this event rather than as exceptions from the start
        /// calls.
        /// </summary>
        event EventHandler<ExceptionEventArgs> ConnectionError;

        /// <summary>
        /// Return the Welrevan framework version number
        /// </summary>
        double WelrevanFrameworkVersionNumber { get; }

        /// <summary>
        /// Are we scanning for a sansor right now?
        /// </summary>
        bool IsScanningForDevices { get; }


        /// <summary>
        /// Discovered Welrevan devices
        /// </summary>
        ObservableCollection<IDevice> DiscoveredDevices { get; }

        /// <summary>
        /// Get currently connected WelrevanDevice
        /// </summary>
        IDevice ConnectedDevice { get; }



        /// <summary>
        /// Start scanning for a device using the specified connection method.
        /// </summary>
        void StartScanningForDevices(ConnectionMethod method, string lastUsedDeviceId);

        /// <summary>
        /// Start scanning for a device using the specified connection method.
        /// </summary>
        void StartScanningForDevices(ConnectionMethod method, string lastUsedDeviceId, double timeout);


        /// <summary>
        /// Stop looking for new Welrevan sensors. DiscoveredDevices will be updated.
        /// </summary>
        void StopScanningForDevices();

        /// <summary>
        /// Connect to the given sensor.
        /// </summary>
        void Connect(IDevice device);
    }
}
