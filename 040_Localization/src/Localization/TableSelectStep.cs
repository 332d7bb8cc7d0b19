/*
 * Selects a table on the device and waits until the device reports it. The constructor writes the
 * number to TBL_TBL, and each Process call reads the register back. A match gives Ok; otherwise
 * the result is AGAIN until five seconds after construction, then TIMEOUT.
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

namespace Localization {
/// <summary>
/// Library: TableSelectStep
/// </summary>
internal class TableSelectStep : DeviceStep {

	/// <summary>
	/// Initializes a new instance of the <see cref="TableSelectStep"/> class.
	/// </summary>
	/// <param name="context">The context.</param>
	/// <param name="tableNr">The table nr.</param>
	public TableSelectStep(IProcessContext context, int tableNr) : base() {
		_desiredTable = tableNr;
		if(context.Log.IsEnabled(LogLevel.Debug)) {
			context.Log.LogDebug("Setting desired table to {0}", tableNr);
		}
		context.DeviceHelper.Device.WriteValueAsDouble(DeviceStep.TBL_TBL, tableNr);
		_readRqTimeout = DateTime.Now.AddSeconds(5).Ticks;

	}

	private int _desiredTable;

	private long _readRqTimeout = 0;

	public override ProcessResult Process(IProcessContext context) {
		int v = (int)context.DeviceHelper.Device.ReadValueAsDouble(DeviceStep.TBL_TBL, true);
		if(context.Log.IsEnabled(LogLevel.Debug)) {
			context.Log.LogDebug("Table is {0}", v);
		}
		// The match is checked before the deadline, so a correct read-back that arrives late still
		// counts as Ok.
		if(v == _desiredTable) {
			return ProcessResult.Ok;
		}
		if(DateTime.Now.Ticks > _readRqTimeout) {
			return ProcessResult.TIMEOUT;
		}
		return ProcessResult.AGAIN;
	}
}
}
