/*
 * Resets device parameters after an update when the main module's firmware changed, configuration
 * files were updated, or a motor data fault is reported; otherwise it only reports that there is
 * nothing to reset. With new firmware, the data log is updated before the registers are reset and
 * the exception log is cleared after. Any failed step ends the chain with SetState(null). Success,
 * or nothing to do, moves on to State10SetDateAndTime.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    internal class State09SetDefaultValues : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressSetDefaultValues;

        internal State09SetDefaultValues(StateContext context)
            : base(context)
        { }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Status, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));
            // The connection is only checked when there is work to do, so a disconnected device
            // with nothing to reset still moves on.
            if (HasUpdatedFirmware() || HasUpdatedDeviceConfig() || Context.DeviceUpdateInfo.HasMotorDataFault)
            {
                if (!Context.IsDeviceConnected)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.DeviceConnectionLostString));
                    Context.SetState(null);
                    return;
                }
                // With new firmware the order is fixed: data log, then registers, then exception
                // log.
                if (HasUpdatedFirmware())
                {
                    // ProgressHandler is optional throughout this state, including when a
                    // reset is needed.
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.NewFirmwareUpdatingDatalogString));
                    if (!Context.DeviceUpdateInfo.UpdateDataLog())
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.FailedToUpdateDatalogString));
                        Context.SetState(null);
                        return;
                    }
                }
                // The registers are reset for any of the three causes, not only for new firmware.
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.ResettingRegistersFormatStr));
                if (!Context.DeviceUpdateInfo.ResetConfigRegisters())
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.FailedToUpdateRegistersString));
                    Context.SetState(null);
                    return;
                }
                if (HasUpdatedFirmware())
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.NewFirmwareClearingExceptionLogString));
                    if (!Context.DeviceUpdateInfo.ClearExceptionLog())
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.FailedToClearExceptionLogString));
                        Context.SetState(null);
                        return;
                    }
                }
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, Resources.NoParameterValuesToResetString));
            }

            Context.SetState(new State10SetDateAndTime(Context));
        }

        private bool HasUpdatedFirmware()
        {
            // Compares the new and existing firmware entries for the main module; any difference
            // counts as updated, whichever way the version moved.
            return Context.DeviceUpdateInfo.NewFirmwareVersions[Context.DeviceUpdateInfo.MainModuleName] != Context.DeviceUpdateInfo.ExistingFirmwareVersions[Context.DeviceUpdateInfo.MainModuleName];
        }

        /// <summary>
        /// True when at least one configuration file is listed for update.
        /// </summary>
        private bool HasUpdatedDeviceConfig() { return Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate.Count > 0; }
    }
}
