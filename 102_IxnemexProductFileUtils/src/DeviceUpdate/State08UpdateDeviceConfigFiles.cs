/*
 * Runs the device-update step that sends new configuration files to the device, then moves on to
 * State09SetDefaultValues or ends the chain with SetState(null). A user skip jumps straight to the
 * next state. Otherwise the step checks the connection and queues the .lep file from the temp
 * folder if one exists. If there is anything to send, it prepares the device once. It then sends
 * the queued files one by one through StateContext, checking for cancellation before each file and
 * after each failure. It finishes by verifying the result and continues only if the check passes.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;
using System.IO;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    internal class State08UpdateDeviceConfigFiles : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressUpdateDeviceConfigFiles;

        internal State08UpdateDeviceConfigFiles(StateContext context)
            : base(context)
        { }

        internal override void OnEnter()
        {
            // The skip is tested before the connection, so a skipped step moves on even when the
            // device is gone.
            if (Context.DeviceUpdateInfo.SkipConfigUpdate)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Information, $"{StateProgressText}... Skipped by user."));
                Context.SetState(new State09SetDefaultValues(Context));
                return;
            }
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Status, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));
            if (!Context.IsDeviceConnected)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.DeviceConnectionLostString));
                // SetState(null) ends the chain; this state does not set Result, so the run does
                // not finish with ResultOk.
                Context.SetState(null);
                return;
            }

            // Get the .lep file from temp folder, if there.
            string tempFile = Path.Combine(Context.TempFolder, "NewConfigFiles", "deviceconfig.lep");
            // The path repeats the literals of StateContext.TempNewConfigFilesSubfolder and
            // TempConfigLEPFileName, so they must be changed together.
            if (File.Exists(tempFile))
            {
                // Found it.
                Context.DeviceUpdateInfo.AddDeviceConfigFileToSend(Resources.ConfigFilesString, tempFile);
            }

            // The device is only prepared when at least one file is queued; if preparation fails,
            // the run ends without sending anything.
            if (Context.DeviceUpdateInfo.HasFileToSend)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.PreparingDeviceForConfigUpdateString));
                if (!Context.DeviceUpdateInfo.PrepareDeviceForConfigUpdate())
                {
                    Context.SetState(null);
                    return;
                }
            }

            // Checked again after preparation only to pick the message: files are being sent, or
            // the configuration is already up to date.
            if (Context.DeviceUpdateInfo.HasFileToSend)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.SendingConfigFilesToDeviceString));
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Information, Resources.DeviceConfigAlreadyUpToDateString));
            }

            // Each pass prepares the device, sends one file, and only then advances, so a failed
            // file is never silently skipped; the loop ends when AdvanceToNextUploadFile leaves
            // nothing to send.
            while (Context.DeviceUpdateInfo.HasFileToSend)
            {
                // On cancellation, SetState(null) sees the cancelled token and records
                // ResultCancelledByUser.
                if (Context.CancellationToken.IsCancellationRequested)
                {
                    Context.SetState(null);
                    return;
                }
                // Shows "?" when the next file has no usable name, so each file still gets a
                // status line.
                if (!string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.NextUploadFileName))
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Context.DeviceUpdateInfo.NextUploadFileName));
                }
                else
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, "?"));
                }
                if (!Context.PrepareDeviceToReceiveFile())
                {
                    // A failure caused by cancellation ends quietly, without a Failed message, and
                    // is recorded as cancelled by SetState.
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.FailedPrepareDeviceToReceiveFileString));
                    Context.SetState(null);
                    return;
                }
                if (!Context.SendFileToDevice())
                {
                    if (Context.CancellationToken.IsCancellationRequested)
                    {
                        Context.SetState(null);
                        return;
                    }
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.FailedSendFileToDeviceString));
                    Context.SetState(null);
                    return;
                }
                Context.DeviceUpdateInfo.AdvanceToNextUploadFile();
            }

            // IsPostVerificationDisabled returns false, so the verification runs after every pass
            // through this state, including when no files were sent.
            if (IsPostVerificationDisabled() || VerifyUpdatedDeviceConfigFiles())
            {
                Context.SetState(new State09SetDefaultValues(Context));
                return;
            }
            Context.SetState(null);
        }

        private bool IsPostVerificationDisabled()
        {
            return false;
        }

        private bool VerifyUpdatedDeviceConfigFiles()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.VerifyingUpdatedDeviceConfigFilesString));
            // Both checks must pass; because of &&, commissioning is not checked when the config
            // check already fails.
            bool isDeviceConfigFilesUpdated = Context.DeviceUpdateInfo.CheckDeviceConfigFilesUpdated() && Context.DeviceUpdateInfo.CheckCommissioningDone();
            if (isDeviceConfigFilesUpdated)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.DeviceConfigUpdatedSuccessfullyString));
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.FailedToUpdateDeviceConfigString));
            }
            return isDeviceConfigFilesUpdated;
        }
    }
}
