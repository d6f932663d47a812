using System.Net.Http;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    /// Hands out one shared HttpClient, whatever name is asked for.
    /// </summary>
    public sealed class SimpleHttpClientFactory : IHttpClientFactory
    {
        private readonly HttpClient _httpClient = new HttpClient();

        public HttpClient CreateClient(string name)
        {
            return _httpClient;
        }
    }
}
