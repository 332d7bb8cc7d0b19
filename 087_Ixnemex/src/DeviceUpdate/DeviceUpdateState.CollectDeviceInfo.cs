/*
 * Reads the current value of each register listed in the runner's update info, connecting to the
 * device first if needed, as one step of a device update run. Each key in
 * ExistingDeviceRegisterValues is read through the runner and its value is written back under the
 * same key. A failed connection, a cancellation or no successful reads sets
 * LoadedConfigurationHolder.Configuration as the runner's next state; otherwise the runner moves
 * on to AnalyzeDeviceState.
 */
using Ixnemex.Core.Models;
using Ixnemex.LePack;
using Ixnemex.LFC.Properties;
using System;
using System.Linq;

namespace DeviceUpdate
{
#nullable disable
    internal class DeviceInfoCollectionStep : UpdateStepBase
    {
        internal DeviceInfoCollectionStep(DeviceUpdateRunner context) : base(context)
        {
        }

        internal override string StepName { get => Resources.DeviceUpdateStateProgressCollectDeviceInfo; }

        internal override void Execute()
        {
            this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Level1, ProgressSeverity.Information, string.Format(Resources.DeviceUpdateStateProgressFormatString, this.StepName)));


            // Connecting is tried only once, and IsDeviceConnected is checked again afterwards
            // because ConnectDevice returns no result.
            if (!this.Context.IsDeviceConnected)
            {
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Level2, ProgressSeverity.Normal, Resources.ConnectingString));
                this.Context.ConnectDevice();
                if (!this.Context.IsDeviceConnected)
                {
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Level2, ProgressSeverity.Critical, Resources.DeviceConnectFailedString));
                    this.Context.ChangeState(LoadedConfigurationHolder.Configuration);
                    return;
                }
            }


            // get existing device register values
            var dget = this.Context.DeviceUpdateInfo.ExistingDeviceRegisterValues.Keys.ToArray();
            int readCount = 0;
            // The loop walks a copied array of keys while writing values back into the dictionary
            // those keys came from.
            for (int i = 0; i < dget.Length; i++)
            {
                string deviceRegister = dget[i];
                // Cancellation is checked before each read, so values already read stay in the
                // dictionary when the step stops early.
                if (this.Context.CancelToken.IsCancellationRequested)
                {
                    this.Context.ChangeState(LoadedConfigurationHolder.Configuration);
                    return;
                }
                try
                {
                    object value = this.Context.ReadRegister(deviceRegister);
                    this.Context.DeviceUpdateInfo.ExistingDeviceRegisterValues[deviceRegister] = value;
                    readCount++;
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Level2, ProgressSeverity.Verbose, string.Format(Resources.GotRegisterValueFormatStr, deviceRegister, value ?? "(null)")));
                }
                catch (Exception ex)
                {
                    // A failed read is only reported, that entry keeps its previous value, and the
                    // loop goes on to the next register.
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Level4, ProgressSeverity.Warning, ex.Message));
                }
            }

            // This counts successful reads, so the branch is taken when no register could be read
            // or there were no registers to read at all.
            if (readCount < 1)
            {
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Level2, ProgressSeverity.Critical, Resources.FailedGettingRegisterValuesString));
                this.Context.ChangeState(LoadedConfigurationHolder.Configuration);
                return;
            }

            // One successful read is enough to get here, for example 1 of 5 registers.
            this.Context.ChangeState(new AnalyzeDeviceState(this.Context));
        }
    }
#nullable enable
}
