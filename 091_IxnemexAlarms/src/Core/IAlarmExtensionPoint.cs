/*
 * Contract for getting an alarm manager from given parameters and alarm types.
 */
using Ixnemex.Core.Models;
using System.Collections.Generic;

namespace Ixnemex.Alarms.Core
{
    public interface IAlarmExtensionPoint
    {
        IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes);
    }
}
