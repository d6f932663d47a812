/*
 * Checks that the app opens on the connect screen and that Settings opens from the bottom bar and
 * closes again with "back".
 */
using Xunit;

namespace Chameleon.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheAppStartsOnTheConnectScreen()
        {
            using var app = new AppProcess(AppProcess.NewDataDir());

            var screen = app.WaitFor("Start by scanning for your device.", "[ Connect ]");

            Assert.Contains("Settings", screen);
        }

        [Fact]
        public void SettingsOpensFromTheBottomBarAndBackReturns()
        {
            using var app = new AppProcess(AppProcess.NewDataDir());
            var connect = app.WaitFor("[ Connect ]");

            app.Tap(connect, "Settings");
            var settings = app.WaitFor("Search settings");
            // Shows that Settings replaced the connect screen rather than adding to it.
            Assert.DoesNotContain("[ Connect ]", settings);

            // "back" is typed on the app's input rather than tapped.
            app.Send("back");
            app.WaitFor("Start by scanning for your device.", "[ Connect ]");
        }
    }
}
