using System;
using System.Collections.Generic;
using System.Net.Http;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Simulator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Chameleon.Tests
{
    /// <summary>Hands the connector one simulated SDK, as the head registers it.</summary>
    sealed class SimulatorServices : IDependencyServiceHelper
    {
        public static readonly SimulatedSdkImplementation Sdk = new SimulatedSdkImplementation();

        public T Get<T>(bool globalInstance) where T : class => Sdk as T;
    }

    /// <summary>Remembers devices in memory.</summary>
    sealed class MemoryStorage : ILocalStorageHelper
    {
        readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        public event EventHandler<NameChangedEventArgs> FriendlyNameChanged;
        public string GetFriendlyName(IDevice device) => GetFriendlyName(device.DeviceType, device.Id);
        public string GetFriendlyName(DeviceType deviceType, string id) => _values.TryGetValue($"{deviceType}:{id}", out var name) ? name : id;
        public void StoreFriendlyName(IDevice device, string name) => _values[$"{device.DeviceType}:{device.Id}"] = name;
        public string GetLastConnectedDeviceId(DeviceType deviceType) => _values.TryGetValue(deviceType.ToString(), out var id) ? id : null;
        public void StoreConnectedDevice(DeviceType deviceType, string id) => _values[deviceType.ToString()] = id;
        public void ForgetConnectedDevice(DeviceType deviceType) => _values.Remove(deviceType.ToString());
    }

    sealed class PlainHttpClientFactory : IHttpClientFactory
    {
        public HttpClient CreateClient(string name) => new HttpClient();
    }
}
