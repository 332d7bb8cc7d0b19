using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport.Model.Features
{
    /// <summary>
    /// The alarms of a product's alarm manager, with a reset that writes the product's reset command
    /// (a parameter id and the value to write) through the device's parameters feature.
    /// </summary>
    public class LogicAlarmsFeature : ILogicAlarmsFeature
    {
        private readonly IAlarmManager _alarmManager;
        private readonly (string Id, double Value) _resetCommand;
        private readonly IDeviceParametersFeature<LeProtParameterInfo> _parametersFeature;
        private readonly IOperationDispatcher _dispatcher;

        public LogicAlarmsFeature(IAlarmManager alarmManager, (string Id, double Value) resetCommand,
            IDeviceParametersFeature<LeProtParameterInfo> parametersFeature, IOperationDispatcher dispatcher)
        {
            _alarmManager = alarmManager;
            _resetCommand = resetCommand;
            _parametersFeature = parametersFeature;
            _dispatcher = dispatcher;

            // The groups are sent on subscription and again whenever the manager's active state changes.
            WhenAlarmGroupsChange = Observable.Defer(() => Observable.Return((IEnumerable<AlarmGroup>)_alarmManager.AlarmGroups))
                .Concat(Observable.FromEventPattern(h => _alarmManager.HasActiveAlarmsChanged += h, h => _alarmManager.HasActiveAlarmsChanged -= h)
                    .Select(_ => (IEnumerable<AlarmGroup>)_alarmManager.AlarmGroups));
            WhenAlarmSummaryChange = WhenAlarmGroupsChange.Select(Summary);
        }

        /// <summary>
        /// Only a device with a parameters feature that lists the reset parameter can reset alarms.
        /// </summary>
        public bool CanResetAlarms => _parametersFeature != null && _dispatcher != null
            && _parametersFeature.GetParameterInfos().Any(p => p.Id == _resetCommand.Id);

        public string AlarmValueLabelText => _alarmManager.ValueLabelText;

        public Task<Result<Nothing>> ResetAlarms()
        {
            if (!CanResetAlarms)
                return Task.FromResult(F.Error<Nothing>(new InvalidOperationException("Alarms can not be reset on this device.")));

            return _dispatcher.Dispatch(_parametersFeature.WriteParameter((_resetCommand.Id, (object)_resetCommand.Value)).Map(_ => F.Nothing), null);
        }

        public IObservable<IEnumerable<AlarmGroup>> WhenAlarmGroupsChange { get; }

        public IObservable<Option<(AlarmDataSeverity Severity, int Count)>> WhenAlarmSummaryChange { get; }

        /// <summary>
        /// The most severe active severity and how many active alarms have it; none when no alarm is active.
        /// </summary>
        internal static Option<(AlarmDataSeverity Severity, int Count)> Summary(IEnumerable<AlarmGroup> groups)
        {
            var active = groups.SelectMany(g => g.Alarms ?? Enumerable.Empty<Alarm>())
                .Where(a => a.IsActive)
                .Select(a => a.Status.ToAlarmDataSeverity())
                .Where(s => s.IsActive())
                .ToList();
            if (active.Count == 0)
                return F.None;
            var top = active.Max();
            return F.Some((top, active.Count(s => s == top)));
        }
    }
}
