/*
 * Builds and keeps current the alarm set for one device from a flat list of parameters and alarm
 * types. A static helper runs inside the base constructor call and builds two groups. The digital
 * group has one alarm per nonzero device error code, driven by the active-trip value. The analog
 * group has four alarms that share a map from fixed codes to optional counter parameters. The
 * helper returns the counter list it filled, so the constructor can subscribe to value changes and
 * recompute alarms; Dispose detaches those handlers before base cleanup.
 */
using App.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
// using Ixnemex.TORDALIO.Models;
using Ixnemex.Common.Properties;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;

namespace Ixnemex.VARIPACK2.Alarms
{
    public sealed class AlarmManager : AlarmManagerBase
    {
        /// <summary>
        /// Holds the same list object the helper filled; it is read only to attach and detach
        /// handlers.
        /// </summary>
        IEnumerable<ParameterNumeric> errorCodeCountParameters;

        public AlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager)
            : base(parameters, CreateAlarmGroup(parameters, alarmTypes, resourceManager, out var counters), alarmTypes)
        {
            errorCodeCountParameters = counters;
            // Optional counters that are absent arrive as null and are not subscribed.
            foreach (ParameterNumeric errorCodeParameter in errorCodeCountParameters.Where(p => p != null))
            {
                // Any ActualValue change on a counter, including active trip, triggers a full
                // recompute through UpdateAlarms.
                errorCodeParameter.PropertyChanged += AlarmPropertyChanged;
            }
            // Runs after the base constructor has finished, because it walks the base class's
            // AlarmTypes.
            UpdateAlarmTypeDeviceErrorCodeIds();
        }
        void AlarmPropertyChanged(object s, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ParameterNumeric.ActualValue))
            {
                UpdateAlarms();
            }
        }

        /// <summary>
        /// Detaches the handlers attached in the constructor so these parameters stop calling into
        /// a disposed manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            foreach (ParameterNumeric errorCodeParameter in errorCodeCountParameters)
            {
                errorCodeParameter.PropertyChanged -= AlarmPropertyChanged;
            }
            base.Dispose(disposing);
        }

        public override bool HasTimeStamps => true;
        public override bool HasValues => true;

        /// <summary>
        /// Returns the resource key name. ValueLabelText below resolves the text from the static
        /// Common resources, not from the injected ResourceManager.
        /// </summary>
        public override string ValueLabelTextId => nameof(Resources.AlarmCountValueLabelText);

        public override string ValueLabelText => Common.Properties.Resources.AlarmCountValueLabelText;

        /// <summary>
        /// Static because it runs inside the base constructor call, before any instance field
        /// exists; the counters leave through the out parameter.
        /// </summary>
        static IList<AlarmGroup> CreateAlarmGroup(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes,
            ResourceManager resourceManager, out IEnumerable<ParameterNumeric> errorCodeCountParameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            if (alarmTypes == null)
            {
                throw new ArgumentNullException(nameof(alarmTypes));
            }

            List<ParameterNumeric> errorCodeCounts = new List<ParameterNumeric>();
            // The out parameter is bound to this list reference now, so anything added to the list
            // later is visible to the caller.
            errorCodeCountParameters = errorCodeCounts;

            // ToDictionary throws if two alarm types share a DeviceErrorCode, so codes must be
            // unique across all types.
            Dictionary<int, AlarmType> alarmTypeDictionary =
                alarmTypes.ToDictionary(alarmType => alarmType.DeviceErrorCode, alarmType => alarmType);

            // Mandatory parameter: Single throws unless exactly one parameter has this id, and the
            // cast throws if that parameter is not numeric.
            ParameterNumeric activeTrip =
                errorCodeCounts.AddParameter((ParameterNumeric)parameters.Single(parameter => parameter.Id == nameof(DeviceData.ActiveTrip)));


            // Code 0 is skipped. Each other alarm type gets its own DeviceErrorAlarm, and all of
            // them read the same activeTrip parameter.
            List<Alarm> digitialAlarms =
                alarmTypes.Where(alarmType => alarmType.DeviceErrorCode != 0)
                    .Select(alarmType => new DeviceErrorAlarm(activeTrip, alarmType, alarmTypeDictionary))
                    .Cast<Alarm>().ToList();

            Dictionary<int, ParameterNumeric> errorCodeParameters = new Dictionary<int, ParameterNumeric>();

            // FirstOrDefault with an as cast yields null when the id is missing or the parameter
            // is not numeric, so these counters are optional.
            ParameterNumeric criticalLP =
                errorCodeParameters.AddErrorCodeParameter(3,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.CriticalLP)) as ParameterNumeric));
            ParameterNumeric externalStop =
                errorCodeParameters.AddErrorCodeParameter(6,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.ExternalStop)) as ParameterNumeric));
            ParameterNumeric motorProtection =
                errorCodeParameters.AddErrorCodeParameter(7,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.MotorProtection)) as ParameterNumeric));
            ParameterNumeric sumTrips =
                errorCodeParameters.AddErrorCodeParameter(16,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.SumTrips)) as ParameterNumeric));
            ParameterNumeric internalFault =
                errorCodeParameters.AddErrorCodeParameter(23,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.InternalFault)) as ParameterNumeric));
            ParameterNumeric lPOnStart =
                errorCodeParameters.AddErrorCodeParameter(17,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.LPOnStart)) as ParameterNumeric));
            ParameterNumeric thermalProtection =
                errorCodeParameters.AddErrorCodeParameter(19,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.ThermalProtection)) as ParameterNumeric));
            ParameterNumeric sensorImplausility =
                errorCodeParameters.AddErrorCodeParameter(50,
                    errorCodeCounts.AddParameter(parameters.FirstOrDefault(parameter => parameter.Id == nameof(DeviceData.SensorImplausility)) as ParameterNumeric));

            // Range(1, 4) yields 1 to 4; for 2, the ids looked up are "AnalogTemperature2" and
            // "AnalogPressure2". ToList runs the lambda now, after errorCodeParameters is filled.
            List<Alarm> analogAlarms = Enumerable.Range(1, 4).Select(analogAlarmNumber =>
            {
                // Both channel parameters are mandatory: Single throws if either id is absent or
                // duplicated.
                ParameterNumeric analogTemperature = (ParameterNumeric)parameters.Single(parameter =>
                        parameter.Id == $"{nameof(DeviceData.AnalogTemperature)}{analogAlarmNumber}");
                ParameterNumeric analogPressure = (ParameterNumeric)parameters.Single(parameter =>
                        parameter.Id == $"{nameof(DeviceData.AnalogPressure)}{analogAlarmNumber}");

                return new OperationalStatusAlarm(analogTemperature, analogPressure, alarmTypeDictionary, errorCodeParameters);
            }).Cast<Alarm>().ToList();

            // Header text is looked up each time the lambda runs, and falls back to the key name
            // when GetString returns null.
            return new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.Digital, () => resourceManager.GetString(nameof(Resources.DigitalAlarmHeader)) ?? nameof(Resources.DigitalAlarmHeader),
                    digitialAlarms.ToArray()),
                new AlarmGroup(AlarmGroupType.Analog, () => resourceManager.GetString(nameof(Resources.AnalogAlarmHeader)) ?? nameof(Resources.AnalogAlarmHeader),
                     analogAlarms.ToArray())
            };
        }

        /// <summary>
        /// Overwrites each type's Id with the value computed by DeviceErrorAlarm.GetIdForAlarmType.
        /// </summary>
        private void UpdateAlarmTypeDeviceErrorCodeIds()
        {
            foreach (AlarmType alarmType in AlarmTypes)
            {
                alarmType.Id = DeviceErrorAlarm.GetIdForAlarmType(alarmType);
            }
        }
    }
}
