/*
 * Decides whether the device config needs regenerating and picks the next state to match.
 * ForceConfigGeneration overrides SkipConfigUpdate, so the analysis is skipped only when skip is
 * set and force is not; a skip goes to State09SetDefaultValues. Otherwise DeviceUpdateInfo fills
 * DeviceConfigFilesToUpdate. A failure sets a null state, a non-empty list leads to
 * State07GenerateDeviceFiles, and an empty list goes straight to State09SetDefaultValues.
 */
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    /// <summary>Specifies the state that analyzes the existing device config files.</summary>
    internal class State06AnalyzeExistingDeviceConfig : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressAnalyzeExistingDeviceConfig;

        internal State06AnalyzeExistingDeviceConfig(StateContext context)
            : base(context)
        {
        }

        internal override void OnEnter()
        {
            if (Context.DeviceUpdateInfo.SkipConfigUpdate && !Context.DeviceUpdateInfo.ForceConfigGeneration)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Minor, $"{StateProgressText}... Skipped by user."));

                Context.SetState(new State09SetDefaultValues(Context));
                return;
            }

            // start
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            // determine which config files to update
            if (!Context.DeviceUpdateInfo.DetermineDeviceConfigFilesToUpdate())
            {
                // This failure is reported at Operation level, unlike most of the critical errors
                // reported in the other states.
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Critical, Resources.FailedToDetermineConfigFilesToUpdateString));

                Context.SetState(null);
                return;
            }

            if (Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate.Count > 0)
            {
                Context.SetState(new State07GenerateDeviceFiles(Context));
            }
            else
            {
                Context.SetState(new State09SetDefaultValues(Context));
            }
        }
    }
}
