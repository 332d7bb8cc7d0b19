/*
 * Downloads the configuration files currently on the device into a temporary subfolder, optionally
 * copies them to a user-chosen save folder, and then hands control to the firmware update state.
 * The work is a request call followed by a receive call on the shared context, and each is checked
 * for failure and cancellation. A lost connection, a failed call, a cancellation or a thrown
 * exception ends the sequence by passing null to SetState instead of a next state.
 */
using Ixnemex.Core.Models;
using System;
using Ixnemex.LFC;
using System.IO;
using Ixnemex.LFC.Properties;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    /// <summary>
    /// In this state the device's existing config files are downloaded to the temporary folder.
    /// </summary>
    internal class State04DownloadExistingConfigFiles : State
    {
        internal override string? StateProgressText => Resources.DeviceUpdateStateProgressDownloadExistingConfigFiles;

        internal State04DownloadExistingConfigFiles(StateContext context) : base(context)
        {
        }

        internal override void OnEnter()
        {
            try
            {
                // Skipping still moves on to the firmware update state, without this state
                // creating or filling the ExistingConfigFiles folder.
                if (Context.DeviceUpdateInfo.SkipFetchConfigFiles)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.None, $"{StateProgressText}... Skipped by user."));
                    Context.SetState(new State05UpdateDeviceFirmware(Context));
                    return;
                }

                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

                if (!Context.IsDeviceConnected)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.DeviceConnectionLostString));
                    Context.SetState(null);
                    return;
                }

                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.RetrievingExistingConfigFromDeviceString));

                // The request and the receive are separate steps; the receive only runs after the
                // request succeeded and no cancellation is pending.
                bool success = Context.RequestFilesFromDevice();
                if (!success)
                {
                    // When the failure came from cancellation, no critical message is reported and
                    // the sequence just stops.
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedRequestingConfigFilesFromDevice));
                    Context.SetState(null);
                    return;
                }

                // A request can succeed while cancellation was requested in the meantime, so this
                // is checked again before any folder is created.
                if (Context.CancellationToken.IsCancellationRequested)
                {
                    Context.SetState(null);
                    return;
                }

                var tempDownloadDir = Path.Combine(Context.TempFolder, "ExistingConfigFiles");
                // CreateDirectory does nothing if the folder already exists, so a repeated run
                // reuses the same folder.
                Directory.CreateDirectory(tempDownloadDir);

                success = Context.ReceiveFilesFromDevice(tempDownloadDir);
                if (!success)
                {
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedReceivingConfigFilesFromDevice));
                    Context.SetState(null);
                    return;
                }

                // A null or empty save folder means the received files stay only in the temp
                // folder.
                if (!string.IsNullOrEmpty(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder))
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.SavingReceivedConfigFilesString));
                    Directory.CreateDirectory(Path.GetFullPath(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder));

                    // Only files at the top level of the temp folder are copied and subfolders are
                    // not searched. Copy overwrites a file of the same name, and GetFullPath
                    // resolves a relative save folder against the current directory.
                    var existingFileNames = Directory.EnumerateFiles(tempDownloadDir, "*.*");
                    foreach (var existingFileNameInTemp in existingFileNames)
                    {
                        File.Copy(existingFileNameInTemp, Path.Combine(Path.GetFullPath(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder), Path.GetFileName(existingFileNameInTemp)),
                            true);
                    }
                }

                Context.SetState(new State05UpdateDeviceFirmware(Context));
            }
            catch (Exception ex)
            {
                // Any exception, such as an IO error while copying, is reported with its message
                // and ends the sequence.
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, ex.Message));
                Context.SetState(null);
            }
        }
    }
}
