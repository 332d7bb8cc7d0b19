/*
 * A design-time update service with fixed property values and setters that discard what they are
 * given. CheckNowAsync always reports a standard update, stores it as LatestUpdateInfo and raises
 * UpdateAvailable. GetAvailableVersionAsync copies a file from a fixed directory into outputStream
 * and reports progress along the way.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using Ixnemex.Common.Extensions;
using Ixnemex.Common.UpdateService;

namespace Ixnemex.Best.Services {
    class DesignUpdateService : IUpdateService {
        public bool Active { get { return true; } set { } }

        public TimeSpan CheckInterval { get { return TimeSpan.FromMinutes( 30 ); } set { } }

        public string UpdateSource { get { return String.Empty; } set { } }

        public Task<UpdateEventArgs> CheckNowAsync( CancellationToken cancellationToken ) {
            Task<UpdateEventArgs> task = new Task<UpdateEventArgs>( () => {
                _latestUpdateInfo = new UpdateEventArgs( "Everything is new", "0.1.2.3", DateTime.Now, "Info", UpdateEventArgs.UpdateResult.StandardUpdateAvailable );
                this.UpdateAvailable.Raise( this, _latestUpdateInfo );
                return _latestUpdateInfo;
            } );
            // Runs the body on the calling thread before returning, so the event has fired and
            // LatestUpdateInfo is updated by the time the caller gets the task.
            task.RunSynchronously();
            return task;
        }

        public event EventHandler<UpdateEventArgs> UpdateAvailable;

        /// <summary>
        /// Until CheckNowAsync runs, LatestUpdateInfo reports no update.
        /// </summary>
        private UpdateEventArgs _latestUpdateInfo = new UpdateEventArgs( String.Empty, String.Empty, DateTime.Now, "", UpdateEventArgs.UpdateResult.NoUpdateAvailable ); // Placeholder

        public UpdateEventArgs LatestUpdateInfo {
            get { return _latestUpdateInfo; }
        }

        public Task<AvailableVersionInfo> GetAvailableVersionAsync( Stream outputStream, Action<Int64, Int64> prorgessCallback, CancellationToken cancelToken ) {
            // The continuation does the copy and then returns the empty AvailableVersionInfo from
            // the first task.
            return Task.Factory.StartNew<AvailableVersionInfo>( () => new AvailableVersionInfo() ).ContinueWith( ( task ) => {
                var updateDir = new DirectoryInfo( @"J:\Udvikling\Projekt\527400 - BEST\5_Software\Builds\Continuous" );

                var buffer = new byte[ 1024 ];

                foreach( var filename in updateDir.EnumerateFiles() ) {
                    using( var inputStream = filename.OpenRead() ) {
                        inputStream.Seek( 0, SeekOrigin.Begin );
                        prorgessCallback.Invoke( 0, (Int32)inputStream.Length );
                        var bytesTransferred = 0;
                        using( var writer = new BinaryWriter( outputStream ) ) {
                            Int32 bytesRead = 0;
                            // Reads 1024-byte chunks until a read returns fewer bytes or
                            // cancellation is seen; for a 2500-byte file the progress calls are
                            // 0/2500, 1024/2500, 2048/2500 and 2500/2500.
                            do {
                                bytesRead = inputStream.Read( buffer, 0, 1024 );
                                writer.Write( buffer, 0, bytesRead );
                                bytesTransferred += bytesRead;
                                prorgessCallback.Invoke( bytesTransferred, (Int32)inputStream.Length );
                                if( cancelToken.IsCancellationRequested ) {
                                    break;
                                }
                            } while( bytesRead == 1024 );
                            // Only the first file enumerated is copied.
                            break;
                        }
                    }
                }

                return task.Result;
            } );
        }
    }
}
