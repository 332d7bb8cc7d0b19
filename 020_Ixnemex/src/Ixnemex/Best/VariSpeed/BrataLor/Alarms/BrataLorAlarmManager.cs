/*
 * Builds one internal alarm group with a BrataLorAlarm for each parameter P005.01 to P005.10 that
 * exists, and refreshes those alarms. Parameter P005.00 drives the refreshes. With a shared timer,
 * each tick updates the alarms and each change of P005.00 sets the timer interval to three
 * seconds. Without a timer, each change of P005.00 updates the alarms directly. Only the first
 * alarm can be active, and only while P005.00 reads "65".
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
// using Ixnemex.Device.Models; (no such namespace in this version)

using System.Windows.Threading;

using Ixnemex.Best.VariSpeed.BrataLor.Alarms;

namespace Ixnemex.Best.VariSpeed.BrataLor.Alarms;

internal class BrataLorAlarmManager : AlarmManagerBase
{
    private readonly Parameter _unitErrorCodeP005;
    private readonly DispatcherTimer _sharedTimer;


    public BrataLorAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, DispatcherTimer sharedTimer)
        : base(parameters, GetAlarmGroups(alarmTypes, parameters, sharedTimer), alarmTypes)
    {
        if (parameters is null)
        {
            throw new ArgumentNullException(nameof(parameters));
        }

        _sharedTimer = sharedTimer;
        // First throws InvalidOperationException when no parameter has Id P005.00.
        _unitErrorCodeP005 = parameters.First(parameter => parameter.Id == "P005.00");
        if (_unitErrorCodeP005 is null)
        {
            throw new NullReferenceException("P005.00 should have been processed already");
        }

        if(_sharedTimer is not null)
        {
            _sharedTimer.Tick += OnSharedTimerTriggered;
            _unitErrorCodeP005.PropertyChanged += OnUnitErrorCodeP005PropertyChanged;
        }

        else
        {
            _unitErrorCodeP005.PropertyChanged += OnUnitErrorCodeParameterPropertyChanged;
        }
        // Gives each alarm type its device error code as a string, the same form Update takes from
        // a parameter's text; for example, code 12 gives "12".
        InitializeAlarmIds();
    }

    private void InitializeAlarmIds()
    {
        foreach (var alarmType in AlarmTypes)
        {
            alarmType.Id = BrataLorAlarm.GetIdForAlarmType(alarmType);
        }
    }

    private static List<AlarmGroup> GetAlarmGroups(IEnumerable<AlarmType> alarmTypes, IEnumerable<Parameter> parameters, DispatcherTimer sharedTimer)
    {
        if (alarmTypes is null)
        {
            throw new ArgumentNullException(nameof(alarmTypes));
        }
        if (parameters is null)
        {
            throw new ArgumentNullException(nameof(parameters));
        }

        List<Alarm> alarms = new();

        // ToDictionary throws on duplicate error codes or duplicate parameter Ids.
        var alarmTypeLookUpTable = alarmTypes.ToDictionary(alarmType => alarmType.DeviceErrorCode, alarmType => alarmType);
        var alarmParameterLookUpTable = parameters.ToDictionary(parameter => parameter.Id, parameter => parameter);
        for (int index = 1; index <= 10; index++)
        {
            // Format d2 pads the index, so 1 gives P005.01 and 10 gives P005.10; missing slots are
            // skipped.
            alarmParameterLookUpTable.TryGetValue($"P005.{index:d2}", out Parameter alarmP005parameter);
            if (alarmP005parameter is not null)
            {
                Alarm alarm = new BrataLorAlarm(sharedTimer, alarmP005parameter, alarmTypeLookUpTable);
                alarms.Add(alarm);
            }
        }

        return new List<AlarmGroup>
        {
            new(AlarmGroupType.Internal, () => string.Empty, alarms.ToArray()),
        };
    }

    public override void UpdateAlarms()
    {
        foreach (var alarm in Alarms)
        {
            alarm.Update();
            // Only the alarm at Alarms[0] can become active, and only while P005.00 is
            // unacknowledged; every other alarm is set inactive.
            alarm.IsActive =
                alarm == Alarms[0] && !IsAlarmAcknowledged();
        }
    }

    private bool IsAlarmAcknowledged()
    {
        bool isAlarmAcknowledged = false;
        if(_unitErrorCodeP005 is not null)
        {
            // Any value other than "65", including null text, counts as acknowledged; "65" yields
            // false, so the first alarm stays active.
            if (_unitErrorCodeP005.ActualValueAsString != "65")
            {
                isAlarmAcknowledged = true;
            }
        }
        return isAlarmAcknowledged;
    }

    private void OnSharedTimerTriggered(object sender, EventArgs e)
    {
        UpdateAlarms();
    }

    private void OnUnitErrorCodeP005PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only changes the interval; the refresh itself runs on the next tick.
        _sharedTimer.Interval = TimeSpan.FromSeconds(3);
    }

    private void OnUnitErrorCodeParameterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        UpdateAlarms();
    }
}
