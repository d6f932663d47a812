/*
 * Persists per-device data through the settings service: a friendly name for each device type and
 * id pair, and the last connected device id for each device type. Each value sits under a string
 * key built by one of the two private key helpers. A getter and its setter must use the same
 * helper to reach the same entry.
 */
using System;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <inheritdoc cref="ILocalStorageHelper" />
    public class LocalStorageHelper : ILocalStorageHelper
    {
        /// <summary>
        /// Every read and write goes through this settings service. Apart from the event, this
        /// class keeps no state of its own.
        /// </summary>
        private readonly ISettingsService _settings;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="settings">The service for retrieving and storing settings.</param>
        public LocalStorageHelper(ISettingsService settings)
        {
            _settings = settings;
        }

        #region ILocalStorageHelper Implementation

        /// <inheritdoc />
        public event EventHandler<NameChangedEventArgs> FriendlyNameChanged;

        /// <inheritdoc />
        public string GetFriendlyName(IDevice device)
            => device == null ? "" : GetFriendlyName(device.DeviceType, device.Id);

        /// <inheritdoc />
        public string GetFriendlyName(DeviceType deviceType, string id)
        {
            var key = CreateFriendlyNameKey(deviceType, id);
            return _settings.GetProperty("", key);
        }

        /// <inheritdoc />
        public void StoreFriendlyName(IDevice device, string name)
        {
            // A null device is ignored: nothing is stored and no event is raised.
            if (device == null) return;

            var key = CreateFriendlyNameKey(device.DeviceType, device.Id);
            _settings.StoreProperty(name, key);

            // The event is raised only after the store, with the name and the device, so a handler
            // that reads back sees the new value.
            FriendlyNameChanged?.Invoke(this, new NameChangedEventArgs(name, device));
        }

        /// <inheritdoc />
        public string GetLastConnectedDeviceId(DeviceType deviceType)
        {
            var key = CreateConnectedDeviceKey(deviceType);
            return _settings.GetProperty("", key);
        }

        /// <inheritdoc />
        public void StoreConnectedDevice(DeviceType deviceType, string id)
        {
            var key = CreateConnectedDeviceKey(deviceType);
            _settings.StoreProperty(id, key);
        }

        /// <inheritdoc />
        public void ForgetConnectedDevice(DeviceType deviceType)
        {
            var key = CreateConnectedDeviceKey(deviceType);
            // Forgetting overwrites the id with an empty string instead of removing the entry.
            _settings.StoreProperty("", key);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keys combine the device type name and id, for example "FN::WelrevanMini::" followed by the id,
        /// so the same id under two types gets separate names.
        /// </summary>
        private static string CreateFriendlyNameKey(DeviceType deviceType, string id) =>
            string.Format("FN::{0}::{1}", deviceType, id);

        /// <summary>
        /// There is one entry per device type, for example "CD::WelrevanMini", so storing a new id
        /// for a type replaces the previous one.
        /// </summary>
        private static string CreateConnectedDeviceKey(DeviceType deviceType) =>
            string.Format("CD::{0}", deviceType);

        #endregion
    }
}
