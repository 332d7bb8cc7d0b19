using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Documentation.AWS
{
  /// <summary>
  /// Reads the online documentation from an S3 bucket behind a CloudFront host (the bucket listing,
  /// keys laid out as product/language/title/file) and mirrors sections into a local folder.
  /// </summary>
  public class AWSDocumentation
  {
    private readonly Uri baseUri;
    private readonly string localFolder;
    private readonly ILogger logger;
    private readonly ConcurrentDictionary<SectionDocumentInfo, string> prefixes = new ConcurrentDictionary<SectionDocumentInfo, string>();

    public AWSDocumentation(string cloudFrontUrl, string localFolder, ILogger logger)
    {
      this.baseUri = new Uri(cloudFrontUrl.Contains("://") ? cloudFrontUrl.TrimEnd('/') + "/" : "https://" + cloudFrontUrl.TrimEnd('/') + "/");
      this.localFolder = localFolder;
      this.logger = logger;
    }

    /// <summary>
    /// Registers one maintenance section per product/language/title folder of the bucket.
    /// </summary>
    public async Task RegisterAWSDocumentationAsync(IDocumentationRegistry registry, CancellationToken token)
    {
      List<S3Object> objects;
      try
      {
        objects = await ListObjectsAsync(string.Empty, token).ConfigureAwait(false);
      }
      catch (Exception exc)
      {
        logger?.LogError(exc.Message);
        return;
      }
      foreach (var group in objects.Where(o => o.Key.Split('/').Length > 3).GroupBy(o => string.Join("/", o.Key.Split('/').Take(3)) + "/"))
      {
        string[] parts = group.Key.Split('/');
        string localPath = Path.Combine(localFolder, parts[0], parts[1], parts[2]);
        var info = new SectionDocumentInfo(parts[2], new Uri(Path.Combine(localPath, "index.html")))
        {
          NumberOfItems = group.Count(),
          IsLocal = Directory.Exists(localPath),
        };
        info.ServerModifiedDate = info.IsLocal ? Directory.GetLastWriteTimeUtc(localPath) : group.Max(o => o.LastModified);
        prefixes[info] = group.Key;
        registry.RegisterProductDocumentation(parts[0], DocumentationSection.MaintenanceOnline, parts[1], info);
      }
    }

    /// <summary>
    /// Downloads the files of the section changed after <paramref name="localDate"/>.
    /// </summary>
    public async Task DownloadDocumentationFolderAsync(SectionDocumentInfo info, DateTime localDate, IAWSDocumentationDownloadProgress progress, CancellationToken token)
    {
      string prefix = GetPrefix(info);
      var changed = (await ListObjectsAsync(prefix, token).ConfigureAwait(false)).Where(o => o.LastModified > localDate && !o.Key.EndsWith("/")).ToList();
      long totalBytes = changed.Sum(o => o.Size);
      long transferred = 0;
      int done = 0;
      using (var client = new HttpClient())
      {
        foreach (var item in changed)
        {
          token.ThrowIfCancellationRequested();
          var target = Path.Combine(localFolder, item.Key.Replace('/', Path.DirectorySeparatorChar));
          Directory.CreateDirectory(Path.GetDirectoryName(target));
          using (var response = await client.GetAsync(new Uri(baseUri, item.Key), token).ConfigureAwait(false))
          {
            if (!response.IsSuccessStatusCode)
            {
              throw new S3DownloadException("Download of " + item.Key + " failed", ((int)response.StatusCode).ToString(CultureInfo.InvariantCulture));
            }
            using (var file = File.Create(target))
            {
              await response.Content.CopyToAsync(file, token).ConfigureAwait(false);
            }
          }
          transferred += item.Size;
          done++;
          progress?.Update(item.Key, done, changed.Count, transferred, totalBytes);
        }
      }
      info.IsLocal = true;
      info.ServerModifiedDate = DateTime.UtcNow;
    }

    /// <summary>
    /// Tells whether any online file of the section is newer than the local copy.
    /// </summary>
    public async Task<bool> OnlineDocumentationChanged(SectionDocumentInfo info, CancellationToken token)
    {
      var objects = await ListObjectsAsync(GetPrefix(info), token).ConfigureAwait(false);
      if (!info.IsLocal)
      {
        return objects.Count > 0;
      }
      return objects.Any(o => o.LastModified > info.ServerModifiedDate);
    }

    private string GetPrefix(SectionDocumentInfo info)
    {
      string prefix;
      if (prefixes.TryGetValue(info, out prefix))
      {
        return prefix;
      }
      string relative = Path.GetRelativePath(localFolder, Path.GetDirectoryName(info.Uri.LocalPath));
      return relative.Replace(Path.DirectorySeparatorChar, '/').TrimEnd('/') + "/";
    }

    private async Task<List<S3Object>> ListObjectsAsync(string prefix, CancellationToken token)
    {
      var result = new List<S3Object>();
      string continuation = null;
      using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
      {
        do
        {
          string query = "?list-type=2&prefix=" + Uri.EscapeDataString(prefix) + (continuation == null ? string.Empty : "&continuation-token=" + Uri.EscapeDataString(continuation));
          using (var response = await client.GetAsync(new Uri(baseUri, query), token).ConfigureAwait(false))
          {
            if (!response.IsSuccessStatusCode)
            {
              throw new S3DownloadException("Listing of " + prefix + " failed", ((int)response.StatusCode).ToString(CultureInfo.InvariantCulture));
            }
            var doc = XDocument.Parse(await response.Content.ReadAsStringAsync(token).ConfigureAwait(false));
            XNamespace ns = doc.Root.Name.Namespace;
            foreach (var contents in doc.Root.Elements(ns + "Contents"))
            {
              result.Add(new S3Object
              {
                Key = (string)contents.Element(ns + "Key"),
                LastModified = ((DateTime?)contents.Element(ns + "LastModified"))?.ToUniversalTime() ?? DateTime.MinValue,
                Size = (long?)contents.Element(ns + "Size") ?? 0,
              });
            }
            continuation = string.Equals((string)doc.Root.Element(ns + "IsTruncated"), "true", StringComparison.OrdinalIgnoreCase)
              ? (string)doc.Root.Element(ns + "NextContinuationToken")
              : null;
          }
        }
        while (continuation != null);
      }
      return result;
    }

    private sealed class S3Object
    {
      public string Key;
      public DateTime LastModified;
      public long Size;
    }
  }
}
