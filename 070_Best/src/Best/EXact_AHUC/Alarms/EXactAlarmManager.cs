using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.EXact_AHUC.Alarms
{
    /// <summary>
    /// Alarm manager of the EXact AHU controller: one alarm for each alarm parameter "Alarm.Alarm0" to
    /// "Alarm.Alarm15" (with or without the "_USER." prefix), active while its value is not zero; the
    /// alarm number is the device error code that selects the alarm type.
    /// </summary>
    public sealed class EXactAlarmManager : AlarmManagerBase
    {
        private static readonly Regex AlarmParameterId = new Regex(@"(^|\.)Alarm\.Alarm(?<index>\d+)$", RegexOptions.Compiled);

        public EXactAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
            : base(parameters, CreateAlarmGroups(parameters, alarmTypes), alarmTypes)
        {
            AllowResetInactiveAlarms = true;

            foreach (var alarmType in AlarmTypes)
            {
                alarmType.Id = alarmType.DeviceErrorCode.ToString(CultureInfo.InvariantCulture);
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
                .Select(p => (parameter: p, match: AlarmParameterId.Match(p.Id)))
                .Where(x => x.match.Success)
                .GroupBy(x => int.Parse(x.match.Groups["index"].Value, CultureInfo.InvariantCulture))
                .OrderBy(g => g.Key)
                .Select(g => (Alarm)new EXactAlarm(g.OrderBy(x => x.parameter.Id.Length).First().parameter, g.Key, alarmTypeDictionary))
                .ToArray();

            return new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.Active, () => string.Empty, alarms)
            };
        }

        /// <summary>
        /// One alarm bit of the controller.
        /// </summary>
        private sealed class EXactAlarm : Alarm
        {
            private readonly Parameter _tripParameter;
            private readonly int _deviceErrorCode;

            public EXactAlarm(Parameter tripParameter, int deviceErrorCode, IDictionary<int, AlarmType> alarmTypeDictionary)
                : base(tripParameter, alarmTypeDictionary)
            {
                _tripParameter = tripParameter;
                _deviceErrorCode = deviceErrorCode;
                Update();
            }

            public override void Update()
            {
                AlarmType = LookupAlarm[_deviceErrorCode];
                Id = _deviceErrorCode.ToString(CultureInfo.InvariantCulture);
                IsActive = double.TryParse(_tripParameter.ActualValueAsString, NumberStyles.Float, CultureInfo.InvariantCulture, out double value)
                    && value != 0;
            }
        }
    }
}
