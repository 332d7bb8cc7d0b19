/*
 * Adapts Varispeed livelog alarm detection to this drive. The trip flag comes from one named
 * value, tested with mask 8. Latest-alarm values are recognised by a second string-table name, and
 * an alarm counts as active by DorreviaAlarm's nonzero-code rule. The nested Factory keeps the
 * alarm types and builds a decorator that uses the same livelog as both livelog and decoratee.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Best.VariSpeed.Dorrevia.Alarms;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;
// using Ixnemex.Datalog.Extensions; (no such namespace in this version)
// using Ixnemex.Datalog.Util; (no such namespace in this version)
using Ixnemex.Best.VariSpeed.Datalog;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Datalog
{
	public class LivelogDorreviaAlarmDetectionDecorator : LivelogVarispeedAlarmDetectionDecorator
	{
		public LivelogDorreviaAlarmDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes)
			: base(livelog, decoratee, alarmTypes)
		{
		}

		protected override bool IsTripStatusValueSupportedAsTimeChangeOnly
		{
			get
			{
				return false;
			}
		}

		protected override bool GetDriveTrippedStatusFromValue(TemporalNamedValue value, out bool isTripped)
		{
			isTripped = false;
			bool result;
			// A false result means the value is not a trip status. A true result means isTripped
			// carries the status. For example, 12 & 8 = 8 means tripped, and 4 & 8 = 0 means not
			// tripped.
			if (StringInequality.AreNotEqual(((value != null) ? value.Id : null), StringTable.GetString(17289)))
			{
				result = false;
			}
			else
			{
				try
				{
					isTripped = ((Convert.ToInt32(value.Value) & 8) > 0);
					result = true;
				}
				catch
				{
					result = false;
				}
			}
			return result;
		}

		protected override bool IsValueIdLatestAlarm(string valueId)
		{
			return StringEquality.AreEqual(valueId, StringTable.GetString(17304));
		}

		protected override bool IsAlarmActive(int deviceErrorCode)
		{
			return DorreviaAlarm.IsAlarmActive(deviceErrorCode);
		}

		public class Factory : ILivelogAlarmDetectionDecoratorFactory
		{
			public Factory(IEnumerable<AlarmType> alarmTypes)
			{
				if (alarmTypes == null)
				{
					throw new ArgumentNullException(StringTable.GetString(17315));
				}
				this._alarmTypes = alarmTypes;
			}

			public LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog)
			{
				return new LivelogDorreviaAlarmDetectionDecorator(livelog, livelog, this._alarmTypes);
			}

			protected readonly IEnumerable<AlarmType> _alarmTypes;
		}
	}
}
