/*
 * Uploads the selected firmware files one at a time, then checks that each module whose version
 * should change now reports the new version. DeviceUpdateInfo holds the upload cursor: its send
 * status is cleared, and then the loop prepares the device, sends the current file and advances
 * until HasFileToSend turns false. Verification compares NewFirmwareVersions with
 * ExistingFirmwareVersions to find the expected changes, then reads each such module's actual
 * version. Success leads to State06AnalyzeExistingDeviceConfig. A lost connection, a failed step,
 * cancellation or a version mismatch sets a null state.
 */
using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    /// <summary>Specifies the state that updates the firmware of the device.</summary>
    internal class State05UpdateDeviceFirmware : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressUpdateDeviceFirmware;

        internal State05UpdateDeviceFirmware(StateContext context)
            : base(context)
        {
        }

        internal override void OnEnter()
        {
            if (Context.DeviceUpdateInfo.SkipFirmwareUpdate)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Minor, $"{StateProgressText} ... Skipped by user."));

                // Skipping passes straight on to config analysis, with no connection check and no
                // verification.
                Context.SetState(new State06AnalyzeExistingDeviceConfig(Context));
                return;
            }

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (!Context.IsDeviceConnected)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.DeviceConnectionLostString));

                Context.SetState(null);
                return;
            }

            // Clearing comes before the first HasFileToSend check, which both chooses the opening
            // message and controls the loop below.
            Context.DeviceUpdateInfo.ClearFirmwareFileSendStatus();
            if (Context.DeviceUpdateInfo.HasFileToSend)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.SendingFirmwareFilesToDeviceString));
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.AllFirmwareAlreadyUpToDateString));
            }

            // The loop ends only when HasFileToSend becomes false, so each pass relies on
            // AdvanceToNextUploadFile to move past the file just sent.
            while (Context.DeviceUpdateInfo.HasFileToSend)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, string.Format(Resources.FileFormatStr, Context.DeviceUpdateInfo.NextUploadFileName ?? string.Empty)));

                // tell device that file will be sent
                if (!Context.PrepareDeviceToReceiveFile())
                {
                    // The device is prepared separately for each file before its data is sent. A
                    // failure while cancellation is pending ends without a message.
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.FailedPrepareDeviceToReceiveFilesString));

                    Context.SetState(null);
                    return;
                }

                // upload file to device
                if (!Context.SendFileToDevice())
                {
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.FailedSendFileToDeviceString));

                    Context.SetState(null);
                    return;
                }

                // get next file to upload if needed
                Context.DeviceUpdateInfo.AdvanceToNextUploadFile();
            }

            // Verification runs even when nothing was sent; with no expected changes it succeeds
            // at once.
            if (VerifyUpdatedFirmware())
                Context.SetState(new State06AnalyzeExistingDeviceConfig(Context));
            else
            {
                Context.SetState(null);
            }
        }

        private bool VerifyUpdatedFirmware()
        {
            // The flag only ever goes from true to false, so every listed module is checked and
            // every mismatch is reported before the result is returned.
            bool upgradeSucceeded = true;

            IList<(string ModuleName, FirmwareVersion FirmwareVersion)> expectedFirmawareChanged = GetExpectedFirmwareChanged();

            // No module should change version, so there is nothing to verify and no message is
            // shown.
            if (expectedFirmawareChanged.Count == 0)
                return true;

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.VerifyingUpdatedFirmwareString));

            foreach ((string moduleName, FirmwareVersion expectedFirmwareVersion) in expectedFirmawareChanged)
            {
                // Cancellation stops the checking and counts as failure, which leads OnEnter to
                // set a null state.
                if (Context.CancellationToken.IsCancellationRequested)
                    return false;

                FirmwareVersion actualFirwareVersion = Context.DeviceUpdateInfo.GetActualFirmwareVersion(moduleName);
                if (actualFirwareVersion != expectedFirmwareVersion)
                {
                    // A module that returns no actual version is shown as "(null)" next to the
                    // expected one.
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, string.Format(Resources.ModuleVersionIsExpectedFormatStr, moduleName, actualFirwareVersion?.ToString() ?? "(null)", expectedFirmwareVersion)));
                    upgradeSucceeded = false;
                }
            }

            if (upgradeSucceeded)
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.FirmwareUpdatedSuccessfullyString));

            return upgradeSucceeded;
        }

        /// <summary>
        /// Lists the modules that should now have a different version: those in NewFirmwareVersions
        /// that are missing from ExistingFirmwareVersions or differ from it. For example, existing
        /// {A:1, B:2} and new {A:1, B:3, C:1} give [(B,3), (C,1)]. Modules found only in the
        /// existing set are never checked.
        /// </summary>
        private IList<(string ModuleName, FirmwareVersion FirmwareVersion)> GetExpectedFirmwareChanged()
        {
            // compare new firmware versions with existing firmware versions
            var expectedFirmwareChanged = new List<(string, FirmwareVersion)>();
            foreach (var newFirmwareVersion in Context.DeviceUpdateInfo.NewFirmwareVersions)
            {
                if (!Context.DeviceUpdateInfo.ExistingFirmwareVersions.TryGetValue(newFirmwareVersion.Key, out var existingFirmwareVersion) || newFirmwareVersion.Value != existingFirmwareVersion)
                {
                    expectedFirmwareChanged.Add((newFirmwareVersion.Key, newFirmwareVersion.Value));
                }
            }

            return expectedFirmwareChanged;
        }
    }
}
