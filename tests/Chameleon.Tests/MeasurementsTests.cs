/*
 * Drives the Measurements screen of the started app, using a colour-bank server that the class
 * fixture runs and shares. Its address is passed to the app as the API base URL, so searches get
 * answers. The test saves, renames, deletes and searches measurements, then edits the stored JSON
 * and restarts on the same data directory to check what was kept.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Chameleon.Tests
{
    /// <summary>The Measurements screen of the started app.</summary>
    public class MeasurementsTests : IClassFixture<ColorBankServer>
    {
        readonly ColorBankServer _server;

        public MeasurementsTests(ColorBankServer server) => _server = server;

        /// <summary>
        /// Counts swatches, one per listed measurement.
        /// </summary>
        static int Items(string screen) => Regex.Matches(screen, @"\[swatch #").Count;

        [Fact]
        public void RecentAndSavedMeasurementsAreSavedRenamedDeletedSearchedAndKept()
        {
            var dataDir = AppProcess.NewDataDir();
            using (var app = new AppProcess(dataDir, _server.Url))
            {
                app.Tap(app.ConnectSimulatedWelrevan(), "[ Scan ]");
                app.Tap(app.WaitFor("Showing all candidates."), "Measurements");
                app.Tap(app.WaitFor("Recent measurements", "Saved measurements"), "[ Scan ]");
                var recent = app.WaitFor("[4] [swatch #");
                Assert.Equal(2, Items(recent));

                // Save moves a recent one to Saved and opens the rename panel.
                app.Tap(recent, "Welrevan Mini");
                app.Tap(app.WaitFor("=== dialog: Measurement", "Save", "Delete"), "Save");
                var rename = app.WaitFor("Enter a name for this measurement");
                // An empty rename field shows as "<>".
                app.Send("type " + AppProcess.LineOf(rename, "<>") + " Hull");
                app.Tap(app.WaitFor("<Hull>"), "Save");
                var saved = app.WaitFor("Hull", "Saved measurements");
                Assert.Equal(1, Items(saved));

                // The recent one left is deleted.
                app.Tap(saved, "Recent measurements");
                app.Tap(app.WaitFor("Welrevan Mini"), "Welrevan Mini");
                app.Tap(app.WaitFor("=== dialog: Measurement"), "Delete");
                Assert.Equal(0, Items(app.WaitFor("Recent measurements")));
                app.Quit();
            }

            // A stored list that is null leaves the other list readable.
            var stored = Path.Combine(dataDir, "measurements.json");
            // Relies on the stored file's exact compact form; if the empty list were written
            // differently, Replace would change nothing.
            File.WriteAllText(stored, File.ReadAllText(stored).Replace("\"RecentMeasurements\":[]", "\"RecentMeasurements\":null"));

            using var restarted = new AppProcess(dataDir, _server.Url);
            restarted.Tap(restarted.WaitFor("Start by scanning", "Measurements"), "Measurements");
            restarted.Tap(restarted.WaitFor("Saved measurements"), "Saved measurements");
            restarted.Tap(restarted.WaitFor("Hull"), "Hull");
            restarted.Tap(restarted.WaitFor("=== dialog: Measurement", "Rename"), "Rename");
            var panel = restarted.WaitFor("<Hull>");
            restarted.Send("type " + AppProcess.LineOf(panel, "<Hull>") + " Keel");
            // Cancel must keep the name Hull, which the next screen is checked for.
            restarted.Tap(restarted.WaitFor("<Keel>"), "Cancel");
            var kept = restarted.WaitFor("Hull");
            Assert.DoesNotContain("Keel", kept);

            restarted.Tap(kept, "Hull");
            restarted.Tap(restarted.WaitFor("=== dialog: Measurement", "Search"), "Search");
            // Searching sends the saved colour to the fixture's server, whose candidates fill the
            // results screen.
            restarted.WaitFor("Showing all candidates.", "Sunset Orange");
        }
    }
}
