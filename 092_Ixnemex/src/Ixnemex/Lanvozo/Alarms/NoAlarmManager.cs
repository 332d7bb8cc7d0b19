/*
 * Alarm manager that hands its parameters and alarm types to the base class along with an empty
 * list of alarm groups.
 */
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using System.Collections.Generic;

namespace Ixnemex.Lanvozo.Alarms
{
    public class  NoAlarmManager : AlarmManagerBase
    {
        public  NoAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
            : base(parameters, new List<AlarmGroup>(), alarmTypes)
        {
        }
    }
}
