/*
 * Builds the alarm manager from parameters and alarm types. It puts visible parameters Alm01 to
 * Alm16 into a single alarm group for the base class, then sets IgnoreAlarms and resets every
 * alarm type to its default severity. CreateAlarmGroups runs as a base-constructor argument,
 * before the constructor body, so it does its own null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV6E.Alarms
{
    public sealed class AlarmManager : AlarmManagerBase
    {
        public AlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes) : base(parameters, AlarmManager.CreateAlarmGroups(parameters, alarmTypes), alarmTypes)
        {
            // These checks run only after the base call, so a null argument is already rejected
            // inside CreateAlarmGroups.
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));
            if (alarmTypes == null)
                throw new ArgumentNullException(nameof(alarmTypes));

            IgnoreAlarms = true;
            ApplyDefaultSeverities();
        }
        private void ApplyDefaultSeverities()
        {
            foreach(var alarmType in this.AlarmTypes)
            {
                alarmType.SetSeverity(alarmType.GetDefaultSeverity());
            }
        }

        private static List<AlarmGroup> CreateAlarmGroups(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            if (alarmTypes == null)
                throw new ArgumentNullException(nameof(alarmTypes));
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));

            // ToDictionary throws if two alarm types share a code or two parameters share a name.
            var types = alarmTypes.ToDictionary(_ => _.Code, _ => _);
            var parametersByName = parameters.ToDictionary(_ => _.Name, _ => _);
            // The d2 format pads the index, so 1 becomes "Alm01" and 16 becomes "Alm16". A missing
            // name throws KeyNotFoundException, and hidden parameters are skipped.
            var ids = Enumerable.Range(1, 16).Select(_ => parametersByName[$"Alm{_:d2}"]).Where(_ => _.IsVisible).Select(_ => new IxnemexAlarmDispCode(_, types));

            var groups = new List<AlarmGroup>();
            // ToArray materializes the lazy query here, so the lookups and their exceptions happen
            // at this point.
            groups.Add(new AlarmGroup(General.Common.Resources.Core.Common.Group_Alm, () => "", ids.Cast<Ixnemex.Alarms.Models.Alarm>().ToArray()));

            return groups;
        }
    }
}
