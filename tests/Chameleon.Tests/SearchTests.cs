/*
 * Checks the app's search flow end to end against a colour bank server started inside the test
 * process. ColorBankServer picks a free loopback port, builds the ColorSearchServer program with
 * --urls set to it, and starts it. xUnit creates one such server per test class that takes it
 * through IClassFixture. Each test starts its own AppProcess with a fresh data folder and that
 * server's URL, scans with a simulated Welrevan, and reads the screen text the app prints.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Chameleon.Tests
{
    /// <summary>The colour-bank server stand-in, run in this process on 127.0.0.1.</summary>
    public sealed class ColorBankServer : IAsyncLifetime
    {
        WebApplication _server;

        public string Url { get; private set; }

        public async Task InitializeAsync()
        {
            // Binding to port 0 and stopping again yields a port number that is free at that
            // moment.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            // "--urls" makes the built server listen on exactly the URL the tests hand to the app.
            _server = ColorSearchServer.Program.Build(new[] { "--urls", Url });
            await _server.StartAsync();
        }

        public async Task DisposeAsync() => await _server.DisposeAsync();
    }

    /// <summary>Searching the colour bank from the started app after a simulated Welrevan scan.</summary>
    public class SearchTests : IClassFixture<ColorBankServer>
    {
        readonly ColorBankServer _server;

        public SearchTests(ColorBankServer server) => _server = server;

        /// <summary>
        /// Returns the results screen text once "Showing all candidates." appears. The other tests
        /// tap from that text.
        /// </summary>
        string ScanAndSearch(AppProcess app)
        {
            app.Tap(app.ConnectSimulatedWelrevan(), "[ Scan ]");
            return app.WaitFor("Showing all candidates.");
        }

        [Fact]
        public void AScanListsTheNearestColoursInOrderWithTheirStars()
        {
            using var app = new AppProcess(AppProcess.NewDataDir(), _server.Url);

            var results = ScanAndSearch(app);

            var descriptions = new[] { "Sunset Orange", "Buoy Orange", "Tangerine Flash", "Marigold" };
            // Ordinal IndexOf gives -1 for a missing name, so p > 0 below fails for any colour not
            // shown.
            var positions = descriptions.Select(d => results.IndexOf(d, StringComparison.Ordinal)).ToArray();
            Assert.All(positions, p => Assert.True(p > 0));
            // Equal only if the four names appear in the listed order, nearest first.
            Assert.Equal(positions.OrderBy(p => p), positions);
            // Carriage returns are stripped so the expected block, written with "\n" only, matches
            // on any line-ending style.
            Assert.Contains("[swatch #FC8828]\n[2] OR1007\n[3] Brand\n[4] Sunset Orange\n[5] [image DropBlue]  [image DropBlue]\n", results.Replace("\r", ""));
            Assert.Contains("Classic Yacht", results);
            // Beyond the distance the app asks for.
            Assert.DoesNotContain("Pumpkin Deck", results);
        }

        [Fact]
        public void TickingAProductSearchesAgainAndNarrowsTheList()
        {
            using var app = new AppProcess(AppProcess.NewDataDir(), _server.Url);
            app.Tap(ScanAndSearch(app), "Filter");

            // Ticking one product is expected to trigger a new, filtered search on its own.
            app.Tap(app.WaitFor("Products", "Color palettes"), "Awlcraft 2000");

            var narrowed = app.WaitFor("Showing candidates with selected products.");
            Assert.Contains("Marigold", narrowed);
            Assert.DoesNotContain("Sunset Orange", narrowed);
        }

        [Fact]
        public void AResultOpensItsDetailAndShareSendsItsText()
        {
            using var app = new AppProcess(AppProcess.NewDataDir(), _server.Url);
            app.Tap(ScanAndSearch(app), "Tangerine Flash");

            var detail = app.WaitFor("Fenbelix code", "Share");
            // Splitting on "OR1000" and skipping the first piece leaves one piece per occurrence,
            // so this requires exactly one occurrence.
            Assert.Single(detail.Split("OR1000").Skip(1));
            Assert.Contains("RAL 2000", detail);
            Assert.Contains("Brand", detail);
            Assert.Contains("Orange", detail);
            Assert.Contains("Awlgrip HDT", detail);

            app.Tap(detail, "Share");
            // Waits for the shared text to reach the output before Output is checked for the share
            // header and code.
            app.WaitForOutput("Available products: Awlcraft SE, Awlgrip HDT");
            Assert.Contains("[share] Share color", app.Output);
            Assert.Contains("Fenbelix code: OR1000", app.Output);
        }
    }
}
