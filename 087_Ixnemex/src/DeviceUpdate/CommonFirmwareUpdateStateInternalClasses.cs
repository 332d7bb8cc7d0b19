/*
 * Runs two steps of a device update state machine driven by a DeviceUpdateRunner. The first
 * decides which firmware versions to apply, possibly after the user accepts the proposal or picks
 * another version. The second pulls the existing config files from the device into a temp folder
 * and can copy them to a user-chosen folder. Each step reports progress through
 * Context.ProgressReporter and hands control on by calling Context.ChangeState with the next step,
 * or with null to end the run. The firmware step leads to the config download, which leads to
 * FirmwareUpdateState; both read and fill the shared Context.DeviceUpdateInfo.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Ixnemex.LFC;
using Properties = Ixnemex.LFC.Properties;

// Ignore Spelling: Alarm Alarms Download

namespace DeviceUpdate
{
    /// <summary>
    /// Class used for internal purposes.
    /// </summary>
    internal class DetermineFirmwareUpdateState : UpdateStepBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="context">Object of type <see cref="DeviceUpdateRunner"/> that runs the device update.</param>
        internal DetermineFirmwareUpdateState(DeviceUpdateRunner context) : base(context) { }

        /// <summary>
        /// Inserted into the progress format strings so each report names this step.
        /// </summary>
        internal override string StepName => Properties.Resources.DeviceUpdateStateProgressDetermineFirmwareUpdate;

        internal override void Execute()
        {
            // Passed as the final argument of the progress reports in this method and always null
            // here.
            int? t = null;
            // Even when skipping, the versions are determined once and the flag is read again
            // afterwards, so if that call clears it the step falls through to the full path below;
            // the call's return value is ignored here.
            if (Context.DeviceUpdateInfo.SkipFirmwareUpdate)
            {
                _ = Context.DeviceUpdateInfo.DetermineNewFirmwareVersions();

                if (Context.DeviceUpdateInfo.SkipFirmwareUpdate)
                {
                    // Continue

                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Normal,
                        ProgressSeverity.Success,
                        string.Format(Properties.Resources.DeviceUpdateStateProgressFormatString,
                        StepName),
                        t));

                    // Skipping reports Success rather than Information and goes straight to the
                    // config download.
                    Context.ChangeState(new DownloadExistingConfigState(Context));
                    return;
                }
            }

            Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Normal,
                    ProgressSeverity.Information,
                    string.Format(Properties.Resources.DeviceUpdateStateProgressFormatString,
                    StepName),
                    t));

            // A false result means no set of versions to apply was found and leads to the abort in
            // the else branch.
            if (Context.DeviceUpdateInfo.DetermineNewFirmwareVersions())
            {
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed, ProgressSeverity.Information,
                    Properties.Resources.AwaitingFirmwareVersionsAcceptanceString
                    ));

                // The main module's current and proposed versions are looked up only to describe
                // them in the acceptance prompt.
                bool iCurrentVersionFound = Context.DeviceUpdateInfo.ExistingFirmwareVersions.TryGetValue(
                    Context.DeviceUpdateInfo.MainModuleName, out FirmwareVersion currentModuleVersion);

                bool iWantedVersionFound = Context.DeviceUpdateInfo.NewFirmwareVersions.TryGetValue(
                    Context.DeviceUpdateInfo.MainModuleName, out FirmwareVersion wantedModuleVersion);

                // The user is shown the proposed version, every installable version mapped to a
                // FirmwareInfo, and the current version; a null response is treated as rejection
                // below.
                var fwUserResponse = Context.UserInteraction.GetNewFirmwareUserAcceptance(
                    Context.DeviceUpdateInfo.GetFirmwareUserInfo(wantedModuleVersion),
                    Context.DeviceUpdateInfo.PossibleFirmwareVersionsForInstall.Select(GetFirmwareInfoFromFWVersion).ToArray(),
                    Context.DeviceUpdateInfo.GetFirmwareUserInfo(currentModuleVersion)
                );

                if (fwUserResponse != null)
                {
                    // Versions are compared as strings; an exact match means the proposal was
                    // accepted and NewFirmwareVersions is kept as it is.
                    if (fwUserResponse.MainModuleVersion == wantedModuleVersion.ToString())
                    {
                        Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed, ProgressSeverity.Information,
                            Properties.Resources.FirmwareVerAcceptedString
                            ));

                        LogFirmwareVersionsToApply();
                    }
                    else
                    {
                        Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed, ProgressSeverity.Information,
                            string.Format(Properties.Resources.UserSelectedFirmwareVerSelectedFormatStr,
                            fwUserResponse.MainModuleVersion)
                            ));

                        // The user's choice becomes the wanted version, and the old proposal is
                        // cleared so the next DetermineNewFirmwareVersions call rebuilds the set
                        // for that version alone.
                        Context.DeviceUpdateInfo.WantedFirmwareVersion = new FirmwareVersion(fwUserResponse.MainModuleVersion);

                        //Find out the new set of firmware elements to be applied.
                        Context.DeviceUpdateInfo.NewFirmwareVersions.Clear();

                        if (Context.DeviceUpdateInfo.DetermineNewFirmwareVersions())
                        {
                            LogFirmwareVersionsToApply();
                        }
                        else
                        {
                            // This abort leaves Context.Result unchanged, unlike the rejection
                            // branch below.
                            Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed, ProgressSeverity.Error,
                                Properties.Resources.FailedToDetermineFirmwareVerToApplyString
                                ));
                            //If firmware versions to be installed could not be found, then abort here to avoid unwanted actions.
                            Context.ChangeState(null);
                            return;
                        }
                    }
                }
                else
                {
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed, ProgressSeverity.Warning,
                        Properties.Resources.FirmwareVerRejectedString
                        ));
                    //If user did not accept any firmware version then abort.
                    Context.Result = DeviceUpdateResult.CancelledByUserBeforeStart;
                    Context.ChangeState(null);
                    return;
                }

                // Both the accepted proposal and a successfully recomputed user choice arrive
                // here.
                Context.ChangeState(new DownloadExistingConfigState(Context));
            }
            else
            {
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed, ProgressSeverity.Error,
                    Properties.Resources.FailedToDetermineFirmwareVerToApplyString
                    ));
                //If firmware versions to be installed could not be found, then abort here to avoid unwanted actions.
                Context.ChangeState(null);
                return;

            }
        }

        /// <summary>
        /// Method that logs the firmware versions to apply, to be able to create a detailed bug report.
        /// </summary>
        private void LogFirmwareVersionsToApply()
        {
            // Every module and version pair in NewFirmwareVersions is appended to one text, which
            // is sent as a single Detailed report; an empty set still sends the report with empty
            // text.
            StringBuilder sb = new StringBuilder();

            foreach (var i in Context.DeviceUpdateInfo.NewFirmwareVersions)
            {
                _ = sb.Append($"{Properties.Resources.DeviceUpdateStateProgressSubStringModule} {i.Key} - " +
                    $"{Properties.Resources.DeviceUpdateStateProgressSubStringVersion} " +
                    $"{LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(i.Value)}");
            }

            Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed, ProgressSeverity.Information,
                string.Format(Properties.Resources.FirmwareVersionsToBeAppliedFormatStr, sb)
                ));
        }

        /// <summary>
        /// Used as a method group in the Select call of Execute to turn each installable version
        /// into the info shown to the user.
        /// </summary>
        private FirmwareInfo GetFirmwareInfoFromFWVersion(FirmwareVersion fwv)
        {
            return Context.DeviceUpdateInfo.GetFirmwareUserInfo(fwv);
        }
    }

    /// <summary>
    /// Class used for internal purposes.
    /// </summary>
    internal class DownloadExistingConfigState : UpdateStepBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="context">Object of type <see cref="DeviceUpdateRunner"/> that runs the device update.</param>
        internal DownloadExistingConfigState(DeviceUpdateRunner context) : base(context) { }

        internal override string StepName => Properties.Resources.DeviceUpdateStateProgressDownloadExistingConfigFiles;

        internal override void Execute()
        {
            // Any exception from the device calls or the file operations is reported as a Detailed
            // error with its message and ends the run.
            try
            {
                int? t = null;
                // When fetching is skipped, a skip message is reported and the run moves on to the
                // firmware update without touching the device.
                if (Context.DeviceUpdateInfo.SkipFetchConfigFiles)
                {
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Normal,
                        ProgressSeverity.Success,
                        string.Format(Properties.Resources.DeviceUpdateStateProgressSkipStateFormatString,
                        StepName),
                        t));

                    Context.ChangeState(new FirmwareUpdateState(Context));
                    return;
                }

                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Normal,
                        ProgressSeverity.Information,
                        string.Format(Properties.Resources.DeviceUpdateStateProgressFormatString,
                        StepName),
                        t));

                // Collect existing config from device

                if (!Context.IsDeviceConnected)
                {
                    // A lost connection ends the run before any file request is sent.
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed,
                    ProgressSeverity.Error,
                    Properties.Resources.DeviceConnectionLostString,
                    t));

                    Context.ChangeState(null);
                    return;
                }

                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed,
                    ProgressSeverity.Information,
                    Properties.Resources.RetrievingExistingConfigFromDeviceString,
                    t));

                // The device must first be asked to prepare its files; on failure a cancellation
                // ends the run without an error message, while any other failure is reported.
                if (!Context.RequestFiles())
                {
                    //Failed to request config files to be ready
                    if (Context.CancelToken.IsCancellationRequested)
                    {
                        Context.ChangeState(null);
                    }
                    else
                    {
                        Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed,
                            ProgressSeverity.Error,
                            Properties.Resources.FailedRequestingConfigFilesFromDevice,
                            t));

                        Context.ChangeState(null);
                    }

                    return;
                }

                //Then receive the config files from device
                if (Context.CancelToken.IsCancellationRequested)
                {
                    // Checked again between the request and the transfer so that a cancellation
                    // during the request does not start receiving files.
                    Context.ChangeState(null);
                    return;
                }

                // Received files go into a subfolder of the run's temp folder; CreateDirectory
                // does nothing if the folder already exists.
                string configFolderPath = Path.Combine(Context.TempFolder, Properties.Resources.ConfigFolderName);

                DirectoryInfo configFolder = Directory.CreateDirectory(configFolderPath);

                // Failure here is handled like a failed request: silent on cancellation, reported
                // otherwise, and the run ends in both cases.
                bool iRes = Context.ReceiveFiles(configFolderPath);

                if (!iRes)
                {
                    if (Context.CancelToken.IsCancellationRequested)
                    {
                        Context.ChangeState(null);
                    }
                    else
                    {
                        Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed,
                            ProgressSeverity.Error,
                            Properties.Resources.FailedReceivingConfigFilesFromDevice,
                            t));

                        Context.ChangeState(null);
                    }

                    return;
                }

                // Save fetched config where user wants to
                if (!string.IsNullOrEmpty(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder))
                {
                    // Copying happens only when a save folder is set; otherwise the files stay
                    // only in the temp folder.
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed,
                        ProgressSeverity.Information,
                        Properties.Resources.SavingReceivedConfigFilesString,
                        t));

                    // GetFullPath resolves a relative folder against the current working
                    // directory, and CreateDirectory also creates any missing parent folders.
                    var di = Directory.CreateDirectory(Path.GetFullPath(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder));
                    // Only files matching the pack wildcard are copied, and only from the top
                    // level of the temp config folder.
                    foreach (var f in Directory.EnumerateFiles(configFolderPath, Properties.Resources.PackFileWildCard))
                    {
                        // Overwrite is true, so files of the same name in the save folder are
                        // replaced.
                        File.Copy(f, Path.Combine(Path.GetFullPath(Context.DeviceUpdateInfo.ExistingConfigFilesSaveFolder), Path.GetFileName(f)), true);
                    }
                }

                // Reached after the files were received and, if requested, copied.
                Context.ChangeState(new FirmwareUpdateState(Context));
            }
            catch (Exception e)
            {
                // No Result value is set here, so an exception ends the run with whatever result
                // was set before.
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Detailed,
                    ProgressSeverity.Error,
                    e.Message));

                Context.ChangeState(null);
            }
        }
    }
}
