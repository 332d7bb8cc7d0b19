using System;
using System.Collections.Generic;
using Ixnemex.Best.VariSpeed.BrataLor.Alarms;
using Ixnemex.Best.VariSpeed.Datalog;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
	/// <summary>
	/// Live-log alarm detection of the drive: P005.00 holds the current unit error state (65 while
	/// tripped, as the alarm manager reads it), P005.01 the latest error code of the history.
	/// </summary>
	public class LivelogBrataLorAlarmDetectionDecorator : LivelogVarispeedAlarmDetectionDecorator
	{
		private const string UnitErrorCodeId = "P005.00";
		private const string LatestAlarmId = "P005.01";
		private const int TrippedUnitErrorCode = 65;

		public LivelogBrataLorAlarmDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes)
			: base(livelog, decoratee, alarmTypes)
		{
		}

		protected override bool IsTripStatusValueSupportedAsTimeChangeOnly => false;

		protected override bool GetDriveTrippedStatusFromValue(TemporalNamedValue value, out bool isTripped)
		{
			isTripped = false;
			if (value?.Id != UnitErrorCodeId)
			{
				return false;
			}
			try
			{
				isTripped = Convert.ToInt32(value.Value) == TrippedUnitErrorCode;
				return true;
			}
			catch
			{
				return false;
			}
		}

		protected override bool IsValueIdLatestAlarm(string valueId)
		{
			return valueId == LatestAlarmId;
		}

		protected override bool IsAlarmActive(int deviceErrorCode)
		{
			return BrataLorAlarm.IsAlarmActive(deviceErrorCode);
		}

		public class Factory : ILivelogAlarmDetectionDecoratorFactory
		{
			protected readonly IEnumerable<AlarmType> _alarmTypes;

			public Factory(IEnumerable<AlarmType> alarmTypes)
			{
				_alarmTypes = alarmTypes;
			}

			public LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog)
			{
				return new LivelogBrataLorAlarmDetectionDecorator(livelog, livelog, _alarmTypes);
			}
		}
	}
}
