#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Ixnemex.Best.Cloud.Model;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.Cloud.Services
{
    /// <summary>
    /// Client of the cloud service's REST API at <see cref="AppSettings.API_URL"/>; every call carries
    /// the signed-in user's access token as a bearer token.
    /// </summary>
    internal static class CloudServiceClient
    {
        internal static readonly HttpClient Http = new HttpClient();

        internal static HttpRequestMessage Request(HttpMethod method, string path, string? accessToken, HttpContent? content = null)
        {
            var request = new HttpRequestMessage(method, AppSettings.API_URL + path) { Content = content };
            if (!string.IsNullOrEmpty(accessToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            }
            return request;
        }

        /// <summary>
        /// The service version the access token was issued for; null when the service gives none.
        /// </summary>
        public static async Task<Version?> MyTordalioAccessTokenVersion(string? accessToken)
        {
            using var response = await Http.SendAsync(Request(HttpMethod.Get, "/accesstoken/version", accessToken));
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }
            var text = (await response.Content.ReadAsStringAsync()).Trim().Trim('"');
            return Version.TryParse(text, out var version) ? version : null;
        }

        /// <summary>
        /// Uploads a project file into the user's files; gives the response text and HTTP status.
        /// </summary>
        public static async Task<(string response, int StatusCode)> PutOnCloud(string filePath, string? userId, string? accessToken)
        {
            using var content = new StreamContent(File.OpenRead(filePath));
            using var response = await Http.SendAsync(Request(HttpMethod.Put,
                $"/users/{Uri.EscapeDataString(userId ?? string.Empty)}/files/{Uri.EscapeDataString(Path.GetFileName(filePath))}", accessToken, content));
            return (await response.Content.ReadAsStringAsync(), (int)response.StatusCode);
        }
    }

    /// <summary>
    /// The project-file calls of the cloud REST API.
    /// </summary>
    internal static class CloudApi
    {
        /// <summary>
        /// The user's own files and the files shared to the user; empty when the service can't be
        /// reached or refuses.
        /// </summary>
        public static async Task<IEnumerable<CloudProjectFile>> GetCloudProjectFiles(string? userId, string? accessToken)
        {
            try
            {
                using var response = await CloudServiceClient.Http.SendAsync(CloudServiceClient.Request(HttpMethod.Get,
                    $"/users/{Uri.EscapeDataString(userId ?? string.Empty)}/files", accessToken));
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadFromJsonAsync<List<CloudProjectFile>>() ?? new List<CloudProjectFile>();
                }
                CloudService.Logger.LogError($"Response: {(int)response.StatusCode}");
            }
            catch (HttpRequestException ex)
            {
                CloudService.Logger.LogError(ex.Message);
            }
            return new List<CloudProjectFile>();
        }

        /// <summary>
        /// The contents of one file, read into memory.
        /// </summary>
        public static async Task<Stream> GetFileContents(int fileId, string? accessToken)
        {
            using var response = await CloudServiceClient.Http.SendAsync(CloudServiceClient.Request(HttpMethod.Get, $"/files/{fileId}/content", accessToken));
            response.EnsureSuccessStatusCode();
            var data = new MemoryStream();
            await response.Content.CopyToAsync(data);
            data.Position = 0;
            return data;
        }

        public static Task<bool> UpdateAdditionalInfo(int fileId, string? accessToken, Dictionary<string, string> infos) =>
            Send(HttpMethod.Put, $"/files/{fileId}/additionalinfo", accessToken, JsonContent.Create(infos));

        public static Task<bool> ShareFile(int fileId, IEnumerable<string> emails, string? accessToken) =>
            Send(HttpMethod.Put, $"/files/{fileId}/share", accessToken, JsonContent.Create(emails));

        public static Task<bool> DeleteFile(int fileId, string? accessToken) =>
            Send(HttpMethod.Delete, $"/files/{fileId}", accessToken, null);

        /// <summary>
        /// True when the service accepted the request; an unreachable service counts as refused.
        /// </summary>
        private static async Task<bool> Send(HttpMethod method, string path, string? accessToken, HttpContent? content)
        {
            try
            {
                using var response = await CloudServiceClient.Http.SendAsync(CloudServiceClient.Request(method, path, accessToken, content));
                return response.IsSuccessStatusCode;
            }
            catch (HttpRequestException ex)
            {
                CloudService.Logger.LogError(ex.Message);
                return false;
            }
        }
    }
}

namespace Ixnemex.Best.Cloud
{
    using Ixnemex.Best.Common.Services;
    using Ixnemex.Best.Cloud.Services;

    /// <summary>
    /// The project-file calls the view models make on the cloud service; each goes to the REST API
    /// with the access token it is given.
    /// </summary>
    internal static class CloudServiceFileExtensions
    {
        public static Task<bool> UpdateAdditionalInfoOfCloudProjectFile(this ICloudService service, int fileId, string? accessToken, Dictionary<string, string> infos) =>
            CloudApi.UpdateAdditionalInfo(fileId, accessToken, infos);

        public static Task<Stream> DownloadCloudProjectFile(this ICloudService service, int fileId, string? accessToken) =>
            CloudApi.GetFileContents(fileId, accessToken);

        public static Task<bool> ShareCloudProjectFile(this ICloudService service, int fileId, IEnumerable<string> emails, string? accessToken) =>
            CloudApi.ShareFile(fileId, emails, accessToken);

        public static Task<bool> DeleteCloudProjectFile(this ICloudService service, int fileId, string? accessToken) =>
            CloudApi.DeleteFile(fileId, accessToken);

        public static Task<Stream> GetFileContentsAsync(this ICloudService service, int fileId, string? accessToken) =>
            CloudApi.GetFileContents(fileId, accessToken);

        public static Task<IEnumerable<Model.CloudProjectFile>> GetFilesViewAsync(this ICloudService service, string? userId, string? accessToken) =>
            CloudApi.GetCloudProjectFiles(userId, accessToken);
    }
}
