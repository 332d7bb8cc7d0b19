/*
 * Pulls the device's current config files into a temporary folder and, when a save folder is set,
 * copies them there as well, then hands over to State05UpdateDeviceFirmware. The steps run in a
 * fixed order: a connection check, a request for the device to send its files, then the receive
 * into TempFolder\ExistingConfigFiles. Any failed step sets a null state. A failure while
 * cancellation is pending does so without an error message, and any exception thrown along the way
 * is caught and reported as Critical.
 */
using System;
using System.IO;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    /// <summary>Specifies the state that downloads the existing config files from the device.</summary>
    internal class State04DownloadExistingConfigFiles : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressDownloadExistingConfigFiles;

        internal State04DownloadExistingConfigFiles(StateContext context)
            : base(context)
        {
        }

        internal override void OnEnter()
        {
            try
            {
                if (Context.DeviceUpdateInfo.SkipFetchConfigFiles)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Minor, $"{StateProgressText}... Skipped by user."));

                    // Skipping goes straight to the firmware state without a connection check, so
                    // no files are fetched or saved.
                    Context.SetState(new State05UpdateDeviceFirmware(Context));
                    return;
                }

                // start
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

                if (!Context.IsDeviceConnected)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.DeviceConnectionLostString));

                    Context.SetState(null);
                    return;
                }

                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.RetrievingExistingConfigFromDeviceString));

                // tell device to send config files
                if (!Context.RequestFilesFromDevice())
                {
                    // A false result caused by cancellation ends quietly; only other failures
                    // report the request error.
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.FailedRequestingConfigFilesFromDevice));

                    Context.SetState(null);
                    return;
                }

                // Cancellation can arrive after a successful request, so it is checked again
                // before any folder is created or any data is received.
                if (Context.CancellationToken.IsCancellationRequested)
                {
                    Context.SetState(null);
                    return;
                }

                string receiveExistingConfigFilesFolder = Path.Combine(Context.TempFolder, "ExistingConfigFiles");
                // CreateDirectory succeeds whether or not the folder already exists.
                Directory.CreateDirectory(receiveExistingConfigFilesFolder);

                // download file from device and save in receiveExistingConfigFilesFolder
                if (!Context.ReceiveFilesFromDevice(receiveExistingConfigFilesFolder))
                {
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.FailedReceivingConfigFilesFromDevice));

                    Context.SetState(null);
                    return;
                }

                // if ExistingConfigFilesSaveFolder is specified, save existing config files in that folder
                if (!string.IsNullOrEmpty(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder))
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.SavingReceivedConfigFilesString));

                    Directory.CreateDirectory(Path.GetFullPath(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder));
                    // Only files directly in the receive folder are copied, since EnumerateFiles
                    // searches just the top directory by default. The temporary files stay where
                    // they are.
                    foreach (string tmpFile in Directory.EnumerateFiles(receiveExistingConfigFilesFolder, "*.*"))
                    {
                        // Overwrite is true, so a file with the same name in the save folder is
                        // replaced. GetFullPath resolves a relative save folder against the
                        // process's current directory.
                        File.Copy(tmpFile, Path.Combine(Path.GetFullPath(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder), Path.GetFileName(tmpFile)), true);
                    }
                }

                Context.SetState(new State05UpdateDeviceFirmware(Context));
            }
            catch (Exception ex)
            {
                // IO errors from creating folders or copying files land here and end the flow with
                // the exception's message.
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, ex.Message));

                Context.SetState(null);
            }
        }
    }
}
