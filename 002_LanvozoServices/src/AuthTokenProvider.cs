/*
 * Obtains an access token with the OAuth client-credentials flow. It first fetches the identity
 * provider's discovery document, then requests a token from the token endpoint that document
 * names, using the current environment's client id, secret and ScopeGoogleHome scope. Nothing is
 * cached, so each call makes both round trips, and an error from either step is thrown as a plain
 * Exception carrying the error text.
 */
using System;
using System.Threading.Tasks;
using IdentityModel.Client;
using teldetor.Domain;

namespace Lanvozo.Services
{
    public class AuthTokenProvider : IAuthTokenProvider
    {
        private readonly IHttpClientFactory _clientFactory;
        protected AppConfiguration _config;
        public AuthTokenProvider(AppConfiguration config, IHttpClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
            _config = config;
        }
        
        public async Task<string> GetToken()
        {
            var client = _clientFactory.GetClient();
            var discoveryResponse = await client.GetDiscoveryDocumentAsync(_config.CurrentEnvironment.AuthConfiguration.IdentityProvider);
            if (discoveryResponse.IsError)
            {
                throw new Exception(discoveryResponse.Error);
            }
            
            // The token address comes from the discovery response, so this request depends on the
            // discovery step succeeding.
            var tokenResponse = await client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
            {
                Address = discoveryResponse.TokenEndpoint,
                ClientId = _config.CurrentEnvironment.AuthConfiguration.ClientId,
                ClientSecret = _config.CurrentEnvironment.AuthConfiguration.ClientSecret,
                Scope = _config.CurrentEnvironment.AuthConfiguration.ScopeGoogleHome
            });

            if (tokenResponse.IsError)
            {
                throw new Exception(tokenResponse.Error);
            }

            return tokenResponse.AccessToken;
        }
    }
}
