/*
 * Runs one lab bank search against an HttpListener on a free loopback port and checks both sides
 * of the exchange. The ZALMEDEX_API_BASE_URL environment variable points the client at that
 * listener. The listener task answers a single request with the canned Reply and hands back the
 * path, the ApiKey header and the body it received. Those are asserted only after the client's
 * parsed result has been checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZALMEDEX.Mobile.APIClient;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Models;
using ZALMEDEX.Mobile.Models.BankSearch;

namespace Chameleon.Tests
{
    public class MobileApiClientTests
    {
        /// <summary>
        /// The one market colour instance lists F-100 under two code systems and RAL 5000 under a
        /// third. The test expects only the entry under "FENBELIX Codesystem" to be gone.
        /// </summary>
        const string Reply = @"{""Candidates"":[{""Color"":{""R"":10,""G"":20,""B"":30},""ScoringIndicators"":[{""Key"":""Distance"",""Value"":1.2}],
            ""MarketColorInstances"":[{""OriginalFenbelixCode"":""F-100"",""OwnerType"":""Color Palette"",""OwnerName"":""Classic"",
            ""ColorCodes"":[{""Name"":""F-100"",""CodeSystemNumber"":1,""CodeSystemName"":""FENBELIX Codesystem""},
                            {""Name"":""F-100"",""CodeSystemNumber"":2,""CodeSystemName"":""Other""},
                            {""Name"":""RAL 5000"",""CodeSystemNumber"":3,""CodeSystemName"":""RAL""}]}]}]}";

        /// <summary>
        /// Port 0 makes the OS choose a free port. The listener is stopped straight away so the
        /// HttpListener can bind that port.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public async Task SearchSendsTheRequestAndDropsTheRepeatedFenbelixCode()
        {
            var port = FreePort();
            using var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            // Serves exactly one request, so a second call from the client would get no answer.
            var served = Task.Run(async () =>
            {
                var context = await server.GetContextAsync();
                var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                var answer = Encoding.UTF8.GetBytes(Reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
                return (context.Request.Url.AbsolutePath, context.Request.Headers["ApiKey"], body);
            });

            // Set before the client is created, and cleared in finally so later tests don't
            // inherit it.
            Environment.SetEnvironmentVariable("ZALMEDEX_API_BASE_URL", $"http://127.0.0.1:{port}/");
            try
            {
                var client = new MobileApiClient(new SimpleHttpClientFactory()) { ApiKey = "key" };
                var result = await client.LabBankSearchAsync(new List<LabCoordinate> { new LabCoordinate(45, "2", 50, 1, 2) },
                    FormulaType.Solid, InstrumentType.WelrevanMini, 10, 5, new List<int> { 1502 }, new List<string>());

                var codes = result.Candidates.Single().MarketColorInstances.Single().ColorCodes;
                Assert.Equal(new[] { "Other", "RAL" }, codes.Select(c => c.CodeSystemName));

                // Completes once the response is closed, so by now the request values are fixed.
                var (path, apiKey, body) = await served;
                Assert.Equal("/api/v1/labbanksearch", path);
                Assert.Equal("key", apiKey);
                Assert.Contains(@"""EndpointType"":""Mobile""", body);
                Assert.Contains(@"""FilterFamilyProductNumbers"":[1502]", body);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ZALMEDEX_API_BASE_URL", null);
            }
        }
    }
}
