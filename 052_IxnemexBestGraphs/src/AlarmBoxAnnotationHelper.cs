using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Graphs.Provider;
using OperationalBehaviorGraph = Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraph;
using Ixnemex.Best.Graphs.View;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using SciChart.Charting.Visuals.Annotations;

namespace Ixnemex.Best.Graphs
{
    /// <summary>
    /// Helper class for handling alarm box annotations in behavior graphs.
    /// </summary>
    public static class AlarmBoxAnnotationHelper
    {
        /// <summary>
        /// Callbacks through which the helper creates and extends boxes; the helper itself only
        /// decides when to open, split or close them.
        /// </summary>
        public interface IContext
        {
            void AddAlarmBoxAnnotation(
                BoxAnnotationContainer container,
                IEnumerable<(int Id, AlarmSeverity Severity)> activeAlarms,
                DateTime x);

            /// <summary>
            /// Returns false when the box could not be extended to newEnd; callers then close the
            /// box so it is not grown again.
            /// </summary>
            bool GrowAlarmBoxAnnotation(
                AlarmBoxAnnotation annotation,
                DateTime newEnd);
        }

        /// <summary>
        /// Handles creation and management of alarm box annotations when new points are added.
        /// </summary>
        /// <param name="annotations">The annotation container to add/modify annotations in.</param>
        /// <param name="points">The points being added.</param>
        /// <param name="context">Context providing methods for behavior graph operations.</param>
        public static void HandleNewPoints(
            BoxAnnotationContainer annotations,
            IEnumerable<OperationalBehaviorGraphPoint> points,
            IContext context)
        {
            // Nothing to do for null or empty input; no box is grown or closed.
            if (points == null || !points.Any())
            {
                return;
            }

            // Group points by x-value
            var groups = from point in points
                         group point by point.X into point
                         orderby point.Key
                         select point;

            // Groups are handled in ascending time order, so each box only grows forward; several
            // points at the same x count as one step. For example, points at 10:02, 10:01, 10:01
            // become two steps, 10:01 then 10:02.
            foreach (var points0 in groups.ToList())
            {
                var x = points0.Key;
                var values = points0;
                HandleNewPoints(annotations, x, values, context);
            }
        }

        /// <summary>
        /// Handles growing the alarm box annotation when the graph grows in time.
        /// </summary>
        /// <param name="annotations">The annotation container to update.</param>
        /// <param name="newEnd">The new end time of the graph.</param>
        /// <param name="context">Context providing methods for behavior graph operations.</param>
        public static void HandleGraphGrowth(
            BoxAnnotationContainer annotations,
            DateTime newEnd,
            IContext context)
        {
            // Fetch the last active alarm box annotation in a thread-safe manner
            AlarmBoxAnnotation? activeAnnotation;
            lock (annotations)
            {
                // Only the last open box is taken; the helper keeps at most one open box, since it
                // closes or replaces the previous one before adding another.
                activeAnnotation = annotations
                    .Where(e => e is AlarmBoxAnnotation annotation && !annotation.IsClosed)
                    .Cast<AlarmBoxAnnotation>()
                    .LastOrDefault();
            }

            if (activeAnnotation is not null)
            {
                EnsureAnnotationGrowth(activeAnnotation, newEnd, context);
            }
        }

        /// <summary>
        /// Handles alarm box annotation operations for a single x-value group.
        /// </summary>
        private static void HandleNewPoints(
            BoxAnnotationContainer annotations,
            DateTime x,
            IEnumerable<OperationalBehaviorGraphPoint> points,
            IContext context)
        {
            var alarmPoints = points.OfType<OperationalBehaviorGraph.AlarmGraphPoint>().ToList();
            // Any NaN value in the group marks a gap in the data at this timestamp.
            var containsNan = points.Any(p => double.IsNaN(p.Y));

            if (alarmPoints.Any())
            {
                // Modified alarms are treated like new activations, so updated severities replace
                // the stored ones.
                var activating = alarmPoints
                    .SelectMany(p => p.DatalogAlarms)
                    .Where(x => x.Action is DatalogAlarmAction.Activate or DatalogAlarmAction.Modified)
                    .ToList();
                var clearing = alarmPoints
                    .SelectMany(p => p.DatalogAlarms)
                    .Where(x => x.Action == DatalogAlarmAction.Clear)
                    .ToList();

                // Clears run before activations for the same timestamp, so an alarm cleared and
                // re-raised at one x ends up active rather than dropped.
                if (clearing.Any())
                {
                    ClearActiveAlarmBoxAnnotation(
                        annotations,
                        clearing,
                        x,
                        context);
                }
                if (activating.Any())
                {
                    ActivateAlarmBoxAnnotation(
                        annotations,
                        activating,
                        x,
                        context);
                }
            }

            // Closing runs after the alarm updates, so a NaN at x still ends any box opened or
            // extended at the same x.
            if (containsNan)
            {
                CloseAlarmBoxAnnotation(annotations, x, context);
            }
        }

        /// <summary>
        /// Closes the current alarm box annotation.
        /// </summary>
        private static void CloseAlarmBoxAnnotation(
            BoxAnnotationContainer annotations,
            DateTime? x,
            IContext context)
        {
            lock (annotations)
            {
                var activeAnnotation = annotations.Where(e => e is AlarmBoxAnnotation annotation && !annotation.IsClosed).Cast<AlarmBoxAnnotation>().LastOrDefault();
                if (activeAnnotation is not null)
                {
                    // Attempts to grow the annotation -- makes it possible for alarm boxes to overlap invalid data points (NaNs).
                    if (x.HasValue)
                    {
                        context.GrowAlarmBoxAnnotation(activeAnnotation, x.Value);
                    }
                    activeAnnotation.Close();
                }
            }
        }

        /// <summary>
        /// Ensures an annotation grows from its current end to a new end time.
        /// </summary>
        private static void EnsureAnnotationGrowth(
            AlarmBoxAnnotation annotation,
            DateTime newEnd,
            IContext context)
        {
            // A null annotation is ignored, so callers may pass the result of a lookup without
            // checking it.
            if (annotation == null)
            {
                return;
            }

            // A failed growth closes the box, so the next activation at a later x starts a new box
            // instead of bridging the gap.
            if (!context.GrowAlarmBoxAnnotation(annotation, newEnd))
            {
                annotation.Close();
            }
        }

        /// <summary>
        /// Clears alarms from the currently active annotation, and starts a new annotation with the remaining alarms if its severity changes.
        /// </summary>
        private static void ClearActiveAlarmBoxAnnotation(
            BoxAnnotationContainer annotations,
            IEnumerable<DatalogAlarm> datalogAlarms,
            DateTime x,
            IContext context)
        {
            // First, attempt to grow the current annotation (if any)
            IEnumerable<(int Id, AlarmSeverity Severity)>? newActivation = null;
            AlarmBoxAnnotation? activeAnnotation;
            // The lock covers only the lookup; growth, clearing and adding run outside it, so the
            // box can change between lookup and use.
            lock (annotations)
            {
                activeAnnotation = annotations.Where(e => e is AlarmBoxAnnotation annotation && !annotation.IsClosed).Cast<AlarmBoxAnnotation>().LastOrDefault();
            }
            if (activeAnnotation is not null)
            {
                EnsureAnnotationGrowth(activeAnnotation, x, context);
                // Growth may close the box; a closed box must not take new alarm changes, so it is
                // dropped here.
                if (activeAnnotation.IsClosed)
                {
                    activeAnnotation = null;
                }
            }

            // Then, if an annotation is still active, we attempt to adjust it to fit the new requirements.
            if (activeAnnotation is not null)
            {
                var maxSeverity = activeAnnotation.MaxSeverity;
                activeAnnotation.ClearAlarms(datalogAlarms.Select(x => x.Id));
                // Snapshot the severity before clearing so a drop in the highest remaining
                // severity is detected; the box is then closed and the remaining alarms reopen a
                // new box at x, so each box has one severity.
                if (activeAnnotation.IsClosed || activeAnnotation.MaxSeverity != maxSeverity)
                {
                    // ActiveAlarms is read before Close so the alarms still active carry into the
                    // new box; if none remain, no box is added.
                    newActivation = activeAnnotation.ActiveAlarms;
                    activeAnnotation.Close();
                    activeAnnotation = null;
                }
            }

            // newActivation stays null unless the box was split or emptied above, so a plain clear
            // with no open box adds nothing.
            if (activeAnnotation is null && newActivation is not null && newActivation.Any())
            {
                context.AddAlarmBoxAnnotation(
                    annotations,
                    newActivation,
                    x);
            }
        }


        /// <summary>
        /// Activates a new alarm box annotation, or adds better alarm-state information to a currently active annotation.
        /// </summary>
        private static void ActivateAlarmBoxAnnotation(
            BoxAnnotationContainer annotations,
            IEnumerable<DatalogAlarm> datalogAlarms,
            DateTime x,
            IContext context)
        {
            AlarmBoxAnnotation? activeAnnotation;
            lock (annotations)
            {
                activeAnnotation = annotations.Where(e => e is AlarmBoxAnnotation annotation && !annotation.IsClosed).Cast<AlarmBoxAnnotation>().LastOrDefault();
            }
            if (activeAnnotation is not null)
            {
                // First, attempt to grow the current annotation (if any)
                EnsureAnnotationGrowth(activeAnnotation, x, context);
                if (activeAnnotation.IsClosed)
                {
                    activeAnnotation = null;
                }
            }

            // This query is lazy; it is only enumerated after any split, and is replaced by the
            // merged set when the box splits.
            var newActivation = datalogAlarms.Select((x) => (x.Id, x.Severity));
            if (activeAnnotation is not null)
            {
                var maxSeverity = activeAnnotation.MaxSeverity;
                // SetAlarms may raise or lower MaxSeverity; when it changes, the old box ends at x
                // and a new one starts there with the merged alarm set rather than only the
                // incoming alarms.
                activeAnnotation.SetAlarms(newActivation);

                // Create a new annotation if the severity changes
                if (activeAnnotation.MaxSeverity != maxSeverity)
                {
                    newActivation = activeAnnotation.ActiveAlarms;
                    activeAnnotation.Close();
                    activeAnnotation = null;
                }
            }

            // Reached when there was no open box, growth failed, or severity changed; an empty
            // alarm set opens no box.
            if (activeAnnotation is null)
            {
                // Otherwise: start a new annotation.
                if (newActivation.Any())
                {
                    context.AddAlarmBoxAnnotation(
                        annotations,
                        newActivation,
                        x);
                }
            }
        }
    }
}
