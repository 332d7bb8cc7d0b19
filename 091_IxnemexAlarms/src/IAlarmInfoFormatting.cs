/*
 * Turns an alarm type, or a type id with a device error code, into a numeric alarm code or its
 * text.
 */
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms
{
	public interface IAlarmInfoFormatting
	{
		int? GetAlarmCodeValue(int? alarmTypeId, int? deviceErrorCode);
		int? GetAlarmCodeValue(AlarmType alarmType);

		string GetAlarmCodeString(int numericAlarmCode);
		string GetAlarmCodeString(int? alarmTypeId, int? deviceErrorCode);
		string GetAlarmCodeString(AlarmType alarmType);
	}
}
