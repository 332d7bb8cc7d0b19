/*
 * Wraps an OpenID Connect client for three operations: interactive authorization-code login, token
 * refresh and logout. Each call builds a fresh OidcClient from the shared static options, which
 * post the response to a localhost callback on the configured communication port. Failures are
 * logged and returned as null or false rather than thrown. Login maps the result's tokens and
 * claims into a UserIdentity, while refresh fills only the token fields.
 */
using IdentityModel.OidcClient;
using Ixnemex.Best.Cloud.Model;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnemex.Best.Cloud.Services
{
    internal class OidcAuthenticator
    {
        private const string EmailClaimType = "email";
        private const string UserIdClaimType = "userid";

        /// <summary>
        /// Static initializers run in textual order, so this must stay above clientOptions; moved
        /// below it, RedirectUri would be captured as null. The value is read once, so later
        /// changes here do not reach the options.
        /// </summary>
        public static string RedirectURL = "http://localhost:"+AppSettings.CommunicationPort+"/callback/";
        public static int PORT = 7890;

        private static OidcClientOptions clientOptions = new OidcClientOptions
        {
            Authority = AppSettings.LOGIN_URL,
            ClientId = AppSettings.ClientId,
            ClientSecret = AppSettings.ClientSecret,
            Scope = AppSettings.Scope,
            RedirectUri = RedirectURL,
            ResponseMode = OidcClientOptions.AuthorizeResponseMode.FormPost,
            Flow = OidcClientOptions.AuthenticationFlow.AuthorizationCode,
            LoadProfile = true,
        };

        /// <summary>
        /// Returns null on a protocol error or any exception. The result carries only tokens and
        /// expiry: Name, Email and UserId stay null and AuthenticationTime stays default, so
        /// profile data must come from an earlier identity.
        /// </summary>
        public static async Task<UserIdentity> RefreshTokenAsync(string refreshToken)
        {
            UserIdentity user;
            var client = new OidcClient(clientOptions);
            try
            {
                var result = await client.RefreshTokenAsync(refreshToken);
                if (result.IsError)
                {
                    CloudService.Logger.LogError("Error en el refresco del token de identificación del usuario: {error}", result.Error);
                    return null;
                }

                user = new UserIdentity
                {
                    AccessToken = result.AccessToken,
                    AccessTokenExpiration = result.AccessTokenExpiration,
                    IdentityToken = result.IdentityToken,
                    RefreshToken = result.RefreshToken,
                };
            }
            catch (Exception ex)
            {
                CloudService.Logger.LogError("Error en el refresco del token de identificación del usuario: {error}", ex.Message);
                return null;
            }

            return user;
        }

        /// <summary>
        /// The callback gets the authorization start URL and must return the response received at
        /// the redirect URI. A null or empty reply makes the method return null without logging
        /// anything.
        /// </summary>
        public static async Task<UserIdentity> Login(Func<string, Task<string>> processUrlFunc)
        {
            UserIdentity user = null;
            var client = new OidcClient(clientOptions);
            try
            {
                // The prepared state holds the state and code verifier that ProcessResponseAsync
                // checks, so this same object must be passed to it below.
                var result = await client.PrepareLoginAsync();
                var url = await processUrlFunc(result.StartUrl);
                if (!string.IsNullOrEmpty(url))
                {
                    var loginResult = await client.ProcessResponseAsync(url,result);
                    if (loginResult.IsError)
                    {
                        CloudService.Logger.LogError("Error en el identificación del usuario: {error}", loginResult.Error);
                    }
                    else
                    {
                        user = new UserIdentity
                        {
                            AccessToken = loginResult.AccessToken,
                            AccessTokenExpiration = loginResult.AccessTokenExpiration,
                            AuthenticationTime = loginResult.AuthenticationTime,
                            IdentityToken = loginResult.IdentityToken,
                            RefreshToken = loginResult.RefreshToken,
                            Name = loginResult.User.Identity.Name,
                            Email = loginResult.User.Claims.First(claim => claim.Type.Equals("email")).Value,
                            UserId = loginResult.User.Claims.First(claim => claim.Type.Equals("userid")).Value,
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the outer and first inner exception messages are logged, not stack traces.
                if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
                {
                    CloudService.Logger.LogError(ex.Message);
                    if (ex.InnerException != null)
                    {
                        CloudService.Logger.LogError(ex.InnerException.Message);
                    }
                }
            }

            return user;
        }
        /// <summary>
        /// The token is sent as the id_token_hint. With a callback, its result decides success.
        /// Otherwise a plain GET to the end-session URL counts as success only on a 2xx status. Any
        /// exception yields false.
        /// </summary>
        public static async Task<bool> Logout(string token, Func<string,Task<bool>> processUrlFunc)
        {
            var client = new OidcClient(clientOptions);
            try
            {
                var logoutUrl = await client.PrepareLogoutAsync(new LogoutRequest { IdTokenHint = token });

                if (processUrlFunc != null)
                {
                    return await processUrlFunc(logoutUrl);
                }
                else
                {
                    using (System.Net.Http.HttpClient httpClient = new HttpClient())
                    {
                        var response = await httpClient.GetAsync(logoutUrl);
                        return response.IsSuccessStatusCode;
                    }
                }
            }
            catch (Exception ex)
            {
                if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
                {
                    CloudService.Logger.LogError(ex.Message);
                }
            }

            return false;
        }
    }
}
