/*
 * Contract that supplies an HttpClient through its single method, GetClient.
 */
using System.Net.Http;

namespace Lanvozo.Services
{
    public interface IHttpClientFactory
    {
        HttpClient GetClient();
    }
}
