/*
 * Sends user feedback to the backend API as an authenticated POST. A client OAuth token is fetched
 * lazily and cached in a field. SendFeedback adds app version and device platform data to the
 * caller's text, name and email, then posts them with the token as a bearer header. On a 401 it
 * drops the token and calls itself again to get a fresh one, with an instance retry counter shared
 * across those calls.
 */
using CALMENO.Mobile.Services;

using CC.OAuth.Authentication;

using teldetor.Domain;

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace teldetor.Services
{
    public class FeedbackService : BaseHttpService, IFeedbackService
    {
        /// <summary>
        /// Counts 401 retries across recursive SendFeedback calls; set back to zero on an OK
        /// response.
        /// </summary>
        private int retryCount;
        private OAuthToken token;
        OAuthAuthenticator clientAuthenticator;
        private Dictionary<PlatformType, string> PlatformToString = new Dictionary<PlatformType, string>
        {
            { PlatformType.iOS, "iOS" },
            { PlatformType.Android, "Android" },
            { PlatformType.WindowsMobile, "WindowsMobile" },
            { PlatformType.Web, "Web" },
            { PlatformType.Windows, "Windows" },
        };

        public FeedbackService(IServiceFactory factory) : base(factory)
        {
            retryCount = 0;

            clientAuthenticator = new OAuthAuthenticator(factory.Config.ApiService.AuthConfiguration)
            {
                AuthEndpoint = factory.EndpointProvider.LoginEndpoint,
                TokenEndpoint = factory.EndpointProvider.TokenEndpoint
            };
        }

        private async Task EnsureToken()
        {
            // A cached token is reused; it becomes null again when a 401 clears it.
            if (token != null)
                return;

            token = await clientAuthenticator.GetClientToken();
        }

        public async Task<bool> SendFeedback(string text, string name, string email)
        {
            await EnsureToken();

            var appVersion = factory.Version.GetCurrentVersion();
            // The dictionary indexer throws KeyNotFoundException for a platform type with no
            // entry.
            var platform = this.PlatformToString[factory.Device.PlatformType];
            var pVersion = factory.Device.PlatformVersionNumber;

            var request = new FeedbackRequest
            {
                AppVersion = appVersion,
                Platform = platform,
                PlatformVersion = pVersion,
                Name = name,
                Email = email,
                Body = text
            };

            using (var client = new HttpClient())
            {
                var uri = factory.EndpointProvider.BaseApiUrl + "/api/feedback/send";

                // The body is whatever FeedbackRequest.ToString returns, labelled as UTF-8 JSON.
                StringContent content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");

                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token.AccessToken);

                var response = await client.PostAsync(uri, content);

                // The check runs before incrementing, so counts 0 through 5 each allow a resend:
                // after the first request fails, six more follow, and a 401 on the seventh returns
                // false.
                if (response.StatusCode == HttpStatusCode.Unauthorized && retryCount <= 5)
                {
                    retryCount++;
                    token = null;
                    return await this.SendFeedback(text, name, email);
                }
                else if (response.StatusCode == HttpStatusCode.OK)
                {
                    retryCount = 0;
                    return true;
                }

                return false;
            }
        }
    }
}
