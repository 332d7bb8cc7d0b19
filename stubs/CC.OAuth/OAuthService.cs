// A stand-in for the CC.OAuth library (token endpoint client), not the real library.
// The interactive browser sign-in is not rebuilt: Authorize asks the token endpoint directly.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace CC.OAuth.Authentication
{
    public interface IOAuthService
    {
        OAuthConfiguration AuthConfig { get; }

        Task<OAuthToken> Authorize(object context = null);

        Task<OAuthToken> RefreshAccessToken(string refreshToken, string tokenEndpoint);

        Task<T> GetUserInfo<T>(string accessToken, string userInfoUrl);
    }

    public class OAuthService : IOAuthService
    {
        public OAuthService(OAuthConfiguration config)
        {
            AuthConfig = config;
        }

        public OAuthConfiguration AuthConfig { get; }

        public Task<OAuthToken> Authorize(object context = null)
        {
            var authenticator = new OAuthAuthenticator(AuthConfig)
            {
                TokenEndpoint = AuthConfig.CurrentIdentityProvider + AuthConfig.TokenEndpoint
            };
            return authenticator.GetClientToken();
        }

        public Task<OAuthToken> RefreshAccessToken(string refreshToken, string tokenEndpoint)
        {
            return OAuthAuthenticator.PostToken(tokenEndpoint, new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", refreshToken },
                { "client_id", AuthConfig.ClientId ?? "" },
                { "client_secret", AuthConfig.ClientSecret ?? "" }
            });
        }

        /// <summary>Throws an exception with message "401 (Unauthorized)" when the token is refused.</summary>
        public async Task<T> GetUserInfo<T>(string accessToken, string userInfoUrl)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                var response = await client.GetAsync(userInfoUrl);
                if (!response.IsSuccessStatusCode)
                    throw new Exception($"{(int)response.StatusCode} ({response.ReasonPhrase})");
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
            }
        }
    }

    public class OAuthAuthenticator
    {
        private readonly OAuthConfiguration config;

        public OAuthAuthenticator(OAuthConfiguration config)
        {
            this.config = config;
        }

        public string AuthEndpoint { get; set; }

        public string TokenEndpoint { get; set; }

        /// <summary>Client credentials grant against TokenEndpoint.</summary>
        public Task<OAuthToken> GetClientToken()
        {
            var form = new Dictionary<string, string>
            {
                { "grant_type", "client_credentials" },
                { "client_id", config?.ClientId ?? "" },
                { "client_secret", config?.ClientSecret ?? "" }
            };
            if (!string.IsNullOrEmpty(config?.Scope))
                form["scope"] = config.Scope;
            return PostToken(TokenEndpoint, form);
        }

        internal static async Task<OAuthToken> PostToken(string url, Dictionary<string, string> form)
        {
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(url, new FormUrlEncodedContent(form));
                if (!response.IsSuccessStatusCode)
                    throw new Exception($"{(int)response.StatusCode} ({response.ReasonPhrase})");
                return JsonConvert.DeserializeObject<OAuthToken>(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
