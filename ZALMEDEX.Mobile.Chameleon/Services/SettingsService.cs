/*
 * Stores and reads typed values in Xamarin.Essentials Preferences, using the key "Settings" plus a
 * property name. The name defaults to the calling member through CallerMemberName. A property's
 * getter and setter therefore share one key without naming it: SelectedDeviceType in Settings uses
 * "SettingsSelectedDeviceType". Every method taking a name throws ArgumentNullException for a
 * null, empty or whitespace name. A read returns the given default when the key is absent.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public sealed class SettingsService : ISettingsService
    {
        /// <summary>
        /// Prepended to every key; changing it orphans values stored under the old keys.
        /// </summary>
        const string KeyPrefix = "Settings";

        /// <summary>
        /// There is one overload per value type. The overload is picked from the static type of the
        /// value, so an enum cast to int, as Settings does, is stored as an int.
        /// </summary>
        public void StoreProperty(bool value, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Set(KeyPrefix + propertyName, value);
        }

        public void StoreProperty(double value, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Set(KeyPrefix + propertyName, value);
        }

        public void StoreProperty(int value, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Set(KeyPrefix + propertyName, value);
        }

        public void StoreProperty(float value, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Set(KeyPrefix + propertyName, value);
        }

        public void StoreProperty(long value, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Set(KeyPrefix + propertyName, value);
        }

        public void StoreProperty(string value, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Set(KeyPrefix + propertyName, value);
        }

        public void StoreProperty(DateTime value, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Set(KeyPrefix + propertyName, value);
        }

        /// <summary>
        /// The default value also picks the read overload, so a key must be read with the same type
        /// it was written with.
        /// </summary>
        public bool GetProperty(bool defaultValue, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            return Preferences.Get(KeyPrefix + propertyName, defaultValue);
        }

        public double GetProperty(double defaultValue, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            return Preferences.Get(KeyPrefix + propertyName, defaultValue);
        }

        /// <summary>
        /// Settings reads its enum-backed properties through this overload, passing the enum member
        /// cast to int as the default.
        /// </summary>
        public int GetProperty(int defaultValue, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            return Preferences.Get(KeyPrefix + propertyName, defaultValue);
        }

        public float GetProperty(float defaultValue, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            return Preferences.Get(KeyPrefix + propertyName, defaultValue);
        }

        public long GetProperty(long defaultValue, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            return Preferences.Get(KeyPrefix + propertyName, defaultValue);
        }

        public string GetProperty(string defaultValue, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            return Preferences.Get(KeyPrefix + propertyName, defaultValue);
        }

        public DateTime GetProperty(DateTime defaultValue, [CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            return Preferences.Get(KeyPrefix + propertyName, defaultValue);
        }

        /// <summary>
        /// Removes only this property's prefixed key.
        /// </summary>
        public void RemoveProperty([CallerMemberName]string propertyName = "")
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException(nameof(propertyName));

            Preferences.Remove(KeyPrefix + propertyName);
        }

        /// <summary>
        /// Clears the whole default Preferences store, not just keys that carry the "Settings"
        /// prefix.
        /// </summary>
        public void Clear()
        {
            Preferences.Clear();
        }
    }
}
