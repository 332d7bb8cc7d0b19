using System;
using System.Globalization;
using Ixnemex.Alarms.Models;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Alarms
{
	public partial class DorreviaAlarm : DelayedAlarm
	{
		/// <summary>
		/// Refreshes timestamp, value, id and type from the backing parameters; each step depends
		/// only on its own parameters.
		/// </summary>
		public override void Update()
		{
			bool flag = this._timeStampParameter != null;
			if (flag)
			{
				DateTime dateTime;
				// Text that parses as a date is taken as UTC and shown in local time; no date part
				// means no current-date default.
				bool flag2 = DateTime.TryParse(this._timeStampParameter.ActualValueAsString, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AssumeUniversal, out dateTime);
				if (flag2)
				{
					base.TimeStamp = new TimeStampDateTimeValue(dateTime.ToLocalTime());
				}
				else
				{
					// Text that is not a date is read as a number, such as operating hours, and
					// kept as an operational timestamp.
					ParameterNumeric parameterNumeric = ParameterNumericAs.TryCast(this._timeStampParameter);
					bool flag3 = parameterNumeric != null;
					if (flag3)
					{
						bool flag4 = parameterNumeric.ActualValue != null;
						if (flag4)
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
			ParameterNumeric parameterNumeric2 = ParameterNumericAs.TryCast(this._alarmValueParameter);
			ParameterNumeric parameterNumeric3 = ParameterNumericAs.TryCast(this._alarmCodeParameter);
			bool flag5 = parameterNumeric2 != null && parameterNumeric3 != null;
			if (flag5)
			{
				bool flag6 = this._alarmMapping != null;
				if (flag6)
				{
					bool flag7 = parameterNumeric3.ActualValue != null;
					if (flag7)
					{
						// A missing actual value gives code 0, which maps to NaN.
						int num = parameterNumeric3.HasActualValue ? Convert.ToInt32(parameterNumeric3.ActualValue.Value) : 0;
						bool flag8 = parameterNumeric2.ActualValue != null;
						if (flag8)
						{
							double num2 = parameterNumeric2.HasActualValue ? parameterNumeric2.ActualValue.Value : double.NaN;
							// Code and value both have to be numeric; the mapping decides what is
							// shown for that code.
							double num3 = this._alarmMapping.MapAlarmValue(num, num2);
							base.Value = ValueFormConverter.ValueToString(new double?(num3), parameterNumeric2.DisplayFormat, parameterNumeric2.DisplayMask, null, parameterNumeric2.ZeroAsOff);
						}
					}
				}
			}
			else
			{
				// Missing or non-numeric code or value parameters give an empty value.
				base.Value = string.Empty;
			}
			bool flag9 = this._alarmCodeParameter != null;
			if (flag9)
			{
				base.Id = this._alarmCodeParameter.ActualValueAsString;
				// Starts from the cached type so non-numeric code text still yields a type.
				AlarmType alarmType = AlarmTypeHolder.CachedAlarmType;
				int num4;
				bool flag10 = int.TryParse(this._alarmCodeParameter.ActualValueAsString, out num4);
				if (flag10)
				{
					// Numeric code text replaces the cached type with the type found for that
					// code.
					alarmType = this.LookupAlarm[num4];
				}
				base.AlarmType = alarmType;
			}
		}

		public static string GetIdForAlarmType(AlarmType alarmType)
		{
			// The id is the decimal text of the error code, the same form Update takes from the
			// code parameter.
			return Convert.ToString(alarmType.DeviceErrorCode);
		}

		/// <summary>
		/// Zero is the only code that means no alarm.
		/// </summary>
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
