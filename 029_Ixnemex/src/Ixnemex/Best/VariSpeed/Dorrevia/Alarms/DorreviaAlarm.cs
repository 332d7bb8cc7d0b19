/*
 * Refreshes a delayed alarm's timestamp, displayed value, id and alarm type from its parameters.
 * Update first reads the timestamp, either as date text or as a numeric operational value. It then
 * formats the alarm value as mapped by IAlarmMapping for the current code, and finally takes the
 * id and type from the alarm-code parameter. The static helpers give the id string for an alarm
 * type and treat any nonzero device error code as active.
 */
using System;
using System.Globalization;
using Ixnemex.Alarms.Models;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Alarms
{
	public partial class DorreviaAlarm : DelayedAlarm
	{
		public override void Update()
		{
			if (this._timeStampParameter != null)
			{
				DateTime dateTime;
				// Text without a zone is read as UTC and then shown in local time.
				// NoCurrentDateDefault puts a time-only string on the minimum date instead of
				// today.
				if (DateTime.TryParse(this._timeStampParameter.ActualValueAsString, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AssumeUniversal, out dateTime))
				{
					base.TimeStamp = new TimeStampDateTimeValue(dateTime.ToLocalTime());
				}
				else
				{
					// When the text is not a date, a numeric parameter with a value becomes an
					// operational timestamp. Otherwise the previous timestamp is kept.
					ParameterNumeric parameterNumeric = ParameterNumericAs.TryCast(this._timeStampParameter);
					if (parameterNumeric != null)
					{
						if (parameterNumeric.ActualValue != null)
						{
							base.TimeStamp = new TimeStampOperationalValue(parameterNumeric.ActualValue.Value);
						}
					}
				}
			}
			else
			{
				// Without a timestamp parameter the timestamp is cleared.
				base.TimeStamp = null;
			}
			ParameterNumeric valueParameter = ParameterNumericAs.TryCast(this._alarmValueParameter);
			ParameterNumeric codeParameter = ParameterNumericAs.TryCast(this._alarmCodeParameter);
			// If either parameter is not numeric, the value is blanked. If both are numeric but
			// the mapping or an actual value is missing, the previous Value stays.
			if (valueParameter != null && codeParameter != null)
			{
				if (this._alarmMapping != null)
				{
					if (codeParameter.ActualValue != null)
					{
						// Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5
						// becomes code 2 and 3.5 becomes code 4.
						int alarmCode = codeParameter.HasActualValue ? Convert.ToInt32(codeParameter.ActualValue.Value) : 0;
						if (valueParameter.ActualValue != null)
						{
							double alarmValue = valueParameter.HasActualValue ? valueParameter.ActualValue.Value : double.NaN;
							double mappedValue = this._alarmMapping.MapAlarmValue(alarmCode, alarmValue);
							base.Value = ValueFormConverter.ValueToString(new double?(mappedValue), valueParameter.DisplayFormat, valueParameter.DisplayMask, null, valueParameter.ZeroAsOff);
						}
					}
				}
			}
			else
			{
				base.Value = string.Empty;
			}
			if (this._alarmCodeParameter != null)
			{
				base.Id = this._alarmCodeParameter.ActualValueAsString;
				// Starts from the holder's type, which is none, so non-numeric code text yields no type.
				AlarmType alarmType = AlarmTypeHolder.CachedAlarmType;
				int code;
				if (int.TryParse(this._alarmCodeParameter.ActualValueAsString, out code))
				{
					alarmType = this.LookupAlarm[code];
				}
				base.AlarmType = alarmType;
			}
		}

		public static string GetIdForAlarmType(AlarmType alarmType)
		{
			return Convert.ToString(alarmType.DeviceErrorCode);
		}

		public static bool IsAlarmActive(int deviceErrorCode)
		{
			return deviceErrorCode != 0;
		}

		private readonly Ixnemex.Core.Models.Parameter _alarmCodeParameter;

		private readonly Ixnemex.Core.Models.Parameter _timeStampParameter;

		private readonly Ixnemex.Core.Models.Parameter _alarmValueParameter;

		private readonly IAlarmMapping _alarmMapping;

		private readonly Ixnemex.Best.Common.Models.ITimeZoneManager _timeZoneManager;
	}
}
