/*
 * Refreshes one alarm from its device parameter. It copies the timestamp and description, takes
 * the parameter's text as the Id, and maps a numeric code to an alarm type. Text that is not an
 * integer keeps the default type.
 */
using System;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.BrataLor.Alarms;

public partial class BrataLorAlarm
{
    private Parameter _alarmParameter;

    public override void Update()
    {
        TimeStamp = Timestamp;
        Value = Description;

        if (_alarmParameter is null)
        {
            return;
        }

        Id = _alarmParameter.ActualValueAsString;
        var alarmType = DefaultAlarmType;
        if (int.TryParse(_alarmParameter.ActualValueAsString, out int deviceErrorCode))
        {
            alarmType = LookupAlarm[deviceErrorCode];
        }
        AlarmType = alarmType;
    }

    public static string GetIdForAlarmType(AlarmType alarmType)
    {
        return Convert.ToString(alarmType.DeviceErrorCode);
    }

    public static bool IsAlarmActive(int deviceErrorCode)
    {
        // Zero means no active error.
        return deviceErrorCode != default(int);
    }
}
