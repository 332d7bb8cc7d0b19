using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;
using Microsoft.Extensions.Logging;

namespace Localization
{
    /// <summary>
    /// Single responsibility class that updates the Access Control Identifiers (ACID).
    /// </summary>
    internal class TableWriteStep : DeviceStep
    {
        // steps in this activity
        private const int StepSelectTable = 0;
        private const int StepSelectColumn = 1;
        private const int StepWriteColumn = 2;
        private const int StepNextColumn = 3;
        private const int StepDisableBurning = 4;
        private const int StepEnableBurning = 5;

        // internal workings
        private IStateProcessor subActivity; // current subActivity
        private List<Value> writeValues;  // used for each write
        private int progress = 4;      // progress in this activity
        private int currentTable = 1;      // current table
        private int currentColumn = 1;      // current column
        private readonly List<Value> accessControlIdentifiers = new List<Value>(); // accessControlIdentifiers

        /// <summary>
        /// Initializes a new instance of the <see cref="TableWriteStep"/> class.
        /// </summary>
        /// <param name="context">The process context.</param>
        /// <param name="values">The access control identifiers to write.</param>
        public TableWriteStep(IProcessContext context, List<Value> values)
        {
            this.accessControlIdentifiers.AddRange(values);
            // Every run starts by waiting on BusyWaitStep before the sequence below begins.
            this.subActivity = new BusyWaitStep(context);
        }

        /// <summary>
        /// Processes this activity according to the current state and determines the state of the next step. 
        /// </summary>
        /// <returns>The new status of this activity.</returns>
        public override ProcessResult Process(IProcessContext context)
        {
            // With no sub-activity pending, the sequence step runs directly with result Ok.
            var result = ProcessResult.Ok;
            if (subActivity != null)
            {
                result = subActivity.Process(context);
                switch (result)
                {
                    // Ok ends the wait and advances the sequence. ERROR is passed up, so a failed
                    // sub-activity stops the table write.
                    case ProcessResult.Ok:
                        break;

                    case ProcessResult.ERROR:
                        return result;

                    // Any other result, such as AGAIN, is passed up unchanged and the same
                    // sub-activity runs again on the next call.
                    default:
                        return result;
                }
            }

            // Cleared here so a finished sub-activity is not run again. A branch below may set a
            // new one.
            subActivity = null;

            // do a number of things in sequence - this is not an explicit state diagram
            if (progress == 4)
            {
                // disable burning 
                subActivity = new ValueWaitStep(context);
                // Order is 4, then 0, 1, 2, 3 repeated per column and table, then 5. Each step
                // waits for the sub-activity it creates.
                progress = 0;
            }
            else
             if (progress == 0)
            {
                // copy element table to the device - first column (A,1) of table
                writeValues = (accessControlIdentifiers
                    .Where(value => RefrigerantLookup.GetTableForRegister(value.Information.Id) == currentTable)
                    .Where(candidate => RefrigerantLookup.GetColumnForRegister(candidate.Information.Id) == currentColumn)
                    .ToList());
                // The filter matches the one in step 1. Step 1 recomputes it after the column
                // changes, so step 2 always sees the current column.
                subActivity = new TableSelectStep(context, currentTable);

                progress = 1;
            }
            else
             if (progress == 1)
            {
                // copy element table to the device - second column (B,2) of table
                writeValues = (accessControlIdentifiers
                    .Where(value => RefrigerantLookup.GetTableForRegister(value.Information.Id) == currentTable)
                    .Where(candidate => RefrigerantLookup.GetColumnForRegister(candidate.Information.Id) == currentColumn)
                    .ToList());
                // Step 3 loops back here for columns 2 and 3, so the column is selected again for
                // each new column.
                subActivity = new TableColumnStep(context, 0, currentColumn);

                progress = 2;
            }
            else
             if (progress == 2)
            {
                // send the ACIDs of the table to the devices 
                if (context.Log.IsEnabled(LogLevel.Debug))
                {
                    foreach (var value in writeValues)
                    {
                        context.Log.LogDebug("ACI {Id} = {Content}", value.Information.Id, value.Content.ToString());
                    }
                }

                // Skip the write when no supplied identifier maps to this table and column.
                if (writeValues.Count > 0)
                {
                    context.DeviceHelper.Device.WriteValues(writeValues.ToArray(), null);
                }

                // Every register of the column is written. Registers without a supplied value get
                // the device's current value, so the whole column goes out.
                string[] registers = RefrigerantLookup.GetRegistersForTableColumn(currentTable, currentColumn);
                {
                    for (int i = 0; i < registers.Length; i++)
                    {
                        // check that the activity has been sent (i.e. it is not in the list just sent), then send
                        {
                            // assign local variables for closure law sake
                            var reg = registers[i];

                            // A register already written from the supplied list is skipped, so no
                            // register is sent twice.
                            if (!writeValues.Any(value => value.Information.Id == reg))
                            {
                                ModbusRegisterValue registerValue = ModbusDeviceTryCast.TryCast(context.DeviceHelper.Device).GetModbusRegisterValue(reg);
                                if (context.Log.IsEnabled(LogLevel.Debug))
                                {
                                    context.Log.LogDebug("Write ACID {Id} = {Content}", reg, registerValue);
                                }

                                context.DeviceHelper.Device.WriteValue(registerValue);
                            }
                        }
                    }

                    subActivity = new ColumnRegisterStep(context, currentTable, currentColumn);
                    // ColumnRegisterStep is waited on before the column advances.
                    progress = 3;
                }
            }
            else 
            if (progress == 3)
            {
                currentColumn++;
                // Columns run 1 to 3. The fourth increment ends the table.
                if (currentColumn < 4)
                {
                    // do the next column
                    progress = 1;
                }
                else
                {
                    // done with this table. Move to next
                    currentTable++;
                    // Tables run 1 and 2, which gives 6 columns in all.
                    if (currentTable < 3)
                    {
                        // now write the next table , start with column 1
                        currentColumn = 1;
                        // A new table goes back to step 0 so TableSelectStep selects it.
                        progress = 0;
                    }
                    else
                    {
                        // done with all tables - continue
                        progress = 5;
                        // Step 5 runs after this ToggleWriteStep completes.
                        subActivity = new ToggleWriteStep(context, 15.0);
                    }
                }
            }
            else if (progress == 5)
            {
                // re-enable burning 
                context.DeviceHelper.Device.WriteValueAsDouble(TBL_BUSY, 0);
                // Ok is returned only here, after TBL_BUSY is set to 0.
                return ProcessResult.Ok;
            }

            return ProcessResult.AGAIN;
        }
    }
}
