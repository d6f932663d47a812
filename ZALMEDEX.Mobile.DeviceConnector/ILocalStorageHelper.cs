/*
 * Persists user-assigned device names, looked up by device or by type plus id, and the last
 * connected device id per device type, which can be forgotten.
 */
using System;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector
{
    public interface ILocalStorageHelper
    {
        event EventHandler<NameChangedEventArgs> FriendlyNameChanged;

        string GetFriendlyName(IDevice device);

        string GetFriendlyName(DeviceType deviceType, string id);

        void StoreFriendlyName(IDevice device, string name);

        string GetLastConnectedDeviceId(DeviceType deviceType);

        void StoreConnectedDevice(DeviceType deviceType, string id);

        void ForgetConnectedDevice(DeviceType deviceType);
    }
}
