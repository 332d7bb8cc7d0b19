/*
 * Uploads a datalog file for the logged-in user and maps the server's reply onto an
 * UploadDataLogStatusCode. It checks the login, refreshes the profile to get the user's subject
 * id, reads the whole file into memory, then POSTs the bytes with a bearer token to the upload
 * endpoint extended by the subject id and the encoded file name. Upload progress is forwarded to
 * the caller, and the cancellation token cancels the web request.
 */
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using CC.Utilities;
using Newtonsoft.Json;
using teldetor.Services.Localization;
// using teldetor.Services.Services.Api; (namespace not in the build, nothing used from it)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace teldetor.Services.UploadDataLog
{
    /// <summary>
    /// The property names are lowercase to match the JSON keys; only status is read.
    /// </summary>
    internal class BestUploadResponse
    {
        public string status { get; set; }
        public string projectFileId { get; set; }
    }

    public class BestService : IBestService
    {
        private readonly IServiceFactory factory;
        private readonly IUsersService _userService;

        public BestService(IServiceFactory factory)
        {
            this.factory = factory;
            this._userService = factory.Users;
        }

        public async Task<UploadDataLogStatusCode> UploadFileAsync(string filePath, string fileName, CancellationToken cancellationToken, IProgress<double> progress)
        {
            if (!factory.Users.IsLoggedIn())
            {
                return UploadDataLogStatusCode.NotLoggedIn;
            }

            // Passing true also replaces the service's CurrentUserInfo; Sub becomes the user
            // segment of the upload URL.
            var userInfo = await _userService.FetchUserInfo(true);

            using (WebClient client = this.GetClient())
            {
                try
                {
                    string sPath = factory.Storage.GetFullPath(filePath);
                    if (File.Exists(sPath))
                    {

                        if (progress != null)
                        {
                            client.UploadProgressChanged += (sender, e) =>
                            {
                                // WebClient reports whole percentages, which are scaled to 0–1, so
                                // 45 is reported as 0.45.
                                progress.Report(e.ProgressPercentage / 100.0);
                            };
                        }

                        client.UploadFileCompleted += (sender, e) =>
                        {
                        };

                        var fileData = File.ReadAllBytes(sPath);

                        // Cancelling makes UploadDataTaskAsync throw a WebException with status
                        // RequestCanceled, which the catch below turns into Cancelled. Disposing
                        // the registration stops later cancellations from reaching the client.
                        using (var registration = cancellationToken.Register(() => client.CancelAsync()))
                        {
                            // Base64 of the UTF-8 bytes, so non-ASCII file names become ASCII
                            // before they go into the path.
                            var escapedFileName = Convert.ToBase64String(Encoding.UTF8.GetBytes(fileName));
                            Uri uri = new Uri($"{factory.EndpointProvider.UploadDatalogEndpoint}/{userInfo.Sub}/{escapedFileName}");
                            var uploadResultBytes = await client.UploadDataTaskAsync(uri, "POST", fileData);

                            var response = JsonConvert.DeserializeObject<BestUploadResponse>(Encoding.UTF8.GetString(uploadResultBytes));
                            // Accepts an enum member name or a numeric string; anything else gives
                            // UnknownError.
                            if (Enum.TryParse(response.status, out UploadDataLogStatusCode statusCode))
                            {
                                return statusCode;
                            }
                            return UploadDataLogStatusCode.UnknownError;
                        }
                    }
                }
                catch (WebException ex) when (ex.Status == System.Net.WebExceptionStatus.RequestCanceled)
                {
                    return UploadDataLogStatusCode.Cancelled;
                }
            }

            return UploadDataLogStatusCode.Cancelled;
        }

        private WebClient GetClient()
        {
            // The token is read once, when the client is created, and used for this upload only.
            var authToken = _userService.AuthToken;

            var client = new WebClient();
            client.Headers[HttpRequestHeader.Authorization] = $"Bearer {authToken}";

            return client;
        }
    }
}
