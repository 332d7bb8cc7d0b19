/*
 * Sends each queued firmware file to the device, then checks that every module whose version was
 * expected to change now reports the new version. The send loop is driven by DeviceUpdateInfo.
 * ClearFirmwareFileSendStatus resets the send status first, and HasFileToSend, NextUploadFileName
 * and AdvanceToNextUploadFile then step through the files. Each file needs a prepare call on the
 * context before the send call. Verification compares NewFirmwareVersions with
 * ExistingFirmwareVersions to find the expected changes, then compares those with what
 * GetActualFirmwareVersion returns. Success leads to the config analysis state, while a failure, a
 * cancellation or a lost connection passes null to SetState.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC;
using Ixnemex.LFC.Properties;
using System.Collections.Generic;
using System.Threading;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    /// <summary>
    /// In this state the device's firmware is updated.
    /// </summary>
    internal class State05UpdateDeviceFirmware : State
    {
        internal override string? StateProgressText => Resources.DeviceUpdateStateProgressUpdateDeviceFirmware;

        internal State05UpdateDeviceFirmware(StateContext context) : base(context)
        {
        }

        /// <summary>
        /// There is no exception handler here, so an exception thrown by the context or
        /// DeviceUpdateInfo propagates out of OnEnter instead of being reported by this state.
        /// </summary>
        internal override void OnEnter()
        {
            // A skipped firmware update still continues to the config analysis, so the
            // configuration steps run against the firmware already on the device.
            if (Context.DeviceUpdateInfo.SkipFirmwareUpdate)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.None, $"{StateProgressText} ... Skipped by user."));
                Context.SetState(new State06AnalyzeExistingDeviceConfig(Context));
                return;
            }

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (!Context.IsDeviceConnected)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.DeviceConnectionLostString));
                Context.SetState(null);
                return;
            }

            // Resets the firmware send status on DeviceUpdateInfo before HasFileToSend is first
            // read below.
            Context.DeviceUpdateInfo.ClearFirmwareFileSendStatus();

            if (Context.DeviceUpdateInfo.HasFileToSend)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.SendingFirmwareFilesToDeviceString));
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.AllFirmwareAlreadyUpToDateString));
            }

            // The AdvanceToNextUploadFile call at the end of each pass is what lets the loop
            // finish. Every early return skips that call.
            while (Context.DeviceUpdateInfo.HasFileToSend)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, string.Format(Resources.FileFormatStr, Context.DeviceUpdateInfo.NextUploadFileName ?? string.Empty)));

                // The device must be prepared for each file before SendFileToDevice runs. A
                // failure in either step reports a critical message unless cancellation caused it.
                var success = Context.PrepareDeviceToReceiveFile();
                if (!success)
                {
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedPrepareDeviceToReceiveFilesString));
                    Context.SetState(null);
                    return;
                }

                success = Context.SendFileToDevice();
                if (!success)
                {
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedSendFileToDeviceString));
                    Context.SetState(null);
                    return;
                }

                Context.DeviceUpdateInfo.AdvanceToNextUploadFile();
            }

            // Verification runs even when no file was sent; when no change is expected it passes
            // at once without a message.
            if (VerifyUpdatedFirmware())
            {
                Context.SetState(new State06AnalyzeExistingDeviceConfig(Context));
                return;
            }

            Context.SetState(null);
        }

        /// <summary>
        /// Checks every expected module rather than stopping at the first mismatch, so each wrong
        /// version gets reported. A cancellation between modules returns false without a message.
        /// </summary>
        private bool VerifyUpdatedFirmware()
        {
            var success = true;

            var expectedFirmwareChanged = GetExpectedFirmwareChanged();
            if (expectedFirmwareChanged.Count == 0)
            {
                return success;
            }

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.VerifyingUpdatedFirmwareString));

            foreach (var firmwareVersion in expectedFirmwareChanged)
            {
                if (Context.CancellationToken.IsCancellationRequested)
                {
                    return false;
                }

                var actualVersion = Context.DeviceUpdateInfo.GetActualFirmwareVersion(firmwareVersion.ModuleName);
                if (actualVersion != firmwareVersion.FirmwareVersion)
                {
                    // A null actual version is shown as "(null)", and the expected version is
                    // formatted by GetLFCFirmwareVersionString.
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, string.Format(Resources.ModuleVersionIsExpectedFormatStr,
                        firmwareVersion.ModuleName,
                        actualVersion?.ToString() ?? "(null)",
                        LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(firmwareVersion.FirmwareVersion)
                        )));
                    
                    success = false;
                }
            }

            if (success)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.FirmwareUpdatedSuccessfullyString));
            }

            return success;
        }

        /// <summary>
        /// Lists each module whose new version is absent from ExistingFirmwareVersions or differs
        /// from it by !=. For example, new A 2.1 and B 1.0 against existing A 2.0 and B 1.0 gives
        /// only (A, 2.1). A module missing from the existing versions is always included.
        /// </summary>
        private IList<(string ModuleName, FirmwareVersion FirmwareVersion)> GetExpectedFirmwareChanged()
        {
            var expectedFirmwareChanged = new List<(string ModuleName, FirmwareVersion FirmwareVersion)>();

            foreach (var newVersionOfFirmwareInContainer in Context.DeviceUpdateInfo.NewFirmwareVersions)
            {
                if (!Context.DeviceUpdateInfo.ExistingFirmwareVersions.TryGetValue(newVersionOfFirmwareInContainer.Key, out var actualFirmwareVersion) ||
                    newVersionOfFirmwareInContainer.Value != actualFirmwareVersion)
                {
                    expectedFirmwareChanged.Add((newVersionOfFirmwareInContainer.Key, newVersionOfFirmwareInContainer.Value));
                }
            }

            return expectedFirmwareChanged;
        }
    }
}
