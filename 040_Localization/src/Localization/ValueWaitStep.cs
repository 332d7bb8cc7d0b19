/*
 * Runs the toggle sequence with value 14, then waits up to ten seconds for @H_TOOLS_CHECK_STATE to
 * read 0, 10 or 15.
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
/// Library: ValueWaitStep
/// </summary>
internal class ValueWaitStep : ToggleWriteStep {

	/// <summary>
	/// Initializes a new instance of the <see cref="ValueWaitStep"/> class.
	/// </summary>
	/// <param name="context">The context.</param>
	public ValueWaitStep(IProcessContext context) : base(context, 14) {
		_checkState = context.DeviceHelper.Device.FindValueInfo("@H_TOOLS_CHECK_STATE");
	}

	/// <summary>
	/// These fields are separate from the private fields of the base step. _end here is the
	/// ten-second check deadline.
	/// </summary>
	private long _end = 0;

	private int _state = 0;

	private ValueInfo _checkState;

	public override ProcessResult Process(IProcessContext context) {
		if(_state == 0) {
			// The base sequence is polled only while _state is 0. Once it gives Ok, its
			// five-second deadline no longer applies.
			ProcessResult r = base.Process(context);
			if(r != ProcessResult.Ok) {
				return r;
			}
			_end = DateTime.Now.AddSeconds(10).Ticks;
			_state++;
		}
		else if(_state == 1) {
			if(DateTime.Now.Ticks > _end) {
				return ProcessResult.TIMEOUT;
			}
			double v = context.DeviceHelper.Device.ReadValueAsDouble(_checkState, true);
			if(context.Log.IsEnabled(LogLevel.Debug)) {
				context.Log.LogDebug("Check state is {0}", v);
			}
			if(v == 0 || v == 10 || v == 15) {
				return ProcessResult.Ok;
			}
		}
		return ProcessResult.AGAIN;
	}
}
}
