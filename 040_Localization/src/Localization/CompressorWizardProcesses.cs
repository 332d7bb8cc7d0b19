/*
 * Two polled device steps, each driven by repeated Process calls that return AGAIN until the step
 * finishes with Ok, TIMEOUT or ERROR. BusyWaitStep works through the TBL_BUSY value and
 * ColumnRegisterStep through TBL_CLMN, both on the device reached through context.DeviceHelper.
 * Each keeps a deadline in DateTime ticks, set five seconds ahead, and every poll checks it first.
 * ColumnRegisterStep also resets the table's column registers and tries once more when the device
 * reports -1.
 */
using Ixnemex.Core.Data;
using Ixnemex.Device;
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using Microsoft.Extensions.Logging;

namespace Localization
{
    class BusyWaitStep : DeviceStep
    {
        /// <summary>
        /// The deadline is taken when the step is built, not on its first poll, so any delay before
        /// polling starts shortens the five-second window.
        /// </summary>
        private long deadline;

        public BusyWaitStep(IProcessContext context)
        {
            this.deadline = System.DateTime.Now.AddSeconds(5).Ticks;
        }

        public override ProcessResult Process(IProcessContext context)
        {
            if (System.DateTime.Now.Ticks > this.deadline)
            {
                return ProcessResult.TIMEOUT;
            }

            // The double read is cast to int, so a fractional value is truncated before the
            // comparisons below.
            int busy = (int)context.DeviceHelper.Device.ReadValueAsDouble(DeviceStep.TBL_BUSY, true);
            if (context.Log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
            {
                context.Log.LogDebug("BUSY flag is {busy}", busy);
            }

            // A read of 0 writes 10 and returns AGAIN. The next poll then returns Ok once it reads
            // 10 back; any other value just keeps polling until the deadline.
            if (busy == 0)
            {
                if (context.Log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                {
                    context.Log.LogDebug("writing flash write command: {cmd}", 10);
                }
                context.DeviceHelper.Device.WriteValueAsDouble(DeviceStep.TBL_BUSY, 10);
            }
            else if (busy == 10)
            {
                return ProcessResult.Ok;
            }

            return ProcessResult.AGAIN;
        }
    }

    class ColumnRegisterStep : DeviceStep
    {
        private long deadline;
        private int table;
        private int column;
        /// <summary>
        /// Starts at 0 and counts the reset-and-rewrite cycles, so at most one retry is made.
        /// </summary>
        private int retries;

        public ColumnRegisterStep(IProcessContext context, int table, int column)
        {
            this.table = table;
            this.column = column;

            if (context.Log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
            {
                context.Log.LogDebug("writing flash write command: {cmd}");
            }
            // Writing -2 starts the device operation as soon as the step is built; Process only
            // watches the result.
            context.DeviceHelper.Device.WriteValueAsDouble(DeviceStep.TBL_CLMN, -2);
            this.deadline = System.DateTime.Now.AddSeconds(5).Ticks;
        }

        public override ProcessResult Process(IProcessContext context)
        {
            if (System.DateTime.Now.Ticks > this.deadline)
            {
                return ProcessResult.TIMEOUT;
            }

            int result = (int)context.DeviceHelper.Device.ReadValueAsDouble(DeviceStep.TBL_CLMN, true);
            if (context.Log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
            {
                context.Log.LogDebug("result {res}", result);
            }

            // A result of -1 is a reported write failure. The first one triggers a retry; a second
            // -1 ends the step with ERROR.
            if (result == -1)
            {
                if (this.retries == 0)
                {
                    context.Log.LogError("Row {t} column {r} write error", this.table, this.column);
                    // Every register mapped to this table and column is cleared, with an empty
                    // string for String-typed registers and 0 for all others, before the command
                    // is rewritten.
                    string[] registers = RefrigerantLookup.GetRegistersForTableColumn(this.table, this.column);
                    for (int i = 0; i < registers.Length; i++)
                    {
                        string reg = registers[i];
                        ValueInfo val = context.DeviceHelper.Device.FindValueInfo(reg);
                        ModbusRegisterValue mrv;
                        if (val.Type.Name.Equals("String", System.StringComparison.OrdinalIgnoreCase))
                        {
                            mrv = new ModbusRegisterValue(val as ModbusRegisterInfo, string.Empty);
                        }
                        else
                        {
                            mrv = new ModbusRegisterValue(val as ModbusRegisterInfo, 0d);
                        }
                        context.DeviceHelper.Device.WriteValue(mrv);
                    }

                    if (context.Log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                    {
                        context.Log.LogDebug("writing flash write command: {cmd}");
                    }
                    // Rewriting -2 and pushing the deadline five seconds further lets the retry
                    // run with a full window.
                    context.DeviceHelper.Device.WriteValueAsDouble(DeviceStep.TBL_CLMN, -2);
                    this.deadline = System.DateTime.Now.AddSeconds(5).Ticks;
                    this.retries++;
                }
                else
                {
                    context.Log.LogError("No retries on write problem left");
                    return ProcessResult.ERROR;
                }
            }
            else if (result == 0)
            {
                return ProcessResult.Ok;
            }

            // Any result other than -1 or 0 means the device is still working, so the caller
            // should poll again.
            return ProcessResult.AGAIN;
        }
    }
}
