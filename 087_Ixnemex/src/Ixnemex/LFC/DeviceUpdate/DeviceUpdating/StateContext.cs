/*
 * Drives a device update as a chain of states. RunAsync, on a worker thread, removes old temp
 * folders, creates a fresh one with two log files, then enters State01CollectDeviceInfo. Each
 * state's OnEnter calls SetState with its successor, so the whole chain runs as nested calls until
 * some state passes null. SetState records exceptions, honours cancellation and sets Result, which
 * RunAsync turns into a final success, cancel or failure report. The context is also the progress
 * sink and communication log: it forwards progress to the caller's handler and writes both logs
 * into the temp folder.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate.BinFile;
using Ixnemex.LFC.Properties;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    internal class StateContext : ICommLog, IProgress<ProgressInfo>
    {
        /// <summary>
        /// Last entry actually written to the progress log; Report compares against it to drop
        /// repeated lines.
        /// </summary>
        private ProgressInfo lastLoggedProgress = null;

        /// <summary>
        /// The prefix both names each run's folder and lets DeleteOldTempFolders find earlier ones.
        /// </summary>
        internal const string TempFolderPrefix = "IxnemexDeviceUpdate_";
        internal const string TempExistingConfigFilesSubfolder = "ExistingConfigFiles";
        internal const string TempNewConfigFilesSubfolder = "NewConfigFiles";
        internal const string TempConfigLEPFileName = "deviceconfig.lep";

        /// <summary>
        /// Result starts at ResultNotFinished; any value other than ResultOk or
        /// ResultCancelledByUser ends as a failure report.
        /// </summary>
        internal const int ResultOk = 0;
        internal const int ResultInvalidArg = 1;
        internal const int ResultNotFinished = 2;
        internal const int ResultCancelledByUser = 3;
        
        private const int ConnectTimeout = 20000;
        private const int RegisterReadTimeoutMsec = 5000;

        internal int Result { get; set; }
        internal CancellationTokenSource CancellationSource { get; } = new CancellationTokenSource();
        internal string LanguageCode { get; }
        internal LFCDeviceUpdateInfo DeviceUpdateInfo { get; }
        internal IDeviceUpdateUserInteraction UserInteraction { get; }
        internal LFCProductFileDefinitions ProductFileDefinitions => DeviceUpdateInfo.ProductFileDefinitions;
        internal IProductBinFileHeaderFactory BinFileHeaderFactory { get; }
        /// <summary>
        /// Returning the context routes every state's progress through Report, so each message is
        /// forwarded and also logged.
        /// </summary>
        internal IProgress<ProgressInfo> ProgressHandler => this;
        private IProgress<ProgressInfo> ExternalProgressHandler { get; }
        private ICommDevice CommunicationDevice { get; }
        internal bool IsDeviceConnected => CommunicationDevice.IsConnected;
        internal string TempFolder { get; private set; }
        private State State { get; set; }
        private StreamWriter ProgressLogWriter { get; set; }
        private StreamWriter CommLogWriter { get; set; }
        /// <summary>
        /// Holds an exception from setup, OnEnter or OnLeave; while it is set, the next SetState
        /// reports it and ends the chain instead of calling OnLeave.
        /// </summary>
        private Exception Exception { get; set; }

        internal CancellationToken CancellationToken => CancellationSource.Token;

        internal StateContext(string languageCode, LFCDeviceUpdateInfo deviceUpdateInfo, 
            IDeviceUpdateUserInteraction userInteraction, 
            IProductBinFileHeaderFactory binFileHeaderFactory, ICommDevice commDevice, 
            IProgress<ProgressInfo> progressHandler)
        {
            Result = ResultNotFinished;
            LanguageCode = languageCode;
            DeviceUpdateInfo = deviceUpdateInfo;
            UserInteraction = userInteraction;
            BinFileHeaderFactory = binFileHeaderFactory;
            CommunicationDevice = commDevice;
            ExternalProgressHandler = progressHandler;
        }

        internal async Task RunAsync()
        {
            // The awaited task finishes only when the whole synchronous state chain has ended,
            // because each state calls SetState from inside OnEnter.
            await Task.Run(() =>
            {
                try
                {
                    DeleteOldTempFolders();
                    CreateAndSetTempFolder();
                    CreateLogs();

                    SetState(new State01CollectDeviceInfo(this));
                }
                catch (Exception ex)
                {
                    // A setup failure leaves no current state, so SetState(null) only clears
                    // State; Result stays ResultNotFinished and the final report is a failure.
                    Exception = ex;
                    SetState(null);
                }
                finally
                {
                    // Errors while disconnecting or closing logs are swallowed, so the final
                    // report below still runs.
                    try
                    {
                        CommunicationDevice.Disconnect();
                        CloseLogs();
                    }
                    catch
                    {
                    }
                }
                
            });
                        
            // Runs after CloseLogs has nulled the writers, so this final message reaches only the
            // external handler and not the progress log file.
            if (Result == ResultOk)
            {
                Report(new ProgressInfo(ProgressLevel.State, ProgressSeverity.Success, Resources.ProgressEndSuccess, 100));
            }
            else if (Result == ResultCancelledByUser)
            {
                Report(new ProgressInfo(ProgressLevel.State, ProgressSeverity.Warning, Resources.ProgressEndCancel, 100));
            }
            else
            {
                Report(new ProgressInfo(ProgressLevel.State, ProgressSeverity.Failure, Resources.ProgressEndFailed, 100));
            }
        }

        internal void Cancel()
        {
            // Only signals the token; SetState checks it at each transition, and file transfers
            // receive it through CancellationToken.
            CancellationSource?.Cancel();
        }

        private void DeleteOldTempFolders()
        {
            try
            {
                foreach (var directory in Directory.EnumerateDirectories(Path.GetTempPath(), TempFolderPrefix + "*"))
                {
                    var info = new DirectoryInfo(directory);
                    // Deletes folders created more than 30 days ago, recursively; for example, a
                    // 31-day-old folder is removed and a 29-day-old one is kept.
                    if ((DateTime.UtcNow - info.CreationTimeUtc) > TimeSpan.FromDays(30))
                    {
                        Directory.Delete(directory, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The first error ends the cleanup loop but not the update; the logs do not exist
                // yet, so only the external handler sees this.
                Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error,
                    string.Format(Resources.CouldNoDeleteOldTempFilesFormatStr, ex.Message)));
            }
        }

        private void CreateAndSetTempFolder()
        {
            // Create temporary directory
            string tempFolderName = string.Format("{0}{1}", TempFolderPrefix, Guid.NewGuid().ToString());
            // The GUID suffix gives each run its own folder under the user's temp path.
            TempFolder = Path.Combine(Path.GetTempPath(), tempFolderName);
            Directory.CreateDirectory(TempFolder);

            // Sent before CreateLogs, so this message goes only to the external handler.
            Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Information, 
                string.Format(Resources.TempFolderFormatStr, tempFolderName)));
        }

        /// <summary>
        /// Leaves the current state by calling its OnLeave, then enters the new one. If an
        /// exception is pending, it reports the exception and the failed state's name and stops
        /// instead. Exceptions from OnLeave or OnEnter are stored and routed through a recursive
        /// SetState(null) into that reporting branch. For example, if State05's OnEnter throws, the
        /// nested SetState(null) finds State05 current with an exception set, reports both lines,
        /// clears State and returns.
        /// </summary>
        internal void SetState(State newState)
        {
            if (State != null)
            {
                if (Exception == null)
                {
                    try
                    {
                        State.OnLeave();
                    }
                    catch (Exception ex)
                    {
                        Exception = ex;
                        SetState(null);
                        return;
                    }
                }
                else
                {
                    Report(new ProgressInfo(ProgressLevel.State, ProgressSeverity.Failure, Exception.Message));
                    Report(new ProgressInfo(ProgressLevel.State, ProgressSeverity.Failure, 
                        string.Format(Resources.DeviceUpdateStateFailedFormatString, State.StateProgressText) ));
                    State = null;
                    // An exception raised after a cancel request is reported but counts as a user
                    // cancellation rather than a failure.
                    if (CancellationToken.IsCancellationRequested)
                    {
                        Result = ResultCancelledByUser;
                    }
                    return;
                }
            }
            // Checked after OnLeave and before OnEnter, so a cancel request stops the chain at the
            // next transition even when a state names a successor.
            if (CancellationToken.IsCancellationRequested)
            {
                newState = null;
                State = null;
                Result = ResultCancelledByUser;
                return;
            }
            // State is assigned before OnEnter so that a nested SetState call from inside OnEnter
            // treats this state as current and calls its OnLeave.
            State = newState;
            if (newState != null)
            {
                try
                {
                    State.OnEnter();
                }
                catch (Exception ex)
                {
                    Exception = ex;
                    SetState(null);
                }
            }
        }

        internal void ConnectDevice()
        {
            try
            {
                // Connection errors are swallowed; a failed connection shows only through
                // IsDeviceConnected.
                CommunicationDevice.Connect();
            }
            catch
            {
            }
        }

        internal object GetRegisterValue(string registerName)
        {
            return CommunicationDevice.GetRegisterValue(registerName);
        }

        internal bool RequestFilesFromDevice()
        {
            return DeviceUpdateInfo.RequestFilesFromDevice();
        }

        /// <summary>
        /// Like SendFileToDevice, this passes the context's token so a cancel request can interrupt
        /// the transfer.
        /// </summary>
        internal bool ReceiveFilesFromDevice(string storagePath)
        {
            return DeviceUpdateInfo.ReceiveFilesFromDevice(storagePath, CancellationToken);
        }

        internal bool PrepareDeviceToReceiveFile()
        {
            return DeviceUpdateInfo.PrepareDeviceToReceiveFile();
        }

        internal bool SendFileToDevice()
        {
            return DeviceUpdateInfo.SendNextFileToDevice(CancellationToken);
        }

        private void CreateLogs()
        {
            try
            {
                // Both logs go into this run's temp folder, and the device is given this context
                // as its communication log only after both writers open. On any failure both
                // references are nulled, so the null-conditional writes turn logging into a no-op.
                CommLogWriter = new StreamWriter(Path.Combine(TempFolder, "CommunicationLog.txt"));
                ProgressLogWriter = new StreamWriter(Path.Combine(TempFolder, "ProgressLog.txt"));
                CommunicationDevice.CommunicationLog = this;
            }
            catch
            {
                CommLogWriter = null;
                ProgressLogWriter = null;
            }
        }

        private void CloseLogs()
        {
            try
            {
                // The device is detached as log target before the writers are closed.
                CommunicationDevice.CommunicationLog = null;
                CommLogWriter?.Close();
                ProgressLogWriter?.Close();
            }
            catch
            {
            }
            CommLogWriter = null;
            ProgressLogWriter = null;
        }

        void ICommLog.Write(string text)
        {
            try
            {
                // Prefixes each fragment with an HH:mm:ss timestamp and two spaces, without a
                // newline; WriteLine(string) below combines Write and WriteLine.
                CommLogWriter?.Write(DateTime.Now.ToString("HH:mm:ss") + "  " + text);
            }
            catch
            {
            }
        }

        void ICommLog.WriteLine()
        {
            try
            {
                CommLogWriter?.WriteLine();
            }
            catch
            {
            }
        }

        void ICommLog.WriteLine(string text)
        {
            ((ICommLog)this).Write(text);
            ((ICommLog)this).WriteLine();
        }

        /// <summary>
        /// Always forwards to the external handler, then writes to the progress log only when the
        /// level or text differs from the last logged entry or the percent moved enough. A null
        /// value is forwarded but not logged, and any exception is swallowed.
        /// </summary>
        public void Report(ProgressInfo value)
        {
            try
            {
                ExternalProgressHandler?.Report(value);
                if (value != null
                        && (lastLoggedProgress is null
                            || value.Level != lastLoggedProgress.Level
                            || value.StatusText != lastLoggedProgress.StatusText
                            || IsProgressPercentWanted()))
                {
                    // Log indentation: SubStep gets two spaces, Warning and Error four, and State
                    // none.
                    switch (value.Level)
                    {
                        case ProgressLevel.SubStep:
                            ProgressLogWriter?.Write("  ");
                            break;
                        case ProgressLevel.Warning:
                        case ProgressLevel.Error:
                            ProgressLogWriter?.Write("    ");
                            break;
                    }
                    string timestamp = DateTime.Now.ToString("HH:mm:ss");
                    // Produces lines such as "14:03:07 Sending file 40%", or just timestamp and
                    // text when there is no percent.
                    ProgressLogWriter?.WriteLine(value.ProgressPercent.HasValue
                        ? string.Format("{0} {1} {2}%", timestamp, value.StatusText, value.ProgressPercent)
                        : timestamp + " " + value.StatusText);
                    
                    // Only written entries update this, so percent steps are measured from the
                    // last logged value, not the last reported one.
                    lastLoggedProgress = value;
                }
            }
            catch
            {
            }

            // Used when level and text are unchanged: logs when a percent appears or disappears,
            // reaches 0 or 100, or moves at least 10 from the last logged value. For example,
            // after 40 is logged, 45 is skipped, 50 is logged and 100 is logged.
            bool IsProgressPercentWanted()
            {
                if (value.ProgressPercent.HasValue != lastLoggedProgress.ProgressPercent.HasValue)
                {
                    return true;
                }
                if (!value.ProgressPercent.HasValue)
                {
                    return false;
                }
                if (value.ProgressPercent.Value == lastLoggedProgress.ProgressPercent.Value)
                {
                    return false;
                }
                if (value.ProgressPercent.Value == 0 || value.ProgressPercent.Value == 100)
                {
                    return true;
                }
                return Math.Abs((value.ProgressPercent.Value - lastLoggedProgress.ProgressPercent.Value)) >= 10;
            }
        }
    }
}
