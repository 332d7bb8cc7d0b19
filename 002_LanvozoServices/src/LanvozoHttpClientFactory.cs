/*
 * Returns one HttpClient created with the factory, so every GetClient call shares the same
 * instance.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;

namespace Lanvozo.Services
{
    [ExcludeFromCodeCoverage]
    public class LanvozoHttpClientFactory: IHttpClientFactory
    {
        private readonly HttpClient _httpClient = new HttpClient();
        public HttpClient GetClient() => _httpClient;
    }
}
