/*
 * Sends the generated configuration package and any other queued config files to the device, then
 * checks that the device took the new configuration before moving to the default values state. The
 * package is taken from the fixed TempFolder/NewConfigFiles/deviceconfig.lep path that State07
 * writes and is added to DeviceUpdateInfo's send queue. The loop drains that queue with the same
 * prepare, send and advance calls used for firmware. A failure, a cancellation or a lost
 * connection passes null to SetState.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC;
using Ixnemex.LFC.Properties;
using System.IO;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    /// <summary>
    /// In this state the device's existing configuration is updated.
    /// </summary>
    internal class State08UpdateDeviceConfigFiles : State
    {
        internal override string? StateProgressText => Resources.DeviceUpdateStateProgressUpdateDeviceConfigFiles;

        internal State08UpdateDeviceConfigFiles(StateContext context) : base(context)
        {
        }

        internal override void OnEnter()
        {
            // SkipConfigUpdate is checked again here because State06 lets generation run when
            // ForceConfigGeneration is set. In that case the generated package is left unsent.
            if (Context.DeviceUpdateInfo.SkipConfigUpdate)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.None, $"{StateProgressText}... Skipped by user."));
                Context.SetState(new State09SetDefaultValues(Context));
                return;
            }

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (!Context.IsDeviceConnected)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.DeviceConnectionLostString));
                Context.SetState(null);
                return;
            }

            // If the package file is missing, nothing is added here and the loop only sends files
            // already queued, if there are any.
            var tempFilePath = Path.Combine(Context.TempFolder, "NewConfigFiles", "deviceconfig.lep");
            if (File.Exists(tempFilePath))
            {
                Context.DeviceUpdateInfo.AddDeviceConfigFileToSend(Resources.ConfigFilesString,
                    tempFilePath);
            }

            if (Context.DeviceUpdateInfo.HasFileToSend)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.SendingConfigFilesToDeviceString));
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.None, Resources.DeviceConfigAlreadyUpToDateString));
            }

            while (Context.DeviceUpdateInfo.HasFileToSend)
            {
                // Cancellation is checked before each file as well as after a failed step, so it
                // can stop the loop between files.
                if (Context.CancellationToken.IsCancellationRequested)
                {
                    Context.SetState(null);
                    return;
                }

                // A null, empty or whitespace file name is shown as "?", so each file still gets a
                // progress line.
                if (!string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.NextUploadFileName))
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Context.DeviceUpdateInfo.NextUploadFileName));

                }
                else
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, "?"));
                }

                var success = Context.PrepareDeviceToReceiveFile();
                if (!success)
                {
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedPrepareDeviceToReceiveFileString));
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

            // IsPostVerificationDisabled returns false, so verification always runs and its result
            // decides between the default values state and ending the sequence.
            if (IsPostVerificationDisabled() || VerifyUpdatedDeviceConfigFiles())
            {
                Context.SetState(new State09SetDefaultValues(Context));
            }
            else
            {
                Context.SetState(null);
            }
        }

        private bool IsPostVerificationDisabled()
        {
            return false;
        }

        private bool VerifyUpdatedDeviceConfigFiles()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.VerifyingUpdatedDeviceConfigFilesString));

            // Both checks must pass. Because of &&, CheckCommissioningDone is not called when the
            // config files check fails.
            var success = Context.DeviceUpdateInfo.CheckDeviceConfigFilesUpdated() &&
                Context.DeviceUpdateInfo.CheckCommissioningDone();

            if (success)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.DeviceConfigUpdatedSuccessfullyString));
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedToUpdateDeviceConfigString));
            }

            return success;
        }
    }
}
