/*
 * Logic feature contract for alarms: reset them when CanResetAlarms allows, and subscribe to
 * changes of the alarm groups and of a severity summary.
 */
using System;
using System.Collections;
using System.Collections.Immutable;
using System.Collections.Generic;
using Ixnemex.Common.Functional;
using System.Threading.Tasks;
using Ixnemex.Alarms.Models;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicAlarmsFeature: ILogicFeature
    {
        bool CanResetAlarms {get;}
        string AlarmValueLabelText {get;}
        Task<Result<Nothing>> ResetAlarms();
        IObservable<IEnumerable<AlarmGroup>> WhenAlarmGroupsChange {get;}
        /// <summary>
        /// Emits None when no summary is present; otherwise a severity with its count.
        /// </summary>
        IObservable<Option<(AlarmDataSeverity Severity, int Count)>> WhenAlarmSummaryChange {get;}
    }
}
