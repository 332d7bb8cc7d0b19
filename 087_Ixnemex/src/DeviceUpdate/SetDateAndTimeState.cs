/*
 * Sets the connected device's clock to this computer's current local time as one step of the
 * device update. Every path through Execute ends by moving the runner to
 * LoadedConfigurationHolder.Configuration, but Context.Result becomes Success only when the device
 * accepts the time.
 */
using System;
using Ixnemex.Core.Models;
using Ixnemex.LFC.Properties;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;

namespace DeviceUpdate
{
	internal class SetDateAndTimeState : UpdateStepBase
	{
		internal SetDateAndTimeState(DeviceUpdateRunner p) : base(p)
		{ }

		internal override String StepName
		{
			get
			{
				return Resources.DeviceUpdateStateProgressSetDateAndTime;
			}
		}

		internal override void Execute()
		{
			int? progressValue = null;

			// report progress
			if (Context.ProgressReporter != null)
			{
				NullableIntHelper.ResetValue(ref progressValue);
				Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Info,
					String.Format(Resources.DeviceUpdateStateProgressFormatString, StepName), progressValue));
			}

			// When the connection is lost, the write is skipped and Result is left as it was.
			if (!Context.IsDeviceConnected)
			{
				if (Context.ProgressReporter != null)
				{
					NullableIntHelper.ResetValue(ref progressValue);
					Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error,
						Resources.DeviceConnectionLostString, progressValue));
				}
				Context.ChangeState(LoadedConfigurationHolder.Configuration);
				return;
			}

			// The time is captured once, so the reported text matches exactly the value sent to
			// the device.
			DateTime dateAndTime = DateTime.Now;
			if (Context.ProgressReporter != null)
			{
				NullableIntHelper.ResetValue(ref progressValue);
				Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Info, dateAndTime.ToString(), progressValue));
			}
			if (Context.DeviceUpdateInfo.SetDeviceDateAndTime(dateAndTime))
			{
				Context.Result = DeviceUpdateResult.Success;
			}
			else
			{
				// A failed write is only reported here; Result is not set to Success.
				if (Context.ProgressReporter != null)
				{
					NullableIntHelper.ResetValue(ref progressValue);
					Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error,
						Resources.FailedToSetDateOrTimeString, progressValue));
				}
			}
			Context.ChangeState(LoadedConfigurationHolder.Configuration);
		}
	}
}
