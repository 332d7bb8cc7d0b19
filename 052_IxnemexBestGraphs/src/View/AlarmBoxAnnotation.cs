/*
 * A chart box annotation that tracks the alarms active over it as (id, severity) pairs and reports
 * their highest severity, from which GetAlarmColor picks a fill. SetAlarms adds pairs, ClearAlarms
 * removes them by id and Close empties the set; the box counts as closed once no pair remains.
 */
using Ixnemex.Core.Models;
using SciChart.Charting.Visuals.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Ixnemex.Best.Graphs.View
{
    public class AlarmBoxAnnotation : BoxAnnotation
    {
        /// <summary>
        /// A set, so the same id and severity added twice is kept once, while one id may hold
        /// several severities.
        /// </summary>
        readonly HashSet<(int, AlarmSeverity)> alarms = new();
        public IEnumerable<(int, AlarmSeverity)> ActiveAlarms => alarms;
        public bool IsClosed => !ActiveAlarms.Any();

        /// <summary>
        /// Gives None when empty, and GetAlarmColor maps None to gray.
        /// </summary>
        public AlarmSeverity MaxSeverity => ActiveAlarms.Any() ? ActiveAlarms.Max(a => a.Item2) : AlarmSeverity.None;

        /// <summary>
        /// Fill of a box by its highest severity: Fault red, Critical orange, Warning yellow, Info
        /// white, anything else gray.
        /// </summary>
        public static Color GetAlarmColor(AlarmSeverity severity) => severity switch
        {
            AlarmSeverity.Fault => Colors.Red,
            AlarmSeverity.Critical => Colors.Orange,
            AlarmSeverity.Warning => Colors.Yellow,
            AlarmSeverity.Info => Colors.White,
            _ => Colors.Gray,
        };

        public void Close()
        {
            alarms.Clear();
        }

        public void SetAlarms(IEnumerable<(int, AlarmSeverity)> alarms)
        {
            if (alarms is null)
                return;
            // Pairs whose severity is not above None are skipped, so None never enters the set.
            foreach (var alarm in alarms.Where(a => a.Item2 > AlarmSeverity.None))
                _ = this.alarms.Add(alarm);
        }

        public void ClearAlarms(IEnumerable<int> alarmTypeIds)
        {
            if (alarmTypeIds is null)
                return;

            var wasRemoved = alarms.RemoveWhere(a => alarmTypeIds.Contains(a.Item1));
        }
    }
}
