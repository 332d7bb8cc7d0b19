/*
 * Walks two tables and three columns on the device and reads the Modbus registers that belong to
 * each table and column pair. Process is a small state machine: it first drives the current
 * sub-step to Ok, then picks the next one. The sub-steps run in the order select table, set
 * column, read registers. With tables 1 and 2 and columns 1 to 3, that makes six reads, after
 * which TBL_BUSY is cleared and Ok is returned.
 */
using System;
using System.Windows;
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;
using Ixnemex.Device;
using Ixnemex.IO;
using Ixnemex.Mapping.Utils;
using Microsoft.Extensions.Logging;
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;

namespace Localization {
/// <summary>
/// Library: TableReadStep
/// </summary>
internal class TableReadStep : DeviceStep {

	/// <summary>
	/// Initializes a new instance of the <see cref="TableReadStep"/> class.
	/// </summary>
	/// <param name="context">The context.</param>
	public TableReadStep(IProcessContext context) : base() {
		_automata = new BusyWaitStep(context);
	}

	private IStateProcessor _automata;

	private int _state = 0;

	private int _table = 1;

	private int _row = 1;

	public override ProcessResult Process(IProcessContext context) {
		if(_automata != null) {
			ProcessResult r = _automata.Process(context);
			// Any result other than Ok, such as AGAIN or TIMEOUT, is passed up unchanged, so the
			// same sub-step is polled again on the next call.
			if(r != ProcessResult.Ok) {
				return r;
			}
		}
		_automata = StateProcessorHolder.CurrentStateProcessor;
		if(_state == 0) {
			_automata = new TableSelectStep(context, _table);
			_state++;
		}
		else if(_state == 1) {
			// The row register gets 0, and the column register gets the current _row counter.
			_automata = new TableColumnStep(context, 0, _row);
			_state++;
		}
		else if(_state == 2) {
			string[] regs = RefrigerantLookup.GetRegistersForTableColumn(_table, _row);
			// Create register info:
			Ixnemex.Communication.Modbus.ModbusRegisterInfo[] regdef = context.MPRegisters.Where(ri => regs.Contains(ri.Id)).ToArray();
			var chunks = Ixnemex.Communication.Modbus.ModbusDevice.SplitToReadRequests(
				regdef,
				250);
			foreach(Ixnemex.Communication.Modbus.ModbusRegisterInfo[] chunk in chunks) {
				(context.DeviceHelper.Device as Ixnemex.Communication.Modbus.ModbusDevice).ReadRegisterChunk(chunk);
			}
			// The register values are read back here only to log them at debug level.
			if(context.Log.IsEnabled(LogLevel.Debug)) {
				foreach(var ri in regdef) {
					Ixnemex.Communication.Modbus.ModbusRegisterValue val = (context.DeviceHelper.Device as Ixnemex.Communication.Modbus.ModbusDevice).GetModbusRegisterValue(ri.Id);
					context.Log.LogDebug("{0} = {1}", ri.Id, val.Content.ToString());
				}
			}
			_row++;
			// Example: after the read with _row 3 the counter becomes 4, so the table advances.
			// Once _table reaches 3 the loop ends.
			if(_row < 4) {
				_state--;
			}
			else {
				_table++;
				if(_table < 3) {
					_row = 1;
					_state = 0;
				}
				else {
					context.DeviceHelper.Device.WriteValueAsDouble(DeviceStep.TBL_BUSY, 0);
					return ProcessResult.Ok;
				}
			}
		}
		return ProcessResult.AGAIN;
	}
}
}
