/*
 * Pulses the @H_TOOLS_INPUT value: it clears the value, waits to read 0, writes the toggle value,
 * waits to read that back, holds it for two seconds and clears it again. Process runs these as
 * states 0 to 2 under one five-second deadline set in the constructor. The value is cleared on
 * success and on timeout.
 */
using System;
using System.Threading;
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
/// Library: ToggleWriteStep
/// </summary>
internal class ToggleWriteStep : DeviceStep {

	/// <summary>
	/// Initializes a new instance of the <see cref="ToggleWriteStep"/> class.
	/// </summary>
	/// <param name="context">The context.</param>
	/// <param name="toggleVal">The toggle value.</param>
	public ToggleWriteStep(IProcessContext context, double toggleVal) : base() {
		_valToggle = toggleVal;
		_back = context.DeviceHelper.Device.FindValueInfo("@H_TOOLS_INPUT");
		if(context.Log.IsEnabled(LogLevel.Debug)) {
			context.Log.LogDebug("Setting back");
		}
		context.DeviceHelper.Device.WriteValueAsDouble(_back, 0);
		// All states share this deadline, including the hold. Because the hold takes two seconds,
		// the read-back must be seen within about three seconds of construction, or the timeout
		// fires first.
		_end = DateTime.Now.AddSeconds(5).Ticks;

	}

	private long _end;

	private long _delay;

	private int _state = 0;

	private double _valToggle;

	private ValueInfo _back;

	public override ProcessResult Process(IProcessContext context) {
		if(DateTime.Now.Ticks > _end) {
			// Clearing on timeout leaves the input at 0, whatever state was reached.
			context.DeviceHelper.Device.WriteValueAsDouble(_back, 0);
			if(context.Log.IsEnabled(LogLevel.Debug)) {
				context.Log.LogDebug("Timeout waiting for set to {0}", _state);
			}
			return ProcessResult.TIMEOUT;
		}
		if(_state == 0) {
			double v = context.DeviceHelper.Device.ReadValueAsDouble(_back, true);
			if(context.Log.IsEnabled(LogLevel.Debug)) {
				context.Log.LogDebug("Toggle value was {0}", v);
			}
			// The toggle value is written only after the cleared value reads back as 0.
			if(v == 0) {
				if(context.Log.IsEnabled(LogLevel.Debug)) {
					context.Log.LogDebug("Setting toggle to {0}", _valToggle);
				}
				context.DeviceHelper.Device.WriteValueAsDouble(_back, _valToggle);
				_state++;
			}
		}
		else if(_state == 1) {
			double v = context.DeviceHelper.Device.ReadValueAsDouble(_back, true);
			if(context.Log.IsEnabled(LogLevel.Debug)) {
				context.Log.LogDebug("Toggle value was {0}", v);
			}
			if(v == _valToggle) {
				_delay = DateTime.Now.AddSeconds(2).Ticks;
				_state++;
			}
			else {
				if(context.Log.IsEnabled(LogLevel.Debug)) {
					context.Log.LogDebug("Resetting toggle to {0}", _valToggle);
				}
				context.DeviceHelper.Device.WriteValueAsDouble(_back, _valToggle);
			}
		}
		else if(_state == 2) {
			if(DateTime.Now.Ticks > _delay) {
				if(context.Log.IsEnabled(LogLevel.Debug)) {
					context.Log.LogDebug("Setting back");
				}
				context.DeviceHelper.Device.WriteValueAsDouble(_back, 0);
				return ProcessResult.Ok;
			}
		}
		return ProcessResult.AGAIN;
	}
}
}
