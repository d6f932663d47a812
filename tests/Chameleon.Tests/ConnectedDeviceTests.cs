/*
 * Checks the Connected device section of the Settings screen after the simulator connects with its
 * strongest-signal method. Each test uses a fresh data directory and also reads preferences.json
 * to see what was stored.
 */
using System.IO;
using Xunit;

namespace Chameleon.Tests
{
    /// <summary>The connected device on the Settings screen of the started app.</summary>
    public class ConnectedDeviceTests
    {
        /// <summary>
        /// Connects, opens Settings and returns the first screen that shows the device section.
        /// </summary>
        static string ConnectAndOpenSettings(AppProcess app)
        {
            app.Tap(app.ConnectSimulatedWelrevan(), "Settings");
            return app.WaitFor("Connected device");
        }

        [Fact]
        public void SettingsShowTheDeviceAndChangeNameSavesOrCancels()
        {
            var dataDir = AppProcess.NewDataDir();
            using var app = new AppProcess(dataDir);
            var settings = ConnectAndOpenSettings(app);
            Assert.Contains("Identifier  WELREVAN-ABCD-1234", settings);
            Assert.Contains("Model  WelrevanMini", settings);
            Assert.Contains("Manufacturer  JaltaVan", settings);
            Assert.Contains("Firmware  1.0", settings);
            Assert.Contains("Battery level  •  100%", settings);
            Assert.Contains("Calibrated  True", settings);
            Assert.Contains("Name  No name set", settings);

            app.Tap(settings, "[ Change name ]");
            // The "type" command fills the text field on the given line; the field then shows its
            // value in angle brackets, as in "<Lab sensor>".
            app.Send("type " + AppProcess.LineOf(app.WaitFor("Enter device name here"), "Enter device name here") + " Lab sensor");
            app.Tap(app.WaitFor("<Lab sensor>"), "Save");
            settings = app.WaitFor("Name  Lab sensor");
            // The name is stored under a key built from the device type and the device identifier.
            Assert.Contains("\"SettingsFN::Simulator::WELREVAN-ABCD-1234\": \"Lab sensor\"", File.ReadAllText(Path.Combine(dataDir, "preferences.json")));

            app.Tap(settings, "[ Change name ]");
            app.Send("type " + AppProcess.LineOf(app.WaitFor("<Lab sensor>"), "<Lab sensor>") + " Other");
            // After Cancel, the old name must still show, which the next WaitFor relies on.
            app.Tap(app.WaitFor("<Other>"), "Cancel");

            // An empty name is stored as it is, and the device shows as having none.
            app.Tap(app.WaitFor("Name  Lab sensor"), "[ Change name ]");
            // "type" with no text clears the field, so the placeholder shows again.
            app.Send("type " + AppProcess.LineOf(app.WaitFor("<Lab sensor>"), "<Lab sensor>"));
            app.Tap(app.WaitFor("Enter device name here"), "Save");
            app.WaitFor("Name  No name set");
        }

        [Fact]
        public void DisconnectAsksAndForgetsTheDeviceWhenNotRemembered()
        {
            var dataDir = AppProcess.NewDataDir();
            using var app = new AppProcess(dataDir);
            app.Tap(ConnectAndOpenSettings(app), "[ Disconnect ]");

            app.Tap(app.WaitFor("=== dialog: Remember device"), "No");
            var settings = app.WaitFor("Device type:  Simulator");
            Assert.DoesNotContain("Connected device", settings);
            // Answering No stores an empty string as the simulator's connected device.
            Assert.Contains("\"SettingsCD::Simulator\": \"\"", File.ReadAllText(Path.Combine(dataDir, "preferences.json")));

            app.Send("back");
            app.WaitFor("Start by scanning", "[ Connect ]");
        }
    }
}
