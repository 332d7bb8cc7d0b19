/*
 * Builds an operational behavior graph provider with an alarm capacity model, and rewrites a
 * stream of datalog alarms against a caller-owned set of active (id, severity) pairs.
 * ApplyAlarmActions is a lazy iterator: StackingDown alarms are processed first, injections update
 * the set and may first emit synthetic StackingDown alarms from AddRedundantNoise, and a
 * StackingDown with severity None fans out into three per-severity alarms. The set is changed only
 * under the caller's lock object, and nothing runs until the result is enumerated.
 */
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraph;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.Best.Graphs.Provider;

public static class OperationalBehaviorGraphProviderHelper
{
    public static OperationalBehaviorGraphProvider CreateWithAlarms(
        ISourceSelector sourceSelector,
        string stopEvent,
        IEnumerable<GraphModelBase> models,
        IEnumerable<AlarmType> alarmTypes,
        string alarmTargetGraphId,
        Func<string, string, string> localize)
    {
        // Each alarm type becomes a description labelled "Alarm " plus its id; ToImmutableList
        // enumerates alarmTypes once, here.
        var alarmGraphModel = new CapacityGraphModel(
            alarmTypes.Select(at => new AlarmDescription(at.AlarmTypeId, $"Alarm {at.AlarmTypeId}")).ToImmutableList(),
            alarmTargetGraphId);

        return new OperationalBehaviorGraphProvider(sourceSelector, stopEvent, models, alarmGraphModel, localize);
    }

    internal static IEnumerable<DatalogAlarm> ApplyAlarmActions(
        this IEnumerable<DatalogAlarm> alarms,
        HashSet<(int, AlarmSeverity)> currentAlarms,
        object lockObject)
    {
        // The key is false for StackingDown, and false sorts before true, so every StackingDown
        // alarm comes first; OrderBy is stable, so the rest keep input order. OrderBy reads the
        // whole input before yielding anything.
        foreach (DatalogAlarm alarm in alarms.OrderBy(al => al.Action != DatalogAlarmAction.StackingDown))
        {
            lock (lockObject)
            {
                switch (alarm.Action)
                {
                    case DatalogAlarmAction.Injection:
                    case DatalogAlarmAction.InjectionIgnored:
                        // Alarms for this id's other stored severities are yielded before the
                        // injection itself is recorded and yielded.
                        foreach (DatalogAlarm redundantNoise in AddRedundantNoise(alarm, currentAlarms))
                        {
                            yield return redundantNoise;
                        }

                        // HashSet.Add ignores duplicates, so injecting the same pair twice leaves
                        // the set unchanged.
                        currentAlarms.Add((alarm.Id, alarm.Severity));
                        break;
                    case DatalogAlarmAction.StackingDown:
                        currentAlarms.Remove((alarm.Id, alarm.Severity));
                        // Example: with {(5,Low),(5,High)} stored, StackingDown (5,None) removes
                        // nothing on the line above, then RemoveWhere drops both entries.
                        if (alarm.Severity == AlarmSeverity.None)
                        {
                            currentAlarms.RemoveWhere(t => t.Item1 == alarm.Id);
                        }
                        break;
                    case DatalogAlarmAction.Informational:
                        break;
                    default:
                        // Alarms before this one have already been yielded when the exception
                        // surfaces during enumeration.
                        throw new Exception($"Unexpected datalog alarm action: {alarm.Action}");
                }
            }

            // A clear with severity None is expanded into separate clears for Low, Medium and
            // High. Every stored entry for that id is removed from the set, including those
            // levels.
            if (alarm.Action == DatalogAlarmAction.StackingDown && alarm.Severity == AlarmSeverity.None)
            {
                yield return new DatalogAlarm(
                    alarm.Id,
                    alarm.DeviceErrorCode,
                    AlarmSeverity.Low,
                    alarm.OriginalAlarmDescription,
                    alarm.Action);
                yield return new DatalogAlarm(
                    alarm.Id,
                    alarm.DeviceErrorCode,
                    AlarmSeverity.Medium,
                    alarm.OriginalAlarmDescription,
                    alarm.Action);
                yield return new DatalogAlarm(
                    alarm.Id,
                    alarm.DeviceErrorCode,
                    AlarmSeverity.High,
                    alarm.OriginalAlarmDescription,
                    alarm.Action);
            }
            else
            {
                yield return alarm;
            }
        }
    }

    private static IEnumerable<DatalogAlarm> AddRedundantNoise(DatalogAlarm alarm, HashSet<(int, AlarmSeverity)> currentAlarms)
    {
        // Only AlarmStackChunk alarms produce extra alarms; all others return empty and leave the
        // set untouched.
        if (alarm.StorageGeneration != DatalogAlarmStorageGeneration.AlarmStackChunk)
        {
            return Enumerable.Empty<DatalogAlarm>();
        }

        // ToList is needed so the set is not modified while this query is still reading it.
        // Example: with {(7,Low),(7,Medium)} stored, injecting (7,High) removes both and returns
        // StackingDown alarms for Low and Medium; the caller then adds (7,High).
        var redundantAlarms = currentAlarms
            .Where(t => (t.Item1 == alarm.Id) && (t.Item2 != alarm.Severity))
            .Select(t => t.Item2)
            .ToList();

        foreach (var redundant in redundantAlarms)
        {
            currentAlarms.Remove((alarm.Id, redundant));
        }

        // These alarms will pretend to be StackingDown alarms
        return redundantAlarms.Select(al =>
            new DatalogAlarm(
                alarm.Id,
                alarm.DeviceErrorCode,
                al,
                alarm.OriginalAlarmDescription,
                DatalogAlarmAction.StackingDown)).ToList();
    }
}
