/*
 * Drives the device update as a chain of states and holds what they share: update info,
 * communication device, progress handler, temp folder, cancellation source and result code.
 * RunAsync clears old temp folders, creates a fresh one and enters State01CollectDeviceInfo on a
 * thread-pool thread. Each state's OnEnter calls SetState with the next state or null, so the
 * whole chain runs as nested calls inside that first SetState. SetState calls OnLeave on the
 * current state, stops on cancellation, and turns exceptions from OnEnter or OnLeave into reported
 * failures. The device is disconnected when the chain ends.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    internal class StateContext
    {
        internal const string TempFolderPrefix = "IxnemexDeviceUpdate_";
        internal const string TempExistingConfigFilesSubfolder = @"ExistingConfigFiles";
        internal const string TempNewConfigFilesSubfolder = @"NewConfigFiles";
        internal const string TempConfigLEPFileName = "deviceconfig.lep";
        /// <summary>
        /// Result starts at ResultNotFinished and changes only when a state sets it or SetState
        /// records a cancellation.
        /// </summary>
        internal const int ResultOk = 0;
        internal const int ResultInvalidArg = 1;
        internal const int ResultNotFinished = 2;
        internal const int ResultCancelledByUser = 3;
        private const int ConnectTimeout = 20000;
        private const int RegisterReadTimeoutMsec = 5000;

        /// <summary>
        /// Cancel() signals this source; states and transfer calls read its token.
        /// </summary>
        internal CancellationTokenSource CancellationSource { get; } = new CancellationTokenSource();
        internal int Result { get; set; } = ResultNotFinished;
        internal string AppName { get; }
        internal string AppVersion { get; }
        internal string LanguageCode { get; }
        internal IDeviceUpdateInfo DeviceUpdateInfo { get; }
        internal IDeviceUpdateUserInteraction UserInteraction { get; }
        internal IProductFileDefinitions ProductFileDefinitions => DeviceUpdateInfo.ProductFileDefinitions;
        internal IProductBinFileHeaderFactory BinFileHeaderFactory { get; }
        internal IProgress<ProgressInfo> ProgressHandler { get; }
        /// <summary>
        /// Read live from the communication device on each access, so states see a lost connection
        /// at once.
        /// </summary>
        internal bool IsDeviceConnected => CommunicationDevice.IsConnected;

        /// <summary>
        /// Set by CreateAndSetTempFolder before the first state runs; states build their paths
        /// under it.
        /// </summary>
        internal string TempFolder { get; private set; }

        private ICommDevice CommunicationDevice { get; }
        private State State { get; set; }
        /// <summary>
        /// Once set, the next SetState reports it and stops the chain instead of calling OnLeave or
        /// entering another state.
        /// </summary>
        private Exception Exception { get; set; }

        internal CancellationToken CancellationToken
        {
            get
            {
                return CancellationSource.Token;
            }
        }

        internal StateContext(string appName, string appVersion, string languageCode, IDeviceUpdateInfo deviceUpdateInfo, IDeviceUpdateUserInteraction userInteraction, IProductBinFileHeaderFactory binFileHeaderFactory, ICommDevice commDevice, IProgress<ProgressInfo> progressHandler)
        {
            AppName = appName;
            AppVersion = appVersion;
            LanguageCode = languageCode;
            DeviceUpdateInfo = deviceUpdateInfo;
            UserInteraction = userInteraction;
            BinFileHeaderFactory = binFileHeaderFactory;
            CommunicationDevice = commDevice;
            ProgressHandler = progressHandler;
        }

        internal async Task RunAsync()
        {            
            // The whole chain runs synchronously inside this task, so awaiting RunAsync completes
            // when the chain has ended.
            await Task.Run(() =>
            {
                try
                {
                    DeleteOldTempFolders();
                    CreateAndSetTempFolder();
                    SetState(new State01CollectDeviceInfo(this));
                }
                catch (Exception ex)
                {
                    Exception = ex;
                    SetState(null);
                }
                finally
                {
                    try
                    {
                        // Disconnect errors are swallowed so they do not replace the outcome of
                        // the run.
                        CommunicationDevice.Disconnect();
                    }
                    catch {}
                }
            });
        }

        internal void Cancel()
        {
            // Only requests the stop; the running state sees it at its next check, and SetState
            // turns it into ResultCancelledByUser.
            CancellationSource?.Cancel();
        }

        private void DeleteOldTempFolders()
        {
            // Try clean up in temp folder: remove all from previous sessions ('IxnemexDeviceUpdate_*').
            // Report error, but continue, if not possible.
            try
            {
                // Runs before this run's folder is created, so only earlier runs' folders match;
                // the first folder that cannot be deleted stops the loop and leaves the rest in
                // place.
                foreach (var folder in Directory.EnumerateDirectories(Path.GetTempPath(), $"{TempFolderPrefix}*"))
                {
                    Directory.Delete(folder, true);
                }
            }
            catch (Exception e)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Verbose, ProgressSeverity.Warning, string.Format(Resources.CouldNoDeleteOldTempFilesFormatStr, e.Message)));
            }
        }

        private void CreateAndSetTempFolder()
        {
            // The GUID makes each run's folder unique, e.g. "IxnemexDeviceUpdate_" followed by a
            // new GUID, and the prefix lets the next run find it for cleanup.
            var newFolderName = $"{TempFolderPrefix}{Guid.NewGuid()}";
            TempFolder = Path.Combine(Path.GetTempPath(), newFolderName);
            Directory.CreateDirectory(TempFolder);
            ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Verbose, ProgressSeverity.None, string.Format(Resources.TempFolderFormatStr, newFolderName)));
        }

        internal void SetState(State newState)
        {
            if (State != null)
            {
                if (Exception == null)
                {
                    // No error. Call OnLeave() of current state.
                    try
                    {
                        // OnLeave runs only when no exception is pending.
                        State.OnLeave();
                    }
                    catch (Exception e)
                    {
                        Exception = e;
                        // The recursive call finds Exception set and takes the else branch, which
                        // reports the error and clears State.
                        SetState(null);  // => something went wrong.
                        return;
                    }
                }
                else
                {
                    // Exception. Report it, and stop execution.
                    ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Failed, Exception.Message));
                    // The second message names the state that failed, using that state's progress
                    // text.
                    ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Failed, string.Format(Resources.DeviceUpdateStateFailedFormatString, State.StateProgressText)));
                    State = null;
                    // A cancellation that surfaced as an exception is still recorded as cancelled
                    // by the user.
                    if (CancellationToken.IsCancellationRequested)
                    {
                        Result = ResultCancelledByUser;
                    }
                    return;
                }
            }
            // Checked after OnLeave and before entering the next state, so a pending cancel stops
            // the chain at the next transition; this also overwrites a ResultOk set just before.
            if (CancellationToken.IsCancellationRequested)
            {
                State = null;
                Result = ResultCancelledByUser;
                return;
            }
            // Set before OnEnter, so while the new state runs it is current, and its own SetState
            // call will run its OnLeave.
            this.State = newState;
            if (newState != null)
            {
                try
                {
                    // OnEnter normally calls SetState for the next state, so the call stack grows
                    // by one level for each state in the chain.
                    this.State.OnEnter();
                }
                catch (Exception e)
                {
                    Exception = e;
                    // Exception is set and State is the failing state, so this call reports which
                    // state failed.
                    SetState(null);  // => something went wrong.
                }
            }
        }

        internal void ConnectDevice()
        {
            try
            {
                // Connection errors are ignored; states check IsDeviceConnected afterwards.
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
        /// Passing the token lets a long file reception stop when Cancel is called.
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
            // Sends only the current file; the caller advances to the next one after success.
            return DeviceUpdateInfo.SendNextFileToDevice(CancellationToken);
        }
    }
}
