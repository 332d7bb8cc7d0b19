/*
 * Builds an alarm manager with three OEM alarms, all placed in one temperature alarm group. Each
 * alarm is wired to its own active, limit and error-code parameters. The static group builder runs
 * inside the base constructor call, so it cannot use instance state. Afterwards the constructor
 * stores the temperature parameter and sets alarm type ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.LMC310.Alarms
{
    public class OEMAlarmManager : AlarmManagerBase
    {
        private Parameter TemperatureParameter;

        public OEMAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes) :
            base(parameters, GetActiveAlarmGroups(parameters, alarmTypes), alarmTypes)
        {
            // First throws InvalidOperationException if no parameter has this id.
            TemperatureParameter = parameters.First(p => p.Id == "DEVICE.TEMPERATURES.TEMPERATURE");
            AssignAlarmIds();
        }

        private void AssignAlarmIds()
        {
            foreach (var alarmType in AlarmTypes)
            {
                // The id becomes the string form of the device error code.
                alarmType.Id = alarmType.DeviceErrorCode.ToString();
            }
        }

        private static List<AlarmGroup> GetActiveAlarmGroups(IEnumerable<Parameter> parameters,
            IEnumerable<AlarmType> alarmTypes)
        {
            if (parameters == null) throw new ArgumentNullException(nameof(parameters));
            if (alarmTypes == null) throw new ArgumentNullException(nameof(alarmTypes));

            // ToDictionary throws if two alarm types share a DeviceErrorCode.
            var alarmTypeDictionary = alarmTypes.ToDictionary(a => a.DeviceErrorCode, a => a);

            // Range(1, 3) yields 1, 2 and 3, giving ids such as ALARM.OEM2.LIMIT; a missing id
            // makes First throw.
            var oemAlarms = Enumerable.Range(1, 3).Select(a =>
            {
                return new OEMAlarm(
                    parameters.First(p => p.Id == $"ALARM.OEM{a}.ACTIVE"),
                    parameters.First(p => p.Id == $"ALARM.OEM{a}.LIMIT"),
                    parameters.First(p => p.Id == $"ALARM.OEM{a}.ERROR_CODE"),
                    alarmTypeDictionary
                );
            }).ToArray<Alarm>();

            return new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.Temperature, () => "", oemAlarms)
            };
        }
    }
}
