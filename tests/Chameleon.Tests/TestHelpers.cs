using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Simulator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Chameleon.Tests
{
    static class TestData
    {
        /// <summary>The app's preferences and measurements go to a folder of this test run.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseTemporaryAppData() =>
            System.Environment.SetEnvironmentVariable("CHAMELEON_DATA_DIR", System.IO.Directory.CreateTempSubdirectory("chameleon").FullName);
    }

    /// <summary>Hands the connector one simulated SDK, as the head registers it.</summary>
    sealed class SimulatorServices : IDependencyServiceHelper
    {
        public static readonly SimulatedSdkImplementation Sdk = new SimulatedSdkImplementation();

        public T Get<T>(bool globalInstance) where T : class => Sdk as T;
    }
}
