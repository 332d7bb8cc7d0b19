/*
 * Final step of the device update: checks the connection, sends the local current time to the
 * device, and ends the chain with SetState(null) whether or not setting the time works. Only a
 * successful set records ResultOk; a failure leaves Result as it was.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;
using System;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    internal class State10SetDateAndTime : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressSetDateAndTime;

        internal State10SetDateAndTime(StateContext context)
            : base(context)
        { }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Status, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));
            if (!Context.IsDeviceConnected)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.DeviceConnectionLostString));
                Context.SetState(null);
                return;
            }
            // Local time, not UTC; the same value is reported and sent, so the log shows what the
            // device received.
            DateTime dateTime = DateTime.Now;
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Status, dateTime.ToString()));
            if (Context.DeviceUpdateInfo.SetDeviceDateAndTime(dateTime))
            {
                // Set before SetState(null), which keeps it unless cancellation was requested, in
                // which case it becomes ResultCancelledByUser.
                Context.Result = StateContext.ResultOk;
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Debug, ProgressSeverity.Failed, Resources.FailedToSetDateOrTimeString));
            }

            Context.SetState(null);
        }
    }
}
