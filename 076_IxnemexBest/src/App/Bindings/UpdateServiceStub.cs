/*
 * Stands in for an update checker with fixed answers: the settings report constants and discard
 * assignments, and a check always reports a new version. CheckNowAsync runs CheckNow on the
 * calling thread. CheckNow replaces the latest-info field, raises UpdateAvailable and returns that
 * same object, so LatestUpdateInfo shows the last check. GetAvailableVersionAsync copies the first
 * file found in a fixed local folder to the destination and reports progress as it goes.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Common.UpdateService;
using System;
using System.Threading.Tasks;

namespace App.Bindings
{
    internal sealed class UpdateServiceStub : IUpdateService
    {
        public UpdateServiceStub()
        {

        }
        public bool Active { get => true; set { } }

        public TimeSpan CheckInterval { get => TimeSpan.FromMinutes(30); set { } }

        public string UpdateSource { get => string.Empty; set { } }

        public Task<UpdateEventArgs> CheckNowAsync(System.Threading.CancellationToken cancellationToken)
        {
            // A cold task run synchronously means the event has been raised and the result is
            // final before the caller gets the task.
            var result = new Task<UpdateEventArgs>(CheckNow);
            result.RunSynchronously();
            return result;
        }

        public event EventHandler<UpdateEventArgs> UpdateAvailable;

        /// <summary>
        /// Holds an Error result until the first check replaces it.
        /// </summary>
        UpdateEventArgs latestUpdateInfo = new UpdateEventArgs(string.Empty, string.Empty, DateTime.Now, string.Empty, UpdateEventArgs.UpdateResult.Error);
        public UpdateEventArgs LatestUpdateInfo => latestUpdateInfo;

        UpdateEventArgs CheckNow()
        {
            latestUpdateInfo = new UpdateEventArgs(string.Empty, "Dummy Update Version 1.0.1.5",
                DateTime.Now, "https://www.google.com", UpdateEventArgs.UpdateResult.NewVersionAvailable);
            UpdateAvailable.Raise(this, latestUpdateInfo);
            return latestUpdateInfo;
        }

        public Task GetAvailableVersionAsync(string destinationFilename, Action<long, long> prorgessCallback, System.Threading.CancellationToken cancelToken)
        {
            // The first task only produces an AvailableVersionInfo; the continuation does the
            // copying and then passes that object on as its result.
            return Task.Factory.StartNew(() => new AvailableVersionInfo()).ContinueWith(t =>
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(@"c:\temp\updates");
                // One 4096-byte buffer is reused for every read.
                byte[] data = new byte[4096];
                foreach (var aFile in di.EnumerateFiles())
                {
                    using (System.IO.FileStream sr = aFile.OpenRead())
                    {
                        long v = sr.Seek(0, System.IO.SeekOrigin.Begin);
                        // Progress is reported as (bytes so far, total length): a 10000-byte file
                        // gives (0,10000), (4096,10000), (8192,10000), (10000,10000).
                        prorgessCallback(0, (int)sr.Length);
                        int totalBytesRead = 0;
                        // FileMode.Create creates the destination or truncates an existing one, so
                        // earlier content is not kept.
                        using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(new System.IO.FileStream(destinationFilename, System.IO.FileMode.Create)))
                        {
                            int bytesRead = 0;
                            while ((bytesRead = sr.Read(data, 0, data.Length)) > 0)
                            {
                                bw.Write(data, 0, bytesRead);
                                totalBytesRead += bytesRead;
                                prorgessCallback(totalBytesRead, (int)sr.Length);
                                // Cancellation is checked only after a chunk is written, so a
                                // cancelled copy leaves a partial destination file and the task
                                // still completes normally.
                                if (cancelToken.IsCancellationRequested)
                                    break;
                            }
                        }
                        // Only the first enumerated file is copied; an empty folder writes nothing
                        // and reports no progress.
                        break;
                    }
                }
                return t.Result;
            });
        }
    }
}
