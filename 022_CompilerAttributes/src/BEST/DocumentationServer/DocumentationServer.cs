/*
 * Runs a local HTTP server at localhost:8000 and downloads documentation sections through an
 * AWSDocumentation instance. The server serves extracted MIME-type content under /mob and the
 * local documentation folder under /doc. The constructor prepares both folders, starts the server
 * without awaiting it and queues document registration on the dispatcher. DownloadAsync stores the
 * caller's progress sink in a field and passes this object as the download callback. Update then
 * turns file counts into a percentage reported on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EmbedIO;
using EmbedIO.Files;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Documentation;
using Ixnemex.Documentation.AWS;
using Microsoft.Extensions.Logging;

using Tordalio.Documentation;

namespace BEST.DocumentationServer
{
  /// <summary>
  /// A server that handles documentation downloads and requests
  /// </summary>
  public class DocumentationServer : IDocumentationServer, IDisposable, IAWSDocumentationDownloadProgress
  {
    private const string LocalUrl = "http://localhost:8000";
    private bool disposedValue;
    private AWSDocumentation awsDocInfo;
    private Stream mimeTypesStream;
    private WebServer webServer;
    private static string _cloudFrontUrl = "lolidown.com";

    /// <summary>
    /// Constructs this instance
    /// </summary>
    public DocumentationServer(IConfigurationManager configurationManager, IDocumentationRegistry docRegistry, ILogger logger)
    {
      // On some machines MSIE 11 is not recognized.
      // So we fix the version in the browser in order to solve this.
      WebBrowserHelper.FixBrowserVersion();

      // The MimeTypes file is a zipped file located at BEST.DocumentationServer folder structure. We need this to serve html correctly
      this.mimeTypesStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BEST.DocumentationServer.MimeTypes.zip");

      // The mime folder is deleted and recreated on every construction, so no extracted files from
      // a previous run remain. Any failure in this block is only logged, and the server still
      // starts on the folder as it stands.
      var tempFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BEST", "mime");
      try
      {
        // Delete if exists
        var dir = new DirectoryInfo(tempFolder);
        if (dir.Exists)
        {
          dir.Delete(true);
        }
        dir.Create();

        // Unzip 
        var mimeZipFile = new FileInfo(Path.Combine(tempFolder, "MimeTypes.zip"));
        // The embedded zip is written to disk because ExtractToDirectory, as called here, takes a
        // file path. If the resource was not found the stream is null, and the failure is caught
        // and logged below.
        using (var f = mimeZipFile.OpenWrite())
        {
          mimeTypesStream.CopyTo(f);
        }

        ZipFile.ExtractToDirectory(mimeZipFile.FullName, tempFolder);
        mimeZipFile.Delete();
      }
      catch(Exception exc)
      {
        logger.LogError(exc.Message);
      }

      // The legacy folder is moved only when the new folder is absent, so an existing new folder
      // is never overwritten.
      if (!Directory.Exists(BestConstants.LOCAL_DOC_FOLDER))
      {
        if (Directory.Exists(BestConstants.LEGACY_LOCAL_DOC_FOLDER))
        {
          Directory.Move(BestConstants.LEGACY_LOCAL_DOC_FOLDER, BestConstants.LOCAL_DOC_FOLDER);
        }
      }

      // Both folders are registered as immutable. /doc also caches file contents in memory, so
      // files changed on disk while the server runs may keep being served from the cache.
      this.webServer = new WebServer(o => o.WithUrlPrefix(LocalUrl)
                                      .WithMode(HttpListenerMode.Microsoft))
                                .WithLocalSessionManager()
                                .WithStaticFolder("/mob", tempFolder, true)
                                .WithStaticFolder("/doc", BestConstants.LOCAL_DOC_FOLDER, true, m => m
                                .WithContentCaching() // cache content in memory
                            );

      // Both handlers return a completed task without logging, so request errors are not reported
      // anywhere.
      this.webServer
          .HandleUnhandledException((context, exception) => Task.CompletedTask)
          .HandleHttpException((context, exception) => Task.CompletedTask);

      // The task is discarded, so the constructor returns while the server keeps listening, and
      // start-up failures are not observed here.
      _ = this.webServer.RunAsync();

      //Register the TordalioDocumentation full document name to the service container
      TordalioDocumentation.Register(docRegistry, TordalioDocumentation.Constants.TordalioDocumentationFileName);

      this.awsDocInfo = new AWSDocumentation(_cloudFrontUrl, BestConstants.LOCAL_DOC_FOLDER, logger);

      // This is async void so it fits the dispatcher delegate, and its exceptions do not reach the
      // constructor.
      async void registerAWSDocuments()
      {
        await this.awsDocInfo.RegisterAWSDocumentationAsync(docRegistry, CancellationToken.None);
      }
      try
      {
        // The try only covers failures in queuing the call, not failures in registration itself.
        ApplicationHelper.BeginInvokeOnDispatcher(registerAWSDocuments);
      }
      catch (Exception) { }
    }

    /// <inheritdoc />
    public async Task<bool> DownloadAsync(SectionDocumentInfo sectionDocumentInfo, IProgress<int> progress, CancellationToken token)
    {
      var success = false;
      // Only one progress sink is held at a time, so Update reports to whichever download set it
      // last.
      this.progress = progress;
      var dtLocal = sectionDocumentInfo.ServerModifiedDate;
      // A section that is not stored locally gets a fixed early date instead of its server date,
      // so the comparison starts from an old baseline.
      if (!sectionDocumentInfo.IsLocal)
      {
        dtLocal = new DateTime(1900, 01, 01);
      }

      // Any exception, including cancellation, leaves success false, so the caller gets false
      // rather than an exception.
      try
      {
        await this.awsDocInfo.DownloadDocumentationFolderAsync(sectionDocumentInfo, dtLocal, this, token).ConfigureAwait(false);
        success = true;
      }
      catch (Exception)
      { }

      // The field is cleared whether the download succeeded or not, so later Update calls report
      // to nothing.
      this.progress = null;
      return success;
    }

    /// <inheritdoc />
    public async Task<bool> IsUpdateAvailableAsync(SectionDocumentInfo sectionDocumentInfo, CancellationToken token)
    {
      // When offline, the method returns false without any online check, and errors from that
      // check also give false.
      if (NetworkUtilities.IsConnectedToInternet())
      {
        try
        {
          return await this.awsDocInfo.OnlineDocumentationChanged(sectionDocumentInfo, token).ConfigureAwait(false);
        }
        catch (Exception) { }
      }
      return false;
    }

    #region IAWSDocumentationDownloadProgress

    /// <summary>
    /// Holds a value only while DownloadAsync runs and is null otherwise.
    /// </summary>
    private IProgress<int> progress = null;

    /// <inheritdoc />
    public void Update(string currentFile, int numberOfFilesDownloaded, int totalNumberOfFiles, long transferredBytes, long totalBytes)
    {
      // Only file counts are used, and byte counts are ignored. With 7 of 20 files, 700 / 20 gives
      // 35. Integer division truncates, so 1 of 3 files gives 33. A total of zero reports 0.
      ApplicationHelper.BeginInvokeOnDispatcher(() =>
      {
        var percentage = 0;
        if (totalNumberOfFiles > 0)
        {
          percentage = (numberOfFilesDownloaded * 100) / totalNumberOfFiles;
        }
        // The field is read when the queued action runs, so an update queued near the end may find
        // it null and be dropped.
        this.progress?.Report(percentage);
      });
    }

    #endregion IAWSDocumentationDownloadProgress

    /// <summary>
    /// Disposes this resource
    /// </summary>
    /// <param name="disposing">whether dispose the managed resources when calling</param>
    protected virtual void Dispose(bool disposing)
    {
      // The flag makes repeated Dispose calls do nothing.
      if (!this.disposedValue)
      {
        if (disposing)
        {
          // Each field is nulled after disposal so a later call finds nothing to release.
          this.webServer?.Dispose();
          this.webServer = null;
          // Dispose resources
          this.mimeTypesStream?.Dispose();
          this.mimeTypesStream = null;
        }

        this.disposedValue = true;
      }
    }

    /// <summary>
    /// Disposes this instance
    /// </summary>
    public void Dispose()
    {
      // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
      this.Dispose(disposing: true);
    }
  }
}
