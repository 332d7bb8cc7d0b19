/*
 * Sets a table row and column on the device, then is polled until the column register reports an
 * end code. The constructor writes TBL_TRW and TBL_CLMN at once, so building the step starts the
 * device action. Process only reads TBL_CLMN back and maps the value it reads to Ok, TIMEOUT or
 * AGAIN.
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
/// Library: TableColumnStep
/// </summary>
internal class TableColumnStep : DeviceStep {

	/// <summary>
	/// Initializes a new instance of the <see cref="TableColumnStep"/> class.
	/// </summary>
	/// <param name="context">The context.</param>
	/// <param name="row">The row.</param>
	/// <param name="column">The column.</param>
	public TableColumnStep(IProcessContext context, int row, int column) : base() {
		_column = column;
		if(context.Log.IsEnabled(LogLevel.Debug)) {
			context.Log.LogDebug("Setting desired row to {0}", row);
		}
		context.DeviceHelper.Device.WriteValueAsDouble(DeviceStep.TBL_TRW, row);
		if(context.Log.IsEnabled(LogLevel.Debug)) {
			context.Log.LogDebug("Setting desired column to {0}", _column);
		}
		context.DeviceHelper.Device.WriteValueAsDouble(DeviceStep.TBL_CLMN, _column);
		// Deadline in DateTime ticks, set five seconds after construction rather than after the
		// first Process call.
		_readRqTimeout = DateTime.Now.AddSeconds(5).Ticks;

	}

	private int _column;

	private long _readRqTimeout = 0;

	public override ProcessResult Process(IProcessContext context) {
		int v = (int)context.DeviceHelper.Device.ReadValueAsDouble(DeviceStep.TBL_CLMN, true);
		if(context.Log.IsEnabled(LogLevel.Debug)) {
			context.Log.LogDebug("Column is {0}", v);
		}
		if(v != _column) {
			// A read of 0 ends the step with Ok. A read of -1 is logged as an error and reported
			// as TIMEOUT.
			if(v == 0) {
				return ProcessResult.Ok;
			}
			else if(v == -1) {
				context.Log.LogError("Error setting column to {0}", _column);
				return ProcessResult.TIMEOUT;
			}

		}
		else if(DateTime.Now.Ticks > _readRqTimeout) {
			return ProcessResult.TIMEOUT;
		}
		return ProcessResult.AGAIN;
	}
}
}
