/*
 * Drives a device update as a chain of steps on a background thread while logging progress and
 * device traffic to files in a new temp folder. RunAsync runs DoUpdate, which removes temp folders
 * older than 30 days, creates the new folder, opens both logs and hands the first step to
 * ChangeState; its finally block disconnects the device and closes the logs. ChangeState holds the
 * current step, stores an exception thrown by a step and ends the chain on that error or on
 * cancellation. Every ProgressInfo goes through Report, which forwards it to the caller's handler
 * and writes a filtered copy to the progress log.
 */
namespace DeviceUpdate
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using global::Ixnemex.Core.Models;
    using global::Ixnemex.LFC.DeviceUpdate;
    using global::Ixnemex.LFC.DeviceUpdate.BinFile;
    using global::Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
    using global::Ixnemex.LFC.Properties;
    using static global::Ixnemex.Core.Models.ProgressLevel;
    using static global::Ixnemex.Core.Models.ProgressSeverity;

    [SuppressMessage("Style", "IDE0032:Use auto property", Justification = "<Pending>")]
    [SuppressMessage("Style", "IDE0021:Use expression body for constructors", Justification = "<Pending>")]
    [SuppressMessage("Style", "IDE0025:Use expression body for properties", Justification = "<Pending>")]
    [SuppressMessage("Style", "IDE0016:Use 'throw' expression", Justification = "<Pending>")]
    internal partial class DeviceUpdateRunner : ICommLog, IProgress<ProgressInfo>
    {
        internal const string TempFolderPrefix = "IxnemexDeviceUpdate_";
        internal const string ExistingConfigFolderName = "ExistingConfigFiles";
        internal const string NewConfigFolderName = "NewConfigFiles";
        internal const string DeviceConfigFileName = "deviceconfig.lep";

        /// <summary>
        /// Last entry written to the progress log, the base for deciding whether a new report only
        /// repeats it.
        /// </summary>
        private ProgressInfo prevProgressInfo;

        //  --- Construction
        internal DeviceUpdateRunner(
            string languageCode,
            LFCDeviceUpdateInfo deviceUpdateInfo,
            IDeviceUpdateUserInteraction userInteraction,
            IProductBinFileHeaderFactory binFileHeaderFactory,
            ICommDevice communicationDevice,
            IProgress<ProgressInfo> progressHandler)
        {
            // Result starts as Failed, so unless it is changed elsewhere RunAsync ends with the
            // failure report.
            Result = DeviceUpdateResult.Failed;
            LanguageCode = languageCode;
            DeviceUpdateInfo = deviceUpdateInfo;
            UserInteraction = userInteraction;
            BinFileHeaderFactory = binFileHeaderFactory;
            CommunicationDevice = communicationDevice;
            ExternalProgressHandler = progressHandler;
        }
        //  --- End of Construction


        //  --- Members
        internal DeviceUpdateResult Result { get; set; }

        internal string LanguageCode { get; }

        internal LFCDeviceUpdateInfo DeviceUpdateInfo { get; }

        internal IDeviceUpdateUserInteraction UserInteraction { get; }

        internal LFCProductFileDefinitions ProductFileDefinitions => DeviceUpdateInfo.ProductFileDefinitions;

        internal IProductBinFileHeaderFactory BinFileHeaderFactory { get; }

        /// <summary>
        /// Returns this object, so reports made through it are both forwarded and logged by Report.
        /// </summary>
        internal IProgress<ProgressInfo> ProgressReporter => this;

        internal bool IsDeviceConnected => CommunicationDevice.IsConnected;

        internal string TempFolder { get; private set; }
        //  --- End of Members


        //  --- Properties
        private IProgress<ProgressInfo> ExternalProgressHandler { get; }

        private ICommDevice CommunicationDevice { get; }

        private UpdateStepBase State { get; set; }

        private StreamWriter ProgressLogWriter { get; set; }

        private StreamWriter CommLogWriter { get; set; }

        /// <summary>
        /// Holds an exception thrown by setup or a step; once set, ChangeState only reports it and
        /// ends the chain.
        /// </summary>
        private Exception Exception { get; set; }

        internal CancellationTokenSource CancellationSource { get; } = new CancellationTokenSource();

        internal CancellationToken CancelToken => CancellationSource.Token;
        //  --- End of Properties


        internal async Task RunAsync()
        {
            // DoUpdate runs synchronously on a thread-pool thread, so the caller's context is not
            // blocked; ConfigureAwait(false) lets the final report below run on any thread.
            await System.Threading.Tasks.Task.Run(() => DoUpdate()).ConfigureAwait(false);

            // Each of the three final reports carries 100 percent, whatever progress the steps
            // reached.
            if (Result == DeviceUpdateResult.Success)
            {
                Report(new ProgressInfo(Application, Success, Resources.ProgressEndSuccess, 100));
            }
            else if (
                Result == DeviceUpdateResult.CancelledByUserBeforeStart
                || Result == DeviceUpdateResult.CancelledByUserDuringUpdate)
            {
                Report(new ProgressInfo(Application, ProgressSeverity.Warning, Resources.ProgressEndCancel, 100));
            }
            else
            {
                Report(new ProgressInfo(Application, ProgressSeverity.Error, Resources.ProgressEndFailed, 100));
            }
        }

        internal void CancelUpdate()
        {
            // Only signals the token; the running step is not interrupted here. ChangeState checks
            // it at each transition, and ReceiveFiles and SendNextFile pass it to the device
            // transfer.
            CancellationSource?.Cancel();
        }

        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
        private void DeleteOldTempFolders()
        {
            try
            {
                // Only folders matching TDD*.tmp, the pattern CreateCurrentTempFolder uses, are
                // considered, and only those created more than 30 days ago are deleted with their
                // contents.
                foreach (var folder in Directory.EnumerateDirectories(Path.GetTempPath(), "TDD*.tmp"))
                {
                    var info = new DirectoryInfo(folder);
                    if (DateTime.UtcNow - info.CreationTimeUtc > TimeSpan.FromDays(30))
                    {
                        Directory.Delete(folder, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here stops the sweep but not the update; it is reported as a warning
                // and DoUpdate carries on.
                Report(new ProgressInfo(Stage, ProgressSeverity.Warning, string.Format(Resources.CouldNoDeleteOldTempFilesFormatStr, ex.Message)));
            }
        }

        private void CreateCurrentTempFolder()
        {
            // A new GUID per run makes the folder name unique, so runs never share a temp folder.
            string folderName = string.Format("{0}{1}.tmp", "TDD", Guid.NewGuid());
            TempFolder = Path.Combine(Path.GetTempPath(), folderName);
            var info = Directory.CreateDirectory(TempFolder);
            Report(new ProgressInfo(Stage, ProgressSeverity.Info, string.Format(Resources.TempFolderFormatStr, folderName)));
        }

        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
        #pragma warning disable CA1031 // Do not catch general exception types
        internal void ChangeState(UpdateStepBase newState)
        {
            // Before moving on, the step held now is finished off: with no stored exception its
            // Initialize runs; with one, the error is reported and the chain ends.
            if (State != null)
            {
                if (Exception == null)
                {
                    try
                    {
                        // If Initialize throws, the exception is stored and the recursive call
                        // takes the error branch below, since State is still set.
                        State.Initialize();
                    }
                    catch (Exception ex)
                    {
                        Exception = ex;
                        ChangeState(null);
                        return;
                    }
                }
                else
                {
                    // The stored exception message and the failed step's name are both reported as
                    // errors.
                    ProgressReporter.Report(new ProgressInfo(Application, ProgressSeverity.Error, Exception.Message));
                    ProgressReporter.Report(new ProgressInfo(Application, ProgressSeverity.Error, string.Format(Resources.DeviceUpdateStateFailedFormatString, State.StepName)));

                    State = null;

                    // A cancellation that surfaced as an exception is recorded as cancelled rather
                    // than failed; otherwise Result keeps its value.
                    if (CancelToken.IsCancellationRequested)
                    {
                        Result = DeviceUpdateResult.CancelledByUserDuringUpdate;
                    }

                    return;
                }
            }

            // Cancellation is checked at every transition, so a requested cancel stops the chain
            // before the next step starts.
            if (CancelToken.IsCancellationRequested)
            {
                newState = null;
                State = null;
                Result = DeviceUpdateResult.CancelledByUserDuringUpdate;
                return;
            }

            // State is set before Execute so that if Execute throws, the recursive call below
            // finds it and reports its name.
            State = newState;

            if (newState != null)
            {
                try
                {
                    State.Execute();
                }
                catch (Exception ex)
                {
                    Exception = ex;
                    // With State already set, this call reports the error, names the step and
                    // clears State.
                    ChangeState(null);
                }
            }
        }
        #pragma warning restore CA1031 // Do not catch general exception types

        internal void ConnectDevice()
        {
            try
            {
                // Connection errors are swallowed; callers can check IsDeviceConnected afterwards.
                CommunicationDevice.Connect();
            }
            catch
            { }
        }

        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
        internal object ReadRegister(string registerName)
        {
            return CommunicationDevice.GetRegisterValue(registerName);
        }

        internal bool RequestFiles()
        {
            return DeviceUpdateInfo.RequestFilesFromDevice();
        }

        internal bool ReceiveFiles(string folder)
        {
            return DeviceUpdateInfo.ReceiveFilesFromDevice(folder, CancelToken);
        }

        internal bool PrepareDeviceToReceive()
        {
            return DeviceUpdateInfo.PrepareDeviceToReceiveFile();
        }



        internal bool SendNextFile()
        {
            return DeviceUpdateInfo.SendNextFileToDevice(CancelToken);
        }

        /// <summary>
        /// Creates the log files and starts communication logging.
        /// </summary>
        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
        private void CreateLogFiles()
        {
            try
            {
                // Both writers need TempFolder, so CreateCurrentTempFolder must run first.
                CommLogWriter = new StreamWriter(Path.Combine(TempFolder, CommLogFileName));
                ProgressLogWriter = new StreamWriter(Path.Combine(TempFolder, ProgressLogFileName));
                // This object is attached as the device's log only after both writers open; if
                // either fails, both are cleared and the update runs without file logs, because
                // every write checks for null.
                CommunicationDevice.CommunicationLog = this;
            }
            catch
            {
                CommLogWriter = null;
                ProgressLogWriter = null;
            }
        }

        /// <summary>
        /// Closes the log files and stops communication logging.
        /// </summary>
        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
        private void CloseLogFiles()
        {
            try
            {
                // The device is detached first so no communication is written to a writer while it
                // closes.
                CommunicationDevice.CommunicationLog = null;
                CommLogWriter?.Close();
                ProgressLogWriter?.Close();
            }
            catch
            { }

            // Cleared even if Close threw, so later log calls become no-ops.
            CommLogWriter = null;
            ProgressLogWriter = null;
        }

        //  --- ICommLog interface members

        /// <summary>
        /// Writes the specified string to the Communication Log.
        /// </summary>
        /// <param name="value">The string to write.</param>
        void ICommLog.Write(string value)
        {
            try
            {
                if (CommLogWriter != null)
                {
                    var now = DateTime.Now;
                    // Each entry starts with a millisecond timestamp and a dashed separator on its
                    // own line, then the text; WriteLine(string) adds the line end after it.
                    CommLogWriter.Write(now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + "------------------------------------------------------------" + "\r\n" + value);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Writes a line terminator to the Communication Log.
        /// </summary>
        void ICommLog.WriteLine()
        {
            try
            {
                if (CommLogWriter != null)
                {
                    CommLogWriter.WriteLine();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Writes the specified string and a line terminator to the Communication Log.
        /// </summary>
        /// <param name="value">The string to write.</param>
        void ICommLog.WriteLine(string value)
        {
            ((ICommLog)this).Write(value);
            ((ICommLog)this).WriteLine();
        }
        //  --- End of ICommLog interface


        public void Report(ProgressInfo value)
        {
            try
            {
                // Every report reaches the external handler unfiltered; only the file copy below
                // is filtered. An exception from the handler is swallowed with the rest and skips
                // the file entry.
                ExternalProgressHandler?.Report(value);

                // An entry is logged when it is the first, or its level or text differs from the
                // last logged one, or the percent changed enough per
                // ProgressPercentChangeWasMajor.
                if (value != null
                    && (prevProgressInfo == null
                        || value.Level != prevProgressInfo.Level
                        || value.StatusText != prevProgressInfo.StatusText
                        || ProgressPercentChangeWasMajor(value)))
                {
                    switch (value.Level)
                    {
                        // Operation, Activity and Stage entries are preceded by a dashed separator
                        // line; other levels are not.
                        case Operation:
                            ProgressLogWriter?.Write("------------------------------------------------------------" + "\r\n");
                            break;

                        case Activity:
                        case Stage:
                            ProgressLogWriter?.WriteLine("------------------------------------------------------------");
                            break;

                        default:
                            break;
                    }

                    var now = DateTime.Now;
                    var timeStamp = now.ToString("yyyy-MM-dd HH:mm:ss.fff ");
                    // With a percent, the text is left-aligned in 50 characters and the percent
                    // right-aligned in 3, e.g. "Sending file" padded to 50 then ":  45%"; without
                    // one, the text follows five dashes.
                    ProgressLogWriter?.WriteLine(value.ProgressPercent.HasValue
                        ? string.Format("{0}{1,-50}: {2,3}%", timeStamp, value.StatusText, value.ProgressPercent)
                        : timeStamp + "-----" + value.StatusText);

                    // Only logged entries become the comparison base, so small steps add up: 40
                    // logged, then 45 and 49 skipped, then 50 logged.
                    prevProgressInfo = value;
                }
            }
            catch
            { }

        }

        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
        private void DoUpdate()
        {
            try
            {
                // Order matters: the logs need TempFolder, and opening them before the first step
                // means its traffic is recorded.
                DeleteOldTempFolders();

                CreateCurrentTempFolder();

                CreateLogFiles();

                ChangeState(new DeviceInfoCollectionStep(this));
            }
            catch (Exception ex)
            {
                Exception = ex;
                // Errors from setup land here; if State is still null, ChangeState(null) reports
                // nothing and, unless cancellation was requested, leaves Result as Failed.
                ChangeState(null);
            }
            finally
            {
                try
                {
                    // Runs whether the update succeeded, failed or was cancelled.
                    CommunicationDevice.Disconnect();

                    CloseLogFiles();
                }
                catch
                { }
            }
        }

        private bool ProgressPercentChangeWasMajor(ProgressInfo newProgressInfo)
        {
            int? prev = prevProgressInfo.ProgressPercent;
            int? curr = newProgressInfo.ProgressPercent;

            // A percent appearing or disappearing always counts as major.
            if (prev.HasValue ^ curr.HasValue)
            {
                return true;
            }

            if (prev != curr)
            {
                // Changes to 0 or 100, or by 10 or more points, count; e.g. 40 to 48 does not,
                // while 40 to 50 or 93 to 100 does.
                if (curr.Value == 0
                    || curr.Value == 100
                    || Math.Abs(curr.Value - prev.Value) >= 10)
                { 
                    return true; 
                }

                return false;
            }

            return false;
        }
    }
}
