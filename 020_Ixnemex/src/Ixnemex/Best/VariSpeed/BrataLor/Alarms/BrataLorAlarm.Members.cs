using System.Collections.Generic;
using System.Windows.Threading;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.BrataLor.Alarms;

public partial class BrataLorAlarm
{
    /// <summary>
    /// One alarm of the error history: the parameter holds the error code of its slot.
    /// </summary>
    public BrataLorAlarm(DispatcherTimer sharedTimer, Parameter alarmParameter, IDictionary<int, AlarmType> alarmTypeDictionary)
        : base(sharedTimer, new[] { alarmParameter }, alarmTypeDictionary)
    {
        _alarmParameter = alarmParameter;
    }

    /// <summary>
    /// The history slots carry no time of their own, so the alarm keeps the time stamp it has.
    /// </summary>
    private TimeStampValue Timestamp => TimeStamp;

    /// <summary>
    /// The type of an empty slot: error code 0, no alarm.
    /// </summary>
    private AlarmType DefaultAlarmType => LookupAlarm[default(int)];
}
