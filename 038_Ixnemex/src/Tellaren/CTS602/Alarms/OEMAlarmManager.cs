using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Tellaren.CTS602.Alarms
{
    /// <summary>
    /// Alarm manager of the CTS602: one indexed alarm for each alarm status parameter of the
    /// function module ("AlarmStatus.Alarm1", "AlarmStatus.Alarm2", ..., as 091's manager reads
    /// them), in one group, looked up by the device error code of the alarm types.
    /// </summary>
    public class OEMAlarmManager : AlarmManagerBase
    {
        private static readonly Regex AlarmStatusParameterId = new Regex(@"(^|\.)AlarmStatus\.Alarm(?<index>\d+)$");

        public OEMAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
            : base(parameters, GetActiveAlarmGroups(parameters, alarmTypes), alarmTypes)
        {
            foreach (var alarmType in AlarmTypes)
            {
                alarmType.Id = IxnemexAlarmIndexed.GetIdForAlarmType(alarmType);
            }
        }

        private static List<AlarmGroup> GetActiveAlarmGroups(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            // One type per device error code; a later duplicate is ignored.
            var alarmTypeDictionary = new Dictionary<int, AlarmType>();
            foreach (var alarmType in alarmTypes.Where(a => !alarmTypeDictionary.ContainsKey(a.DeviceErrorCode)))
            {
                alarmTypeDictionary.Add(alarmType.DeviceErrorCode, alarmType);
            }

            var alarms = parameters
                .Select(p => (parameter: p, match: AlarmStatusParameterId.Match(p.Id)))
                .Where(x => x.match.Success)
                .OrderBy(x => int.Parse(x.match.Groups["index"].Value))
                .Select(x => (Alarm)new IxnemexAlarmIndexed(x.parameter, alarmTypeDictionary))
                .ToArray();

            return new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.Active, () => string.Empty, alarms)
            };
        }
    }
}
