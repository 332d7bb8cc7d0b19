/*
 * Builds the alarm manager for this product. Before the base constructor runs, a static helper
 * looks up sixteen indexed parameters, wraps each one in a display-code alarm linked to the alarm
 * types, and places them all in a single ungrouped alarm group. The constructor then allows
 * inactive alarms to be reset and gives each alarm type an id derived from that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.ZALMEFEN.LHV6.Alarms
{
    public sealed class AlarmManager : AlarmManagerBase
    {
        public AlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes,
            ResourceManager resourceManager)
            : base(
                parameters,
                CreateAlarmGroups(parameters, alarmTypes, resourceManager),
                alarmTypes)
        {
            // The base call has already run CreateAlarmGroups before these checks, so that helper
            // repeats the parameters and alarmTypes checks itself.
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            if (alarmTypes == null)
            {
                throw new ArgumentNullException("alarmTypes");
            }
            if (resourceManager == null)
            {
                throw new ArgumentNullException("resourceManager");
            }

            AllowResetInactiveAlarms = true;

            foreach (var alarmType in AlarmTypes)
            {
                alarmType.Id = IxnemexAlarmDispCode.GetIdForAlarmType(alarmType);
            }
        }

        private static List<AlarmGroup> CreateAlarmGroups(IEnumerable<Parameter> parameters,
            IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager)
        {
            if (alarmTypes == null)
            {
                throw new ArgumentNullException("alarmTypes");
            }
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }

            // ToDictionary throws if two alarm types share an AlarmTypeId or two parameters share
            // an Id.
            var alarmTypeDictionary = alarmTypes.ToDictionary(a => a.AlarmTypeId, a => a);
            var parametersDictionary = parameters.ToDictionary(p => p.Id, p => p);

            // For i from 1 to 16 this looks up "P32637[1].1S" through "P32637[16].1S". Each id
            // must exist as a key, or the indexer throws KeyNotFoundException.
            var alarms = Enumerable.Range(1, 16)
                    .Select(i => parametersDictionary[string.Format("P32637[{0}].1S", i)])
                    .Where(p => p != null)
                    .Select(p => new IxnemexAlarmDispCode(p, alarmTypeDictionary))
                    .Cast<Alarm>()
                    .ToArray();

            return new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.None, () => string.Empty, alarms)
            };
        }
    }
}
