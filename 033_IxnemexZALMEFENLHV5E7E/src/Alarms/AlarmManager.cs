namespace Ixnemex.ZALMEFEN.LHV5E7E.Alarms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Resources;

    using Ixnemex.Alarms.Core;
    using Ixnemex.Alarms.Models;
    using Ixnemex.Core.Models;

    /// <summary>
    /// This class performs the mapping between alarm codes in the unit and the 
    /// alarm types associated with them
    /// </summary>
    public sealed class AlarmManager : AlarmManagerBase
    {
        private const int NUMBER_OF_COMPRESSOR_ALARMS = 3;
        private const int NUMBER_OF_SLAVES = 3;

        private const int SYSTEM_ALARM_GROUP_ID = 0;

        /// <summary>
        /// To make it easier to control the visibility of the groups 
        /// we do fast lookups with this helper array instead of using the alarmGroup array.
        /// </summary>
        private static AlarmGroup[] _alarmGroups = new AlarmGroup[NUMBER_OF_SLAVES + 1];

        /// <summary>
        /// The groups built for this instance, copied from _alarmGroups right after construction.
        /// </summary>
        private readonly AlarmGroup[] _instanceAlarmGroups;

        /// <summary>
        /// For monitoring changes to the upper and lower limit parameters. 
        /// The integer value holds the slave number.
        /// </summary>
        private Dictionary<ParameterNumeric, int> _compressorLimitsGroupIdDictionary = new Dictionary<ParameterNumeric, int>();

        /// <summary>
        /// Initializes a new instance of the <see cref="AlarmManager"/> class
        /// </summary>
        public AlarmManager(
            IEnumerable<Parameter> parameters, 
            IEnumerable<AlarmType> alarmTypes, 
            ResourceManager resourceManager)
            : base(parameters, GetAlarmGroups(parameters, alarmTypes, resourceManager), alarmTypes)
        {
            if (null == parameters)
            {
                throw new ArgumentNullException("parameters");
            }

            if (null == alarmTypes)
            {
                throw new ArgumentNullException("alarmTypes");
            }

            if (null == resourceManager)
            {
                throw new ArgumentNullException("resourceManager");
            }

            this._instanceAlarmGroups = (AlarmGroup[])_alarmGroups.Clone();

            this.AllowResetInactiveAlarms = true;

            // Sets the Id of each alarm type to the value that is used
            // when mapping the alarm code to alarm types.
            this.SetNewIdValuesForAlarmTypes();

            // Add event handlers for changes to the limit parameters that control
            // the visibility of the compressor alarm groups
            this.SetAlarmGroupVisibility();
        }

        private void SetNewIdValuesForAlarmTypes()
        {
            foreach (var alarmType in this.AlarmTypes)
            {
                // Ids are replaced here so alarm codes can map to types; the base class received
                // the types before this renumbering.
                alarmType.Id = IxnemexAlarmDispCode.GetIdForAlarmType(alarmType);
            }
        }

        /// <summary>
        /// This runs inside the base constructor call, before the constructor body, so it repeats
        /// the null checks it relies on.
        /// </summary>
        private static List<AlarmGroup> GetAlarmGroups(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager)
        {
            if (null == alarmTypes)
            {
                throw new ArgumentNullException("alarmTypes");
            }

            if (null == parameters)
            {
                throw new ArgumentNullException("parameters");
            }

            // ToDictionary throws on a duplicate AlarmTypeId or parameter Id, so both inputs must
            // have unique keys.
            var alarmTypeDictionary = alarmTypes.ToDictionary(y => y.AlarmTypeId, y => y);
            var parametersDictionary = parameters.ToDictionary(y => y.Id, y => y);

            _alarmGroups[SYSTEM_ALARM_GROUP_ID] =
                new AlarmGroup(
                Resources.SystemAlarmsGroupName, 
                () => resourceManager.GetString(Resources.SystemAlarmsGroupName),
                Enumerable.Select(
                    Enumerable.Where(
                        Enumerable.Select(
                            Enumerable.Range(1, 16), 
                            y => parametersDictionary[string.Format(Constants.PARAMETERS + ".Sys.Alarm{0}", y)]), 
                        x => x.HasActualValue), 
                    x => new IxnemexAlarmDispCode(x, alarmTypeDictionary)).Cast<Alarm>().ToArray())
                {
                    Visible = true
                };

            // Fill all compressor alarm groups with alarm information
            for (int slaveNo = 1; slaveNo <= NUMBER_OF_SLAVES; slaveNo++)
            {
                // The display-name lambda runs later, so it needs this per-iteration copy. The
                // parameter lookup below reads slaveNo directly, which works only because ToArray
                // evaluates it within this iteration.
                int immutableClosure = slaveNo;

                _alarmGroups[slaveNo] = 
                    new AlarmGroup(
                    string.Format(Resources.CompressorAlarmsGroupName, slaveNo), 
                    () => string.Format(resourceManager.GetString(Resources.CompressorAlarmsGroupName), immutableClosure), 
                    Enumerable.Select(
                        Enumerable.Where(
                            Enumerable.Select(
                                Enumerable.Range(1, NUMBER_OF_COMPRESSOR_ALARMS), 
                                x => parametersDictionary[string.Format(Constants.PARAMETERS + ".SL{0}.Alarm{1}", slaveNo, x)]), 
                            x => x.HasActualValue), 
                        x => new IxnemexAlarmDispCode(x, alarmTypeDictionary)).Cast<Alarm>().ToArray())
                {
                    // Compressor groups start hidden and become visible only when their slave's
                    // limit parameter is non-zero.
                    Visible = false
                };
            }

            // List position equals group id: index 0 is the system group and 1 to NUMBER_OF_SLAVES
            // are the slaves, matching _alarmGroups lookups.
            return _alarmGroups.ToList();
        }

        private static string GetLimitParameterName(int slaveNo)
        {
            return string.Format("Parameters.SL{0}.Limit", slaveNo);
        }

        private static bool HasParamValue(ParameterNumeric parameter)
        {
            // A limit with no value and a limit of 0 both hide the group.
            return parameter.HasActualValue && parameter.ActualValue != 0;
        }

        private void SetAlarmGroupVisibility()
        {
            // We monitor all the parameters with the limits to determine if the alarm group is visible 
            for (int slaveNo = 1; slaveNo <= NUMBER_OF_SLAVES; slaveNo++)
            {
                // A slave whose limit parameter is missing or not numeric is never watched, so its
                // group stays hidden.
                var parameter = this.GetParameter(GetLimitParameterName(slaveNo)) as ParameterNumeric;
                if (null != parameter)
                {
                    // Add throws if the same parameter instance maps to two slaves.
                    _compressorLimitsGroupIdDictionary.Add(parameter, slaveNo);
                    // Any property change on the limit triggers a re-evaluation, not only a value
                    // change.
                    parameter.PropertyChanged += this.ParameterPropertyChanged;
                    this.ParameterChanged(parameter);
                }
            }
        }

        private void ParameterChanged(ParameterNumeric parameter)
        {
            int slaveNo;

            if (_compressorLimitsGroupIdDictionary.TryGetValue(parameter, out slaveNo))
            {
                if (1 <= slaveNo && slaveNo <= NUMBER_OF_SLAVES)
                {
                    // Each AlarmManager only changes the groups it built itself.
                    this._instanceAlarmGroups[slaveNo].Visible = HasParamValue(parameter);
                }
            }
        }

        private void ParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ParameterChanged(sender as ParameterNumeric);
        }
    }
}
