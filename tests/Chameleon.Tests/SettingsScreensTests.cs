/*
 * Drives the Settings sub-screens of a started app through their taps and text. The product test
 * shares the ColorBankServer fixture and checks three things: the selection shows on the Settings
 * screen, it lands in preferences.json, and it filters the next scan. The language test runs two
 * app processes one after the other on the same data folder. The About test needs no server and
 * checks the link the app opens and the libraries screen.
 */
using System.IO;
using Xunit;

namespace Chameleon.Tests
{
    /// <summary>The Products, Language and About screens of Settings in the started app.</summary>
    public class SettingsScreensTests : IClassFixture<ColorBankServer>
    {
        readonly ColorBankServer _server;

        public SettingsScreensTests(ColorBankServer server) => _server = server;

        [Fact]
        public void ProductsTickedInSettingsAreStoredAndFilterTheNextSearch()
        {
            var dataDir = AppProcess.NewDataDir();
            using var app = new AppProcess(dataDir, _server.Url);
            app.Tap(app.WaitFor("Start by scanning"), "Settings");
            app.Tap(app.WaitFor("Selected products:  All products"), "Selected products");
            app.Tap(app.WaitFor("Product settings"), "Awlcraft 2000");
            // Waits for the redrawn Product settings screen before going back, so the tap has been
            // handled.
            app.WaitFor("Product settings", "•\n");
            app.Send("back");
            app.WaitFor("Selected products:  Awlcraft 2000");
            // The file sits in the data folder given to the app, so it can be read directly here.
            Assert.Contains("\"SettingsSelectedProducts\": \"182\"", File.ReadAllText(Path.Combine(dataDir, "preferences.json")));

            // The second "back" leaves Settings for the connect screen, where the scan starts.
            app.Send("back");
            app.Tap(app.ConnectSimulatedWelrevan(), "[ Scan ]");
            var results = app.WaitFor("Showing candidates with selected products.");
            Assert.Contains("Marigold", results);
            Assert.DoesNotContain("Sunset Orange", results);
        }

        [Fact]
        public void TheLanguageChosenIsKeptAcrossARestart()
        {
            var dataDir = AppProcess.NewDataDir();
            // The block disposes the first process before the second starts on the same data
            // folder.
            using (var app = new AppProcess(dataDir))
            {
                app.Tap(app.WaitFor("Start by scanning"), "Settings");
                app.Tap(app.WaitFor("Language:  English (United States)"), "Language:");
                app.Tap(app.WaitFor("=== screen ===\n[1] Selected language\n[2] English\n"), "English");
                app.WaitFor("Language:  English  •");
                app.Quit();
            }

            // Only the stored preferences carry the choice over, since this is a new process.
            using var restarted = new AppProcess(dataDir);
            restarted.Tap(restarted.WaitFor("Start by scanning"), "Settings");
            restarted.WaitFor("Language:  English  •");
        }

        [Fact]
        public void AboutShowsTheVersionDisclaimerPrivacyLinkAndLibraries()
        {
            using var app = new AppProcess(AppProcess.NewDataDir());
            app.Tap(app.WaitFor("Start by scanning"), "Settings");
            app.Tap(app.WaitFor("About  •"), "About  •");

            var about = app.WaitFor("v1.0 (1)", "Privacy policy");
            Assert.Contains("The scanned color is representative", about);
            app.Tap(about, "Privacy policy");
            // The app reports the opened link as a "[browser]" line on its output.
            app.WaitForOutput("[browser] https://privacy.colorsearch.example/");

            app.Tap(about, "Open source libraries");
            var libraries = app.WaitFor("Xamarin Essentials", "Autofac", "Newtonsoft JSON");
            Assert.Contains("MIT License", libraries);
        }
    }
}
