using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Manager
{
    /// <summary>
    /// Alarm manager of the IXNEMEX controller boards: one indexed alarm for each alarm status
    /// parameter ("AlarmStatus.Alarm1", "AlarmStatus.Alarm2", ..., with or without a prefix such as
    /// "_USER."), in one group, looked up by the device error code of the alarm types.
    /// </summary>
    public sealed class IxnemexAlarmManager : AlarmManagerBase
    {
        private static readonly Regex AlarmStatusParameterId = new Regex(@"(^|\.)AlarmStatus\.Alarm(?<index>\d+)$", RegexOptions.Compiled);

        public IxnemexAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
            : this(parameters, alarmTypes, new StandardAlarmInfoFormatting())
        {
        }

        public IxnemexAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, IAlarmInfoFormatting alarmInfoFormatting)
            : base(parameters, CreateAlarmGroups(parameters, alarmTypes), alarmTypes, alarmInfoFormatting)
        {
            AllowResetInactiveAlarms = true;

            foreach (var alarmType in AlarmTypes)
            {
                alarmType.Id = IxnemexAlarmIndexed.GetIdForAlarmType(alarmType);
            }
        }

        private static List<AlarmGroup> CreateAlarmGroups(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            // One type per device error code; a later duplicate is ignored.
            var alarmTypeDictionary = new Dictionary<int, AlarmType>();
            foreach (var alarmType in alarmTypes)
            {
                if (!alarmTypeDictionary.ContainsKey(alarmType.DeviceErrorCode))
                    alarmTypeDictionary.Add(alarmType.DeviceErrorCode, alarmType);
            }

            // The unprefixed parameter wins when both forms of one index exist.
            var alarms = parameters
                .Select(p => (parameter: p, match: AlarmStatusParameterId.Match(p.Id)))
                .Where(x => x.match.Success)
                .GroupBy(x => int.Parse(x.match.Groups["index"].Value))
                .OrderBy(g => g.Key)
                .Select(g => g.OrderBy(x => x.parameter.Id.Length).First().parameter)
                .Select(p => (Alarm)new IxnemexAlarmIndexed(p, alarmTypeDictionary))
                .ToArray();

            return new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.Active, () => string.Empty, alarms)
            };
        }
    }
}
