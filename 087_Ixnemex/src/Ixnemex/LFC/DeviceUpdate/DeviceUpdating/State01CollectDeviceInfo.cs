/*
 * Connects to the device if needed, then reads every register whose name is a key of
 * ExistingDeviceRegisterValues and writes each value back under its name. Each read is tried on
 * its own, so a failing register only produces a warning. The state moves to State02AnalyzeInput
 * when at least one read succeeded. It passes null to SetState on a connection failure, on
 * cancellation or when no read succeeded.
 */
using Ixnemex.Core.Models;
using System;
using System.Linq;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    internal class State01CollectDeviceInfo : State
    {
        internal override string StateProgressText => Properties.Resources.DeviceUpdateStateProgressCollectDeviceInfo;

        internal State01CollectDeviceInfo(StateContext context) : base(context) { }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(
                    new ProgressInfo(
                        ProgressLevel.DeviceUpdateState,
                        ProgressSeverity.Info,
                        string.Format(Properties.Resources.DeviceUpdateStateProgressFormatString, StateProgressText)
                        )
                    );

            // Connection is tried only once; if IsDeviceConnected is still false after
            // ConnectDevice, the state stops here.
            if (!Context.IsDeviceConnected)
            {

                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Debug, Properties.Resources.ConnectingString));
                Context.ConnectDevice();

                if (!Context.IsDeviceConnected)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Error, Properties.Resources.DeviceConnectFailedString));
                    Context.SetState(null);
                    return;
                }
            }

            int readCount = 0;

            // The keys are copied to an array because the loop writes values into the same
            // collection it takes the names from.
            foreach (string regName in Context.DeviceUpdateInfo.ExistingDeviceRegisterValues.Keys.ToArray())
            {
                // Cancellation is checked before each read, so values read earlier stay stored
                // when the state stops.
                if (Context.CancellationToken.IsCancellationRequested)
                {
                    Context.SetState(null);
                    return;
                }

                try
                {
                    var value = Context.GetRegisterValue(regName);
                    Context.DeviceUpdateInfo.ExistingDeviceRegisterValues[regName] = value;
                    readCount++;

                    // A null value is shown as (null) and still counts as a successful read.
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Undefined, string.Format(Properties.Resources.GotRegisterValueFormatStr, regName,value ?? "(null)")));
                }
                catch (Exception ex)
                {
                    // Example: with three names where two reads throw, readCount ends at 1 and the
                    // state still advances.
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateDetail, ProgressSeverity.Warning, ex.Message));
                }
            }

            // This checks how many reads succeeded, so it fails when no register could be read
            // or no names were listed at all.
            if (readCount < 1)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Error, Properties.Resources.FailedGettingRegisterValuesString));
                Context.SetState(null);
                return;
            }

            Context.SetState(new State02AnalyzeInput(Context));
        }
    }
}
