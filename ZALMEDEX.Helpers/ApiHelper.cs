using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Http;
using Newtonsoft.Json;

namespace ZALMEDEX.Helpers
{
    /// <summary>
    /// Wraps GET and POST calls to JSON services, adding an optional API key header and raising
    /// timestamped debug messages for each request and response.
    /// </summary>
    public class ApiHelper
    {
        private readonly IHttpClientFactory _httpClientFactory;

        public event EventHandler<MessageEventArgs> DebugMessage;

        public string ApiKeyHeader { get; set; } = "apiKey"; // e.g. if you wanted "X-Api-Key" there

        public string ApiKey { get; set; } // e.g. obtained from the configuration file

        public string HttpClientName { get; set; } // if this is populated  it will create a named client

        public ApiHelper(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
        }

        /// <summary>
        ///     Sends a GET request  using content type "application/json" e.g.
        ///     await PerformGetRequestAsync&lt;string[]&gt;("http://localhost/odata/1.0/customers?$filter=Country eq 'Canada'");
        /// </summary>
        public async Task<T> PerformGetRequestAsync<T>(Uri uri)
        {
            // There are overloads of Send Async that take the method and uri as separate params, but they just delegate to this class.
            // By providing our own HttpRequestMessage we provide more control over the request - e.g. content type and cache control.

            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }

            DebugMessage?.Invoke(this, new MessageEventArgs(("GET " + uri.AbsoluteUri).AddTimestamp()));

            using (var request = new HttpRequestMessage(HttpMethod.Get, uri))
            {
                if (!string.IsNullOrWhiteSpace(ApiKey))
                {
                    // Headers.Add throws if ApiKeyHeader is null, empty or not a valid header
                    // name.
                    request.Headers.Add(ApiKeyHeader, ApiKey);
                }

                return await SendRequestAndDeserializeResponseAsync<T>(uri, request);
            }
        }


        /// <summary>
        ///     Sends a POST request with default content type "application/json" e.g.
        ///     await PerformPostRequestAsync&lt;string[]&gt;("http://localhost/odata/1.0/customers/borrow?customer_id=5&book_id=3", "{}");
        /// </summary>
        /// <param name="uri">Required, excepts a valid web URI</param>
        /// <param name="body">Required, must be a string, but could represent any content e.g. "{}"</param>
        /// <param name="contentType">Optional, default is "application/json", alternatives would be "text/plain" or "text/xml"</param>
        public async Task<T> PerformPostRequestAsync<T>(Uri uri, string body, string contentType = "application/json")
        {
            // There are overloads of Send Async that take the method and uri as separate params, but they just delegate to this class.
            // By providing our own HttpRequestMessage we provide more control over the request - e.g. content type and cache control.

            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }

            DebugMessage?.Invoke(this, new MessageEventArgs(("POST " + uri.AbsoluteUri).AddTimestamp()));
            DebugMessage?.Invoke(this, new MessageEventArgs(("Content-Type: " + contentType).AddTimestamp()));

            if (!string.IsNullOrWhiteSpace(ApiKey))
            {
                // Only the header name is logged; the key value is masked so debug output never
                // contains it.
                DebugMessage?.Invoke(this, new MessageEventArgs((ApiKeyHeader + ": ***").AddTimestamp()));
            }

            DebugMessage?.Invoke(this, new MessageEventArgs("BODY:".AddTimestamp()));
            // Logged without a timestamp so handlers receive the body exactly as sent.
            DebugMessage?.Invoke(this, new MessageEventArgs(body));

            // This is default of UTF8 encoding, but could be changed param if required.
            using (var content = new StringContent(body, Encoding.UTF8, contentType))
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, uri))
                {
                    if (!string.IsNullOrWhiteSpace(ApiKey))
                    {
                        request.Headers.Add(ApiKeyHeader, ApiKey);
                    }

                    // The request does not take a separate copy; the outer using disposes the
                    // content after the send completes.
                    request.Content = content;

                    return await SendRequestAndDeserializeResponseAsync<T>(uri, request);
                }
            }
        }

        /// <summary>
        /// Shared across calls; only used on the streaming path when no debug handler is attached.
        /// </summary>
        private readonly JsonSerializer _serializer = new JsonSerializer();

        private async Task<T> SendRequestAndDeserializeResponseAsync<T>(Uri uri, HttpRequestMessage request)
        {
            // The main idea here is to provide a single place through which to route the request and the response.
            // The ConfigureAwait(false) means we don't expect to resume on the original context - this avoids deadlocks on blocking calls.

            HttpClient client = string.IsNullOrWhiteSpace(HttpClientName)
                ? _httpClientFactory.CreateClient()
                : _httpClientFactory.CreateClient(HttpClientName);

            HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false);

            // Throws HttpRequestException on any non-2xx status, so no body is read or
            // deserialized for failed calls.
            response.EnsureSuccessStatusCode();

            // Copies the event to a local so handlers unsubscribing between the null check and the
            // calls cannot cause a null invocation.
            EventHandler<MessageEventArgs> debug = DebugMessage;

            if (debug != null)
            {
                // If a client of this library cares about debugging the response then pay the cost of a string read.
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                debug(this, new MessageEventArgs(("Response from " + uri.AbsoluteUri + ":").AddTimestamp()));
                // Parsing and re-serializing with indentation means a non-JSON reply throws here,
                // before the typed deserialization runs.
                debug(this,
                    new MessageEventArgs(JsonConvert.SerializeObject(
                        JsonConvert.DeserializeObject(json), Formatting.Indented)));
                // The body was already consumed as a string, so it is deserialized from that
                // string rather than read again from the stream.
                return JsonConvert.DeserializeObject<T>(json);
            }

            using (Stream stream =
                await response.Content.ReadAsStreamAsync().ConfigureAwait(false)) // avoid loading big queries into memory
            using (var streamReader = new StreamReader(stream))
            using (var jsonReader = new JsonTextReader(streamReader))
            {
                return _serializer.Deserialize<T>(jsonReader);
            }
        }
    }
}
