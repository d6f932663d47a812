/*
 * Calls the device-connector library directly instead of through the app, and follows its progress
 * through ConnectionStateChanged events. Most tests share one lazily built connector and one
 * storage helper, so what one test stores or subscribes stays for the tests after it. Each test
 * collects states in its own blocking collection. WaitForAsync takes states from it until one of
 * the wanted ones appears. Device calls that report through callbacks are turned into awaitable
 * tasks.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace Chameleon.Tests
{
    public class DeviceConnectorTests
    {
        // Every connector listens to the static SDK events for the type it last connected, so the
        // tests share one, as the app does.
        static readonly LocalStorageHelper Storage = new LocalStorageHelper(new SettingsService());
        /// <summary>
        /// Built on first use by whichever test reads Value first. The default Lazy mode caches an
        /// exception from the factory, so a failed check inside it fails every test that uses the
        /// shared connector.
        /// </summary>
        static readonly Lazy<DeviceConnector> Shared = new Lazy<DeviceConnector>(() =>
        {
            var connector = new DeviceConnector();
            connector.SetDependencyServiceHelper(new SimulatorServices());
            connector.SetLocalStorageHelper(Storage);
            connector.EnableDeviceType(DeviceType.Simulator);
            // An unknown method is refused before any event, and leaves the connector on the simulator.
            Assert.Throws<ArgumentOutOfRangeException>(() => connector.Connect(DeviceType.Simulator, (ConnectionMethod)(-1)));
            return connector;
        });

        static async Task<ConnectionState> WaitForAsync(BlockingCollection<ConnectionState> states, params ConnectionState[] wanted)
        {
            // Runs on the thread pool so the blocking take does not block the test's own thread.
            return await Task.Run(() =>
            {
                // The 15-second limit applies to each take, so the whole wait can run longer while
                // states keep arriving. States that are not wanted are dropped. For example, with
                // DeviceReady wanted, a scanning state is skipped and DeviceReady is returned.
                while (states.TryTake(out var state, TimeSpan.FromSeconds(15)))
                {
                    if (wanted.Contains(state)) return state;
                }

                throw new TimeoutException("no state of " + string.Join(", ", wanted));
            });
        }

        [Fact]
        public async Task SimulatedWelrevanConnectsAndScansLabAtTwoDegreesD50()
        {
            var connector = Shared.Value;
            var states = new BlockingCollection<ConnectionState>();
            // The handler stays attached to the shared connector after the test ends; later states
            // still go into this collection, which nothing reads.
            connector.ConnectionStateChanged += (s, e) => states.Add(e.ConnectionState);

            connector.Connect(DeviceType.Simulator, ConnectionMethod.SimulatedWelrevanStrongestSignal);

            // Both outcomes are accepted by the wait, so a wrong outcome fails the Equal at once
            // instead of waiting for the timeout.
            Assert.Equal(ConnectionState.DeviceReady, await WaitForAsync(states, ConnectionState.DeviceReady, ConnectionState.DeviceNeedsCalibration));
            Assert.Equal("WELREVAN-ABCD-1234", connector.ConnectedDevice.Id);
            Assert.Contains("Welrevan Connected", connector.GetInstructions(DeviceType.Simulator, ConnectionMethod.SimulatedWelrevanStrongestSignal, ConnectionState.DeviceReady).InstructionTitle);

            var scanned = new TaskCompletionSource<IColorScan>();
            // The callback completes the task source with either the error or the scan, so the
            // test can await it.
            connector.ConnectedDevice.StartColorScan(ObserverType.twoDeg, Illuminant.D50, (scan, error) =>
            {
                if (error != null) scanned.SetException(error); else scanned.SetResult(scan);
            });
            var lab = (await scanned.Task).GetLabColor(ObserverType.twoDeg, Illuminant.D50);

            Assert.Equal(ObserverType.twoDeg, lab.ObserverType);
            Assert.Equal(Illuminant.D50, lab.Illuminant);
            Assert.InRange(lab.L, 0, 100);
            connector.ConnectedDevice.Disconnect();
        }

        [Fact]
        public async Task RememberedMuseIsReconnectedAndReportedUncalibratedUntilCalibrated()
        {
            // Stored before connecting, so the direct-connect method finds a remembered device and
            // reconnects it instead of listing.
            Storage.StoreConnectedDevice(DeviceType.Simulator, "EFGH-5678");
            var connector = Shared.Value;
            var states = new BlockingCollection<ConnectionState>();
            connector.ConnectionStateChanged += (s, e) => states.Add(e.ConnectionState);

            connector.Connect(DeviceType.Simulator, ConnectionMethod.SimulatedColorMuseDirectConnect);

            // The simulator reports DeviceReady; an uncalibrated device is passed on as needing calibration.
            Assert.Equal(ConnectionState.DeviceNeedsCalibration, await WaitForAsync(states, ConnectionState.DeviceReady, ConnectionState.DeviceNeedsCalibration, ConnectionState.FinishedScanningForDevices));
            Assert.Equal("EFGH-5678", connector.ConnectedDevice.Id);

            // Called with a null callback; the finished calibration is seen only through the next
            // state event.
            connector.ConnectedDevice.StartCalibration(null);
            Assert.Equal(ConnectionState.DeviceReady, await WaitForAsync(states, ConnectionState.DeviceReady, ConnectionState.DeviceNeedsCalibration));
            connector.ConnectedDevice.Disconnect();
        }

        [Fact]
        public async Task DirectConnectListsTheDevicesAndConnectsThePickedOne()
        {
            // Clears the remembered simulator device, which another test in this class stores.
            Storage.ForgetConnectedDevice(DeviceType.Simulator);
            Assert.Contains(Shared.Value.AvailableDeviceTypes, info => info.DeviceType == DeviceType.Simulator);
            // A new connector with only one type enabled, used to show that AvailableDeviceTypes
            // follows the enabled types.
            var welrevanOnly = new DeviceConnector();
            welrevanOnly.EnableDeviceType(DeviceType.WelrevanMini);
            Assert.DoesNotContain(welrevanOnly.AvailableDeviceTypes, info => info.DeviceType == DeviceType.Simulator);

            var states = new BlockingCollection<ConnectionState>();
            welrevanOnly.ConnectionStateChanged += (s, e) => states.Add(e.ConnectionState);
            // Connecting is not limited to the listed types.
            welrevanOnly.Connect(DeviceType.Simulator, ConnectionMethod.SimulatedWelrevanDirectConnect);
            Assert.Equal(ConnectionState.FinishedScanningForDevices, await WaitForAsync(states, ConnectionState.FinishedScanningForDevices, ConnectionState.DeviceReady));
            Assert.Equal(2, welrevanOnly.DiscoveredDevices.Count);

            // Index 1 is the second listed device, whose identifier is checked below.
            welrevanOnly.Connect(welrevanOnly.DiscoveredDevices[1]);
            Assert.Equal(ConnectionState.DeviceReady, await WaitForAsync(states, ConnectionState.DeviceReady));
            Assert.Equal("WELREVAN-EFGH-5678", welrevanOnly.ConnectedDevice.Id);
            welrevanOnly.ConnectedDevice.Disconnect();
        }

        [Theory]
        [InlineData(ConnectionMethod.SimulatedWelrevanDirectConnect, ConnectionState.DeviceNeedsCalibration)]
        [InlineData(ConnectionMethod.SimulatedWelrevanStrongestSignal, ConnectionState.GettingCalibration)]
        [InlineData(ConnectionMethod.SimulatedColorMuseDirectConnect, ConnectionState.CalibrationFailed)]
        public void SimulatorGivesInstructionsForCalibrationStatesOfEveryMethod(ConnectionMethod method, ConnectionState state)
        {
            var connector = Shared.Value;

            var instructions = connector.GetInstructions(DeviceType.Simulator, method, state);

            Assert.False(string.IsNullOrEmpty(instructions.InstructionTitle));
            // The image must belong to the simulator's set of images.
            Assert.StartsWith("ZALMEDEX.Mobile.DeviceConnector.Simulator.simulateddevice", instructions.InstructionImageResourceName);
            // A non-null stream shows that the resource named in the instructions is embedded in
            // the library assembly.
            Assert.NotNull(typeof(DeviceConnector).Assembly.GetManifestResourceStream(instructions.InstructionImageResourceName));
        }

        [Fact]
        public void FinishedScanningTitleShowsTheDeviceCount()
        {
            var connector = Shared.Value;

            var instructions = connector.GetInstructions(DeviceType.Simulator, ConnectionMethod.SimulatedWelrevanDirectConnect, ConnectionState.FinishedScanningForDevices);

            // No brace left in the title means the device-count placeholder was filled in.
            Assert.DoesNotContain("{", instructions.InstructionTitle);
            Assert.Contains("Found", instructions.InstructionTitle);
        }
    }
}
