/*
 * Builds the alarm manager for a device with six LMC units. Before the base constructor runs, it
 * reads one alarm-status parameter per unit, wraps each in an IxnemexAlarmDispCode that can look
 * up alarm types, and puts them all into one ungrouped AlarmGroup. After construction, it allows
 * resetting inactive alarms and gives every alarm type its display-code Id.
 */
namespace Ixnemex.LMC320DALROTIX.Alarms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Resources;

    using Ixnemex.Alarms.Core;
    using Ixnemex.Alarms.Models;
    using Ixnemex.Core.Models;

    public sealed class AlarmManager : AlarmManagerBase
    {
        #region Constructors and Destructors

        public AlarmManager(
            IEnumerable<Parameter> parameters,
            IEnumerable<AlarmType> alarmTypes,
            ResourceManager resourceManager)
            : base(parameters, CreateAlarmGroups(parameters, alarmTypes, resourceManager), alarmTypes)
        {
            // The base initializer has already run CreateAlarmGroups by now, and that method
            // rejects a null parameters or alarmTypes first.
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            if (alarmTypes == null)
            {
                throw new ArgumentNullException(nameof(alarmTypes));
            }

            if (resourceManager == null)
            {
                throw new ArgumentNullException(nameof(resourceManager));
            }

            this.AllowResetInactiveAlarms = true;

            this.SetAlarmTypeIds();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Overwrites each alarm type's Id with the value that IxnemexAlarmDispCode computes for
        /// it.
        /// </summary>
        private void SetAlarmTypeIds()
        {
            foreach (var alarmType in this.AlarmTypes)
            {
                alarmType.Id = IxnemexAlarmDispCode.GetIdForAlarmType(alarmType);
            }
        }

        private static List<AlarmGroup> CreateAlarmGroups(
            IEnumerable<Parameter> parameters,
            IEnumerable<AlarmType> alarmTypes,
            ResourceManager resourceManager)
        {
            if (alarmTypes == null)
            {
                throw new ArgumentNullException(nameof(alarmTypes));
            }

            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // ToDictionary throws on a duplicate AlarmTypeId or parameter Id.
            var alarmTypeDictionary = alarmTypes.ToDictionary(a => a.AlarmTypeId, a => a);
            var parametersDictionary = parameters.ToDictionary(p => p.Id, p => p);

            // For i = 1 to 6 this reads keys LMC_1.L0_ALARM_STATUS through LMC_6.L0_ALARM_STATUS.
            // An absent key throws from the indexer, so the Where drops only entries that are
            // null.
            var parameterList = Enumerable.Range(1, 6)
                .Select(i => parametersDictionary[$"LMC_{i}.L0_ALARM_STATUS"])
                .Where(p => p != null);

            var alarms = parameterList.Select(p => new IxnemexAlarmDispCode(p, alarmTypeDictionary))
                .Cast<Alarm>()
                .ToArray();
        
            // All alarms go into a single group of type None with an empty name.
            return new List<AlarmGroup> { new AlarmGroup(AlarmGroupType.None, () => string.Empty, alarms) };
        }

        #endregion
    }
}
