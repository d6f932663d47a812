/*
 * Drives the started app from its Connect screen for each device type and checks the text screens
 * it shows. Every test uses a fresh data directory. The tests that check stored choices quit and
 * start a second app on the same directory. Screens are consumed in order, so each WaitFor also
 * checks that its screen came after the one before.
 */
using System.IO;
using Xunit;

namespace Chameleon.Tests
{
    /// <summary>Connecting from the Connect screen of the started app, for each device type.</summary>
    public class ConnectTests
    {
        [Fact]
        public void ColorMuseEndsInTheInitialisationAlertWhenTheSdkLicenceIsRefused()
        {
            // Choose is not called, so the app connects with its default device type.
            using var app = new AppProcess(AppProcess.NewDataDir());
            app.Tap(app.WaitFor("Start by scanning"), "[ Connect ]");

            // Matching the dialog header line ensures the dialog screen itself is taken, not some
            // other screen that mentions the same words.
            var alert = app.WaitFor("=== dialog: Unable to prepare device");
            app.Tap(alert, "OK");

            // Waiting for both texts checks that the alert returns to the Connect screen with its
            // button.
            app.WaitFor("Start by scanning", "[ Connect ]");
        }

        [Fact]
        public void WelrevanMiniEndsInTheNoDevicesAlertWhenNoneIsInRange()
        {
            using var app = new AppProcess(AppProcess.NewDataDir());
            app.Tap(app.Choose("Welrevan Mini"), "[ Connect ]");

            // The alert must come after the scanning screen, because WaitFor only looks at later
            // screens.
            app.WaitFor("Scanning for Nearby Welrevan");
            app.Tap(app.WaitFor("=== dialog: No nearby Chameleons found"), "OK");
            app.WaitFor("Start by scanning", "[ Connect ]");
        }

        [Fact]
        public void SimulatorTypeAndMethodsAreOfferedAndStored()
        {
            var dataDir = AppProcess.NewDataDir();
            using (var app = new AppProcess(dataDir))
            {
                app.Tap(app.Choose("Simulator"), "Settings");
                // Picking the simulator corrected the method to one it offers.
                app.Tap(app.WaitFor("Connection method:  Simulated Muse Direct Connect"), "Connection method");
                var methods = app.WaitFor("Simulated Welrevan Strongest Signal", "Simulated Welrevan Direct Connect");
                app.Tap(methods, "Simulated Welrevan Direct Connect");
                app.WaitFor("Connection method:  Simulated Welrevan Direct Connect");
                // The first process exits before a second one opens the same data directory.
                app.Quit();
            }

            using var restarted = new AppProcess(dataDir);
            restarted.Tap(restarted.WaitFor("Start by scanning"), "Settings");
            // Both values on one Settings screen show that the device type and the method were
            // read back from storage.
            restarted.WaitFor("Device type:  Simulator", "Connection method:  Simulated Welrevan Direct Connect");
        }

        [Fact]
        public void StrongestSignalConnectsOnItsOwn()
        {
            using var app = new AppProcess(AppProcess.NewDataDir());
            app.Tap(app.Choose("Simulator", "Simulated Welrevan Strongest Signal"), "[ Connect ]");

            // The scanning screen shows the busy image and a spinner; the ready screen checked
            // next must show no spinner.
            app.WaitFor("Scanning for Nearby Welrevan", "[image simulateddevice_busy.png]", "[image spinner.png]");
            var ready = app.WaitFor("Welrevan Connected", "[ Scan ]");
            Assert.DoesNotContain("spinner", ready);
        }

        [Fact]
        public void DirectConnectListsTheDevicesAndConnectsThePickedOneWhichIsRemembered()
        {
            var dataDir = AppProcess.NewDataDir();
            using (var app = new AppProcess(dataDir))
            {
                app.Tap(app.Choose("Simulator", "Simulated Welrevan Direct Connect"), "[ Connect ]");
                // The count in the title is two, and both listed identifiers must appear on that
                // same screen.
                var found = app.WaitFor("Scanning Complete (2 Found)", "WELREVAN-ABCD-1234", "WELREVAN-EFGH-5678");
                app.Tap(found, "WELREVAN-EFGH-5678");
                app.WaitFor("Welrevan Connected", "[ Scan ]");
                app.Quit();
            }

            using var restarted = new AppProcess(dataDir);
            restarted.Tap(restarted.WaitFor("Start by scanning"), "[ Connect ]");
            restarted.Tap(restarted.WaitFor("Welrevan Connected", "[ Scan ]"), "Settings");
            restarted.WaitFor("Identifier  WELREVAN-EFGH-5678");
            // Output covers the whole run of the restarted app, so no list of devices was ever
            // printed: the remembered device was reconnected directly.
            Assert.DoesNotContain("Scanning Complete", restarted.Output);
        }

        [Fact]
        public void TheSimulatedMuseIsCalibratedThenScansAndTheSearchFailureOffersToStore()
        {
            var dataDir = AppProcess.NewDataDir();
            using var app = new AppProcess(dataDir);
            app.Tap(app.Choose("Simulator"), "[ Connect ]");
            // With no method named, the simulator keeps the direct-connect method it was corrected
            // to, which lists devices to pick from.
            app.Tap(app.WaitFor("Scanning Complete (2 Found)"), "ABCD-1234");

            app.Tap(app.WaitFor("[image simulateddevice_connected.png]  Needs Calibration", "[ Calibrate ]"), "[ Calibrate ]");
            app.Tap(app.WaitFor("Muse Connected", "[ Scan ]"), "[ Scan ]");

            // No colour-bank server answers here: the app's own failure path follows.
            var offer = app.WaitFor("=== dialog: Unable to perform a search", "Would you like to store");
            // By the time the offer appears, the scan has already been written to
            // measurements.json in the data directory.
            Assert.Contains("\"Created\"", File.ReadAllText(Path.Combine(dataDir, "measurements.json")));
            app.Tap(offer, "No");
            app.WaitFor("Measurements");
        }
    }
}
