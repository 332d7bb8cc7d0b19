/*
 * Performs the last device-update step: after a connection check it writes the PC's local time to
 * the device. Result becomes ResultOk only when that write succeeds, and either way the state
 * machine ends with SetState(null).
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC.Properties;
using System;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    internal class State10SetDateAndTime : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressSetDateAndTime;
        internal State10SetDateAndTime(StateContext context)
            : base(context)
        {
        }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.State, ProgressSeverity.Success,
                string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (!Context.IsDeviceConnected)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Failure,
                    Resources.DeviceConnectionLostString));
                Context.SetState(null);
                return;
            }

            // Local time, not UTC; the same value is shown in the progress text and sent to the
            // device, so the logged time matches what was written.
            DateTime now = DateTime.Now;

            Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Success,
                now.ToString()));

            if (Context.DeviceUpdateInfo.SetDeviceDateAndTime(now))
            {
                // Update succeeded
                Context.Result = StateContext.ResultOk;
            }
            else
            {
                // A failed write leaves Result at its earlier value, normally ResultNotFinished,
                // so RunAsync reports the update as failed.
                Context.ProgressHandler.Report(new ProgressInfo(ProgressLevel.SubStep, ProgressSeverity.Failure,
                        Resources.FailedToSetDateOrTimeString));
            }

            Context.SetState(null);
        }
    }
}
