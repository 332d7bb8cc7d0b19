/*
 * Runs the ninth device-update step: after a connection check it consolidates refrigerant data,
 * then resets device settings only if the main module's firmware version changed, config files are
 * queued or motor data is faulty. A firmware change also updates the data log before the register
 * reset and clears the exception log after the module reset. Any failed step reports a failure and
 * ends the run by calling SetState(null). Otherwise control passes to State10SetDateAndTime.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC.Properties;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    internal class State09SetDefaultValues : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressSetDefaultValues;
        internal State09SetDefaultValues(StateContext context)
            : base(context)
        {
        }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.State, ProgressSeverity.Success,
                string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            // On lost connection the chain ends without touching Result, so RunAsync reports
            // failure unless Result was already ResultOk or ResultCancelledByUser.
            if (!Context.IsDeviceConnected)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Failure,
                    Resources.DeviceConnectionLostString));
                Context.SetState(null);
                return;
            }

            // Consolidation runs before the reset decision, whether or not any reset follows.
            Context.DeviceUpdateInfo.ConsolidateRefrigerantInDevice();

            // Any one trigger is enough. For example, with unchanged firmware, no queued config
            // files and a motor data fault, registers and modules are still reset, but the data
            // log update and exception log clearing are skipped because both also require
            // HasUpdatedFirmware.
            if (HasUpdatedFirmware() || HasUpdatedDeviceConfig() || Context.DeviceUpdateInfo.HasMotorDataFault)
            {
                if (HasUpdatedFirmware())
                {

                    // ProgressHandler is the context itself and never null, so no null-conditional
                    // call is needed from here on.
                    Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Success,
                        Resources.NewFirmwareUpdatingDatalogString));
                    if (!Context.DeviceUpdateInfo.UpdateDataLog())
                    {
                        Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep,
                            ProgressSeverity.Failure, Resources.FailedToUpdateDatalogString));
                        Context.SetState(null);
                        return;
                    }
                }
                
                Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Success,
                    Resources.ResettingRegistersFormatStr));

                // Only a failed reset stops the update; PostCheckConfigRegisters runs after a
                // successful reset and its outcome does not change the flow.
                if (Context.DeviceUpdateInfo.ResetConfigRegisters())
                {
                    Context.DeviceUpdateInfo.PostCheckConfigRegisters();
                }
                else
                {
                    Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Failure,
                        Resources.FailedToUpdateRegistersString));
                    Context.SetState(null);
                    return;
                }
                
                Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Success,
                    Resources.ResettingDeviceModules));
                // The exception log is cleared only after the modules reset successfully, and only
                // when the firmware changed.
                if (Context.DeviceUpdateInfo.ResetDeviceModules())
                {
                    if (HasUpdatedFirmware())
                    {
                        Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Success,
                            Resources.NewFirmwareClearingExceptionLogString));

                        if (!Context.DeviceUpdateInfo.ClearExceptionLog())
                        {
                            Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep,
                                ProgressSeverity.Failure, Resources.FailedToClearExceptionLogString));
                            Context.SetState(null);
                            return;
                        }
                    }
                }
                else
                {
                    Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Failure,
                        Resources.FailedToResetDeviceModule));
                    Context.SetState(null);
                    return;
                }
            }
            else
            {
                // With nothing to reset the step still succeeds and moves on to setting date and
                // time.
                Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Success,
                    Resources.NoParameterValuesToResetString));
            }

            Context.SetState(new State10SetDateAndTime(Context));
        }
        private bool HasUpdatedFirmware()
        {
            // Compares only the main module's entry in the new and existing version maps; other
            // modules' versions never count. The result is recomputed on each of up to three calls
            // per OnEnter.
            return Context.DeviceUpdateInfo.NewFirmwareVersions[Context.DeviceUpdateInfo.MainModuleName] != Context.DeviceUpdateInfo.ExistingFirmwareVersions[Context.DeviceUpdateInfo.MainModuleName];
        }

        private bool HasUpdatedDeviceConfig()
        {
            // Any queued device config file counts as a configuration change.
            return Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate.Count > 0;
        }
    }
}
