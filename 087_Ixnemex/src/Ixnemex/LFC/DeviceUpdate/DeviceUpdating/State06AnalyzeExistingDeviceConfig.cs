/*
 * Decides whether device configuration files must be regenerated. When
 * DetermineDeviceConfigFilesToUpdate leaves at least one entry in DeviceConfigFilesToUpdate, the
 * update goes to the generation state; otherwise it goes to the default values state.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC;
using Ixnemex.LFC.Properties;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    /// <summary>
    /// In this state the device's existing configuration is analyzed.
    /// </summary>
    internal class State06AnalyzeExistingDeviceConfig : State
    {
        internal override string? StateProgressText => Resources.DeviceUpdateStateProgressAnalyzeExistingDeviceConfig;

        internal State06AnalyzeExistingDeviceConfig(StateContext context) : base(context)
        {
        }

        internal override void OnEnter()
        {
            // ForceConfigGeneration overrides a user skip. With both flags set, the files are
            // still determined and generated, but State08 later skips sending them.
            if (Context.DeviceUpdateInfo.SkipConfigUpdate && !Context.DeviceUpdateInfo.ForceConfigGeneration)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.None, $"{StateProgressText}... Skipped by user."));
                Context.SetState(new State09SetDefaultValues(Context));
                return;
            }
            
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            var success = Context.DeviceUpdateInfo.DetermineDeviceConfigFilesToUpdate();
            if (!success)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Critical, Resources.FailedToDetermineConfigFilesToUpdateString));

                // A failed determination ends the sequence. An empty list is not a failure and
                // goes on to the default values state.
                Context.SetState(null);
                return;
            }

            if (Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate.Count > 0)
            {
                Context.SetState(new State07GenerateDeviceFiles(Context));
                return;
            }

            Context.SetState(new State09SetDefaultValues(Context));
        }
    }
}
