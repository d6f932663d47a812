/*
 * Contract for a typed key-value settings store with one store and one get overload per supported
 * type, plus removing one key or clearing all.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public interface ISettingsService
    {
        /// <summary>
        /// When called from a property accessor without a name, the compiler supplies that
        /// property's name as the key, so its getter and setter share one key.
        /// </summary>
        void StoreProperty(bool value, [CallerMemberName] string propertyName = "");
        void StoreProperty(double value, [CallerMemberName] string propertyName = "");
        void StoreProperty(int value, [CallerMemberName] string propertyName = "");
        void StoreProperty(float value, [CallerMemberName] string propertyName = "");
        void StoreProperty(long value, [CallerMemberName] string propertyName = "");
        void StoreProperty(string value, [CallerMemberName] string propertyName = "");
        void StoreProperty(DateTime value, [CallerMemberName] string propertyName = "");

        /// <summary>
        /// The type of defaultValue selects the overload, for example passing 0.0 picks the double
        /// version.
        /// </summary>
        bool GetProperty(bool defaultValue, [CallerMemberName] string propertyName = "");
        double GetProperty(double defaultValue, [CallerMemberName] string propertyName = "");
        int GetProperty(int defaultValue, [CallerMemberName] string propertyName = "");
        float GetProperty(float defaultValue, [CallerMemberName] string propertyName = "");
        long GetProperty(long defaultValue, [CallerMemberName] string propertyName = "");
        string GetProperty(string defaultValue, [CallerMemberName] string propertyName = "");
        DateTime GetProperty(DateTime defaultValue, [CallerMemberName] string propertyName = "");

        /// <summary>
        /// With no argument, removes the key named after the calling member.
        /// </summary>
        void RemoveProperty([CallerMemberName] string propertyName = "");
        void Clear();
    }
}
