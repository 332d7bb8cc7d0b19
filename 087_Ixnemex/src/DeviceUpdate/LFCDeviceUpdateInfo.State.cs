namespace DeviceUpdate;

using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.Properties;
using System.Collections.Generic;
using static Ixnemex.Core.Properties.Resources;

/// <summary>
/// First step of the job: sends pending firmware files, checks reported versions, then moves to
/// AnalyzeDeviceConfigState or ends the job.
/// </summary>
internal class FirmwareUpdateState: UpdateStepBase {
      internal FirmwareUpdateState(DeviceUpdateRunner Context): base(Context) {
      }
      internal override string StepName {
        get => Resources.DeviceUpdateStateProgressUpdateDeviceFirmware;
      }
      internal override void Execute() {
          // Skip this state if indicated
          if(Context.DeviceUpdateInfo.SkipFirmwareUpdate) {
              Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Informational,
                string.Format(Resources.DeviceUpdateStateProgressSkipFormatString, StepName)
              ));
              Context.ChangeState(new AnalyzeDeviceConfigState(Context));
              return;
          }
          Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Progress,
            string.Format(Resources.DeviceUpdateStateProgressFormatString, StepName)
          ));
          // Make certain that the device is still connected
          if (!Context.IsDeviceConnected) {
            Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Error, Resources.DeviceConnectionLostString));
            // A null state ends the job.
            Context.ChangeState(null);
            return;
          }
          // Determine which firmware files need to be updated
          Context.DeviceUpdateInfo.ClearFirmwareFileSendStatus();
          if (Context.DeviceUpdateInfo.HasFileToSend) {
              Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Progress, Resources.SendingFirmwareFilesToDeviceString));
          } else {
              Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Progress, Resources.AllFirmwareAlreadyUpToDateString));
          }
          // Send the firmware files to the device
          while (Context.DeviceUpdateInfo.HasFileToSend) {
              Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Progress,
                  string.Format(Resources.FileFormatStr, Context.DeviceUpdateInfo.NextUploadFileName??string.Empty)
              ));
              // Each file needs its own prepare step; a failure stops the whole job, and a
              // cancelled run stops silently instead of reporting an error.
              if (!Context.PrepareDeviceToReceive()) {
                  if (Context.CancelToken.IsCancellationRequested) {
                      Context.ChangeState(null);
                      return;
                  }
                  Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Error, Resources.FailedPrepareDeviceToReceiveFilesString));
                  Context.ChangeState(null);
                  return;
              }
              if (!Context.SendNextFile()) {
                  if (Context.CancelToken.IsCancellationRequested) {
                      Context.ChangeState(null);
                      return;
                  }
                  Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Error, Resources.FailedSendFileToDeviceString));
                  Context.ChangeState(null);
                  return;
              }
              // Advance only after a successful send; skipping this call would loop on the same
              // file forever.
              Context.DeviceUpdateInfo.AdvanceToNextUploadFile();
          }
          // Make certain that the firmware version matches what we expect
          if (VerifyFirmwareVersionIsUpdated()) {
              // The flag is set only when every expected module checks out; any failure ends the
              // job with a null state instead.
              Context.DeviceUpdateInfo.IsFirmwareUpdated = true;
              Context.ChangeState(new AnalyzeDeviceConfigState(Context));
              return;
          }
          // Verification failures were already reported per module, so no further message is added
          // here.
          Context.ChangeState(null);
      }
      // Verifies that the updated firmware version matches what we expect.
      bool VerifyFirmwareVersionIsUpdated() {
        var Result = true;
        var NewFirmwareVersions = GetExpectedFirmwareVersions();
        // Do we have anything to do?
        if(NewFirmwareVersions.Count == 0) {
          return true;
        }
        // Ask the device for updated firmware information
        Context.ProgressReporter?.Report(new ProgressInfo(
          ProgressLevel.Step, ProgressSeverity.Progress,
          Resources.VerifyingUpdatedFirmwareString
        ));
        // Verify that each firmware module's version is updated
        foreach(var FirmwareModule in NewFirmwareVersions) {
          // Did this operation get cancelled?
          if(Context.CancelToken.IsCancellationRequested) {
            // Cancellation returns false; the caller then ends the job without an error message.
            return false;
          }
          // Compare passed version with the modules current version
          var ActualFirmwareVersion = Context.DeviceUpdateInfo.GetActualFirmwareVersion(FirmwareModule.moduleCategory);
          // A module fails when major or minor differ; build numbers are compared only when both
          // sides have one, so a missing build number on either side never fails the check.
          if(ActualFirmwareVersion.Major!=FirmwareModule.version.Major
              || ActualFirmwareVersion.Minor!=FirmwareModule.version.Minor
              || (ActualFirmwareVersion.BuildNumber.HasValue && FirmwareModule.version.BuildNumber.HasValue
                    && ActualFirmwareVersion.BuildNumber.Value!=FirmwareModule.version.BuildNumber.Value)) {
              Context.ProgressReporter?.Report(new ProgressInfo(
                ProgressLevel.Step, ProgressSeverity.Error,
                string.Format(Resources.ModuleVersionIsExpectedFormatStr,
                  FirmwareModule.moduleCategory,
                  ActualFirmwareVersion.ToString()??Resources.Null,
                  LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(FirmwareModule.version, null))

              ));
              // Keep looping after a mismatch so every wrong module is reported, not just the
              // first.
              Result = false;
          }
        }
        if(Result) {
          Context.ProgressReporter?.Report(new ProgressInfo(
            ProgressLevel.Step, ProgressSeverity.Progress,
            Resources.FirmwareUpdatedSuccessfullyString
          ));
        }
        return Result;
      }
      /// <summary>
      /// Gets a list of expected new firmware versions, excluding any on 
      /// the device that have already been updated.
      /// </summary>
      /// <returns>
      /// A list of firmware versions that need to be verified, expressed as a 2-tuple
      /// with the module identifier (i.e. &quot;FirmwareVersion&quot;, &quot;BootMonCommsVersion&quot;, etc.) and 
      /// the new Firmware version
      /// </returns>
      IList<(string moduleCategory, FirmwareVersion version)> GetExpectedFirmwareVersions() {
        // Returns an empty list when every new version already matches the device.
        var Result = new List<(string,FirmwareVersion)>();
        foreach(var NewFirmwareVersion in Context.DeviceUpdateInfo.NewFirmwareVersions) {
          FirmwareVersion ExistingFirmwareVersion;
          // A module whose new version equals the version already on the device is left out, so it
          // is not checked after the send.
          if(Context.DeviceUpdateInfo.ExistingFirmwareVersions.TryGetValue(NewFirmwareVersion.Key, out ExistingFirmwareVersion)
              && NewFirmwareVersion.Value == ExistingFirmwareVersion) {
            continue;
          }
          Result.Add((NewFirmwareVersion.Key, NewFirmwareVersion.Value));
        }
        return Result;
      }
}
/// <summary>
/// Decides whether config files must be generated before SetDefaultValuesState.
/// </summary>
internal class AnalyzeDeviceConfigState: UpdateStepBase {
      internal AnalyzeDeviceConfigState(DeviceUpdateRunner Context): base(Context) {
      }
      internal override string StepName {
        get => Resources.DeviceUpdateStateProgressAnalyzeExistingDeviceConfig;
      }
      internal override void Execute() {
        // Skip this state if indicated
        if(Context.DeviceUpdateInfo.SkipConfigUpdate && !Context.DeviceUpdateInfo.ForceConfigGeneration) {
            Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Informational,
              string.Format(Resources.DeviceUpdateStateProgressSkipFormatString, StepName)
            ));
            Context.ChangeState(new SetDefaultValuesState(Context));
            return;
        }
        Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Progress,
          string.Format(Resources.DeviceUpdateStateProgressFormatString, StepName)
        ));
        // Determine which device config files are out of date
        if(!Context.DeviceUpdateInfo.DetermineDeviceConfigFilesToUpdate()) {
          Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Error, Resources.FailedToDetermineConfigFilesToUpdateString));
          Context.ChangeState(null);
          return;
        }
        // Generate the updated files.
        if(Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate.Count > 0) {
          Context.ChangeState(new GenerateConfigFilesStep(Context));
          return;
        }
        Context.ChangeState(new SetDefaultValuesState(Context));
      }
}
