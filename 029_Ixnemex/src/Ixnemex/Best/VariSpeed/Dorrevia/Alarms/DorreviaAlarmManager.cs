/*
 * Builds and refreshes up to ten input-limit alarms from a device's parameter list, and hands them
 * to the base manager as one AlarmGroup. A static factory runs during base construction and pairs
 * each numbered input with its high and low limit parameters. The constructor then rewrites the
 * alarm type ids and subscribes to update sources. Refreshes come from a shared dispatcher timer
 * or, when there is no timer, from changes to the PumpStartStopRequest parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.VariSpeed.Dorrevia.Alarms;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Alarms
{
    internal class DorreviaAlarmManager : AlarmManagerBase
    {
        private readonly Parameter _pumpStartStopRequest;
        private readonly DispatcherTimer _sharedTimer;
        private ITimeZoneManager _timeZoneManager;

        public DorreviaAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, DispatcherTimer sharedTimer, ITimeZoneManager timeZoneManager)
            : base(parameters, CreateAlarms(alarmTypes, parameters, sharedTimer, timeZoneManager), alarmTypes)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            _sharedTimer = sharedTimer;
            this._timeZoneManager = timeZoneManager;

            // First throws if no parameter has this Id, so a missing start/stop parameter fails
            // construction.
            _pumpStartStopRequest = parameters.First((Parameter p) => p.Id == "PumpStartStopRequest");
            if (_pumpStartStopRequest == null)
            {
                throw new NullReferenceException("PumpStartStopRequest is null");
            }

            // With a timer, ticks drive refreshes and request changes only set the interval to
            // three seconds; without one, every property change of the request refreshes at once.
            if (_sharedTimer != null)
            {
                _sharedTimer.Tick += SharedTimer_Tick;
                _pumpStartStopRequest.PropertyChanged += PumpStartStopRequest_PropertyChanged;
            }
            else
            {
                _pumpStartStopRequest.PropertyChanged += OnPropertyChanged;
            }

            // Runs after the base constructor and overwrites each alarm type's Id with the value
            // DorreviaAlarm computes for it.
            AddStaticIdsToAlarmTypes();
        }

        public override bool HasTimeStamps => true;

        public override bool HasValues => true;

        private void AddStaticIdsToAlarmTypes()
        {
            foreach (var at in AlarmTypes)
            {
                at.Id = DorreviaAlarm.GetIdForAlarmType(at);
            }
        }

        public override void UpdateAlarms()
        {
            foreach (var alarm in Alarms)
            {
                alarm.Update();
                // The reference comparison picks the first alarm, which is active only when the
                // request reads exactly "No start request". Every other alarm is set inactive,
                // whatever Update did.
                alarm.IsActive = (object)alarm == (object)Alarms[0]
                    ? IsCommunicationAlarmActive is false
                    : false;
            }
        }

        private static List<AlarmGroup> CreateAlarms(IEnumerable<AlarmType> alarmTypes, IEnumerable<Parameter> parameters,
            DispatcherTimer sharedTimer, ITimeZoneManager timeZoneManager)
        {
            if (alarmTypes == null)
            {
                throw new ArgumentNullException("alarmTypes");
            }
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }

            var alarms = new List<Alarm>();
            // ToDictionary throws on a duplicate DeviceErrorCode or Id, and the indexers below
            // throw when a numbered parameter is missing, so the null check only skips entries
            // stored as null.
            var allAlarmTypes = alarmTypes.ToDictionary((AlarmType t) => t.DeviceErrorCode, (AlarmType t) => t);
            var allParams = parameters.ToDictionary((Parameter p) => p.Id, (Parameter p) => p);

            for (var i = 1; i <= 10; i++)
            {
                var inputParam = allParams[$"DigitalOrAnalogInput{i}"];
                var upperLimitParam = allParams[$"AlarmMonitorHighLimit{i}"];
                var lowerLimitParam = allParams[$"AlarmMonitorLowLimit{i}"];
                if (inputParam != null && upperLimitParam != null && lowerLimitParam != null)
                {
                    // Each alarm gets the shared timer, the error-code lookup and its own mapping
                    // processor.
                    alarms.Add(new DorreviaAlarm(sharedTimer, inputParam, upperLimitParam, lowerLimitParam, allAlarmTypes, new AlarmMappingProcessor(), timeZoneManager));
                }
            }

            return new List<AlarmGroup> { new AlarmGroup(AlarmGroupType.Other, () => "", alarms.ToArray()) };
        }

        private bool IsCommunicationAlarmActive
        {
            get
            {
                var active = false;
                if (_pumpStartStopRequest != null)
                {
                    // The comparison is exact and case-sensitive, so any other text, or null,
                    // counts as active.
                    if (_pumpStartStopRequest.ActualValueAsString != "No start request")
                    {
                        active = true;
                    }
                }
                return active;
            }
        }

        private void SharedTimer_Tick(object sender, EventArgs e)
        {
            UpdateAlarms();
        }

        private void PumpStartStopRequest_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // This only retimes the timer; the refresh waits for the next tick.
            _sharedTimer.Interval = TimeSpan.FromSeconds(3.0);
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateAlarms();
        }
    }
}
