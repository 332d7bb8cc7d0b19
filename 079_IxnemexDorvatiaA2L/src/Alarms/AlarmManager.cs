/*
 * Builds the alarm groups for a device: an Active group of device-error alarms read from a run of
 * parameters, and a Recent group of history entries built from three parameters each. A static
 * helper creates the groups before the base constructor runs. The constructor then sets each alarm
 * type's Id from its device error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using DorvatiaAlarmSupport;
using DorvatiaAlarm = Ixnemex.Alarms.Models.Alarm;

namespace Ixnemex.DorvatiaA2L.Alarms
{
    public sealed class AlarmManager : AlarmManagerBase
    {
        public AlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, System.Resources.ResourceManager resourceManager, bool showTimeStampOnActiveAlarms = true) :
            base(parameters, CreateGroups(parameters, alarmTypes, resourceManager, showTimeStampOnActiveAlarms), alarmTypes)
        {
            // AlarmTypes here is the base class's collection, which is filled by the time this
            // body runs.
            foreach (var alarmType in AlarmTypes)
            {
                alarmType.Id = alarmType.DeviceErrorCode.ToString();
            }
        }

        public override bool HasTimeStamps => true;

        /// <summary>
        /// Static because it runs inside the base constructor call; a null parameters or alarmTypes
        /// argument throws here.
        /// </summary>
        private static IList<AlarmGroup> CreateGroups(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, System.Resources.ResourceManager resourceManager, bool showTimeStampOnActiveAlarms)
        {
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));
            if (alarmTypes == null)
                throw new ArgumentNullException(nameof(alarmTypes));

            // ToDictionary throws if two alarm types share a DeviceErrorCode.
            var alarmTypeDictionary = alarmTypes.ToDictionary(a => a.DeviceErrorCode, a => a);

            // Reads the 19 parameters D9028 through D9046; First throws if any of them is absent.
            var alarms = Enumerable.Range(9028, 19).Select(i =>
                new DeviceErrorAlarm(parameters.First(p => p.Id == String.Format("D{0}", i)), alarmTypeDictionary)
                {
                    UseTimeStamp = showTimeStampOnActiveAlarms
                }).ToArray();

            // Entries run from index 19 down to 0. Index i reads D1(16702+i), D1(16722+i) and
            // D1(16742+i), so i=0 uses D116702, D116722 and D116742. Single throws if a parameter
            // is missing or duplicated, and the cast throws if it is not numeric.
            var recentAlarms = Enumerable.Reverse(Enumerable.Range(0, 20))
                .Select(i => new DorvatiaRecentAlarm((ParameterNumeric)parameters.Single(p => p.Id == "D1" + (16702 + i).ToString()),
                                    (ParameterNumeric)parameters.Single(p => p.Id == "D1" + (16722 + i).ToString()),
                            (ParameterNumeric)parameters.Single(p => p.Id == "D1" + (16742 + i).ToString()),
                            alarmTypes.ToDictionary(a => a.DeviceErrorCode)))
                .Cast<DorvatiaAlarm>()
                .ToArray();

            // Names are resolved lazily and fall back to the resource key, so a null
            // resourceManager only fails once a name is read.
            return new List<AlarmGroup> {
                new AlarmGroup(AlarmGroupType.Active, () => resourceManager.GetString("AlarmGroup.Active") ?? "AlarmGroup.Active", alarms),
                new AlarmGroup(AlarmGroupType.Recent, () => resourceManager.GetString("AlarmGroup.Recent") ?? "AlarmGroup.Recent", recentAlarms),
            };
        }
    }
}
