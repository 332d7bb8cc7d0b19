using System;
using Ixnemex.Core.Models;
using Ixnemex.LFC.Properties;

namespace DeviceUpdate
{
	/// <summary>
	/// Update step that, after new main firmware, changed config files or a motor data fault,
	/// resets the device to defaults and then moves on to SetDateAndTimeState; any failure ends the
	/// run without setting a result.
	/// </summary>
	internal class SetDefaultValuesState : UpdateStepBase
	{
		internal SetDefaultValuesState(DeviceUpdateRunner p) : base(p)
		{ }

		internal override String StepName
		{
			get
			{
				return Resources.DeviceUpdateStateProgressSetDefaultValues;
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

			// Connection is checked only once, before any device call; a drop later in the step
			// shows up only as a failed call below.
			if (!Context.IsDeviceConnected)
			{
				if (Context.ProgressReporter != null)
				{
					NullableIntHelper.ResetValue(ref progressValue);
					Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error,
						Resources.DeviceConnectionLostString, progressValue));
				}
				// Leaving through LoadedConfigurationHolder.Configuration ends the run here
				// without setting Context.Result, so the run is not reported as a success.
				Context.ChangeState(LoadedConfigurationHolder.Configuration);
				return;
			}

			// if refrigerant is changed in device, update refrigerant code in devic
			bool consolidateRefrigerantInDevice = Context.DeviceUpdateInfo.ConsolidateRefrigerantInDevice();

			// if new firmware, update datalog or
			// if there are config files to be updated
			// update device registerss
			if (newFirmwareHasBeenLoaded() ||
				configFilesHaveBeenUpdated() ||
				Context.DeviceUpdateInfo.HasMotorDataFault)
			{
				// if new firmware is loaded, then update datalog
				if (newFirmwareHasBeenLoaded())
				{
					// report progress
					if (Context.ProgressReporter != null)
					{
						NullableIntHelper.ResetValue(ref progressValue);
						Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Info,
							Resources.NewFirmwareUpdatingDatalogString, progressValue));
					}

					// try to update datalog
					if (!Context.DeviceUpdateInfo.UpdateDataLog())
					{
						// report failure
						if (Context.ProgressReporter != null)
						{
							NullableIntHelper.ResetValue(ref progressValue);
							Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error,
								Resources.FailedToUpdateDatalogString, progressValue));
						}

						Context.ChangeState(LoadedConfigurationHolder.Configuration);
						return;
					}
				}

				// update registers
				// report progress
				if (Context.ProgressReporter != null)
				{
					NullableIntHelper.ResetValue(ref progressValue);
					Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Info,
						Resources.ResettingRegistersFormatStr, progressValue));
				}

				// try to update device registers
				if (Context.DeviceUpdateInfo.ResetConfigRegisters())
				{
					// Runs only after a successful reset; its return value is ignored, so a failed
					// post check does not stop the step.
					Context.DeviceUpdateInfo.PostCheckConfigRegisters();
				}
				else
				{
					// report failure
					if (Context.ProgressReporter != null)
					{
						NullableIntHelper.ResetValue(ref progressValue);
						Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error,
							Resources.FailedToUpdateRegistersString, progressValue));
					}

					Context.ChangeState(LoadedConfigurationHolder.Configuration);
					return;
				}

				// reset modules
				// report progress
				if (Context.ProgressReporter != null)
				{
					NullableIntHelper.ResetValue(ref progressValue);
					Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Info,
						Resources.ResettingDeviceModules, progressValue));
				}

				// try to reset device modules
				if (!(Context.DeviceUpdateInfo.ResetDeviceModules()))
				{
					// report failure
					if (Context.ProgressReporter != null)
					{
						NullableIntHelper.ResetValue(ref progressValue);
						Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error,
							Resources.FailedToResetDeviceModule, progressValue));
					}

					Context.ChangeState(LoadedConfigurationHolder.Configuration);
					return;
				}

				// if new firmware is loaded, then clear exception log
				if (newFirmwareHasBeenLoaded())
				{
					// report progress
					if (Context.ProgressReporter != null)
					{
						NullableIntHelper.ResetValue(ref progressValue);
						Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Info,
							Resources.NewFirmwareClearingExceptionLogString, progressValue));
					}

					// try to clear exception log
					if (!(Context.DeviceUpdateInfo.ClearExceptionLog()))
					{
						// report failure
						if (Context.ProgressReporter != null)
						{
							NullableIntHelper.ResetValue(ref progressValue);
							Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error,
								Resources.FailedToClearExceptionLogString, progressValue));
						}

						Context.ChangeState(LoadedConfigurationHolder.Configuration);
						return;
					}
				}
			}
			else
			{
				// report there were nothing updated, ie nothing to reset
				if (Context.ProgressReporter != null)
				{
					NullableIntHelper.ResetValue(ref progressValue);
					Context.ProgressReporter.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Info,
						Resources.NoParameterValuesToResetString, progressValue));
				}
			}
			// go to state SetDateAndTime
			Context.ChangeState(new SetDateAndTimeState(Context));
		}

		/// <summary>
		/// A new main firmware version loaded if new and existing firmware versions for main module is not the same.
		/// </summary>
		private Boolean newFirmwareHasBeenLoaded()
		{
			// Both dictionaries are indexed by MainModuleName, so each must hold an entry for the
			// main module or the indexer throws.
			return FirmwareVersionComparer2.IsDifferent(
				Context.DeviceUpdateInfo.NewFirmwareVersions[Context.DeviceUpdateInfo.MainModuleName],
				Context.DeviceUpdateInfo.ExistingFirmwareVersions[Context.DeviceUpdateInfo.MainModuleName]);
		}

		/// <summary>
		/// Configaration files have been updated if the DeviceConfigFilesToUpdate dictionary contains enteries.
		/// </summary>
		private Boolean configFilesHaveBeenUpdated()
		{
			// Any entry counts, so an empty dictionary means no config files are pending.
			return (Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate.Count > 0);
		}
	}
}
