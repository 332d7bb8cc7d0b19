using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Tordalio.UpdateService
{
    /// <summary>
    /// Downloads one url to a file, reporting the progress as the bytes arrive.
    /// </summary>
    public class HttpClientWithProgress
    {
        public delegate void ProgressChangedHandler(long? totalFileSize, long totalBytesDownloaded, double? progressPercentage);

        private readonly string _downloadUrl;
        private readonly string _destinationFilePath;

        public HttpClientWithProgress(string downloadUrl, string destinationFilePath)
        {
            _downloadUrl = downloadUrl;
            _destinationFilePath = destinationFilePath;
        }

        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(100);

        public event ProgressChangedHandler ProgressChanged;

        public async Task StartDownload(CancellationToken cancellationToken)
        {
            using (var client = new HttpClient { Timeout = Timeout })
            using (var response = await client.GetAsync(_downloadUrl, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
            {
                response.EnsureSuccessStatusCode();
                long? totalBytes = response.Content.Headers.ContentLength;
                using (var contentStream = await response.Content.ReadAsStreamAsync(cancellationToken))
                using (var fileStream = new FileStream(_destinationFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    var buffer = new byte[8192];
                    long totalRead = 0;
                    int read;
                    while ((read = await contentStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken)) > 0)
                    {
                        await fileStream.WriteAsync(buffer, 0, read, cancellationToken);
                        totalRead += read;
                        double? percentage = totalBytes.HasValue && totalBytes.Value > 0 ? Math.Round((double)totalRead / totalBytes.Value * 100, 2) : (double?)null;
                        ProgressChanged?.Invoke(totalBytes, totalRead, percentage);
                    }
                }
            }
        }
    }
}
