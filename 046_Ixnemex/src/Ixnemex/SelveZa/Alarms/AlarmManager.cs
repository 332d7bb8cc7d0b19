/*
 * Builds one visible alarm group for the base alarm manager from parameters P1 to P16 whose Type
 * is "Alarm". Each of those parameters is wrapped in an IxnemexAlarmDispCode that can look up
 * alarm types by id. After the base constructor runs, the constructor enables resetting inactive
 * alarms. It then rewrites every alarm type's Id through IxnemexAlarmDispCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Ixnemex.Core.Models;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;

namespace Ixnemex.SelveZa.Alarms
{
    public sealed class AlarmManager : AlarmManagerBase
    {
        private Dictionary<ParameterNumeric, int> _replacementDictionary = new Dictionary<ParameterNumeric, int>();

        public AlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager) 
            : base(parameters, CreateAlarmGroups(parameters, alarmTypes, resourceManager), alarmTypes)
        {
            // These checks run only after the base call, and CreateAlarmGroups has already
            // rejected null parameters or alarm types by then.
            if (parameters == null) { throw new ArgumentNullException(nameof(parameters)); }
            if (alarmTypes == null) { throw new ArgumentNullException(nameof(alarmTypes)); }
            if (resourceManager == null) { throw new ArgumentNullException(nameof(resourceManager)); }

            this.AllowResetInactiveAlarms = true;

            CorrectAlarmTypeIds();
        }

        private void CorrectAlarmTypeIds() {
            foreach(var alarmtype in this.AlarmTypes) { 
                // Mutates the Id on each item of AlarmTypes in place.
                alarmtype.Id = IxnemexAlarmDispCode.GetIdForAlarmType(alarmtype);
            }
        }

        /// <summary>
        /// This single slot is static and shared across instances, and each CreateAlarmGroups call
        /// overwrites it. ToList copies the reference into a fresh list.
        /// </summary>
        private static readonly AlarmGroup[] AlarmGroup = new AlarmGroup[1];    
        
        private static List<AlarmGroup> CreateAlarmGroups(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager) 
        { 
            if (alarmTypes == null) { throw new ArgumentNullException(nameof(alarmTypes)); }
            if (parameters == null) { throw new ArgumentNullException(nameof(parameters)); }

            // ToDictionary throws on a duplicate AlarmTypeId or parameter Id.
            var alarmTypeDictionary = alarmTypes.ToDictionary(x => x.AlarmTypeId, x => x);
            var parametersDictionary = parameters.ToDictionary(x => x.Id, x => x);

            // Keys run "P1" to "P16". A missing key throws KeyNotFoundException, and non-alarm
            // parameters are dropped.
            Alarm[] alarms = (from x in Enumerable.Range(1, 16)
                             .Select(x => parametersDictionary[string.Format($@"P{x}")])
                             .Where(x => x.Type == "Alarm")
                            select (Alarm)new IxnemexAlarmDispCode(x, alarmTypeDictionary)).ToArray();

            AlarmGroup[0] = new AlarmGroup(AlarmGroupType.Group1, () => string.Empty, alarms)
            {
                Visible = true
            };

            return AlarmGroup.ToList();

        }

    }

}
