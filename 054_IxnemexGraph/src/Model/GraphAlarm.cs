/*
 * Adds an alarm severity to a graph event and maps that severity to an icon identifier.
 */
using Ixnemex.Core.Models;
using System.Drawing;

namespace Ixnemex.Graph.Model
{
    public class GraphAlarm : GraphEvent
    {
        private readonly AlarmSeverity _severity;
        
        /// <summary>
        /// The other arguments pass unchanged to the GraphEvent base; graphType defaults to null
        /// and visible to true.
        /// </summary>
        public GraphAlarm(string parameterPrefix, AlarmSeverity severity, EventPoint eventPoint, Color color, GraphSeries targetGraph, string textId, GraphType graphType = null, bool visible = true) : base(parameterPrefix, eventPoint, color, targetGraph, textId, graphType, visible)
        {
            _severity = severity;
        }

        public AlarmSeverity Severity => _severity;

        public string IconId
        {
            get
            {
                // Notification, Warning and Alarm each map to their icon id; any other severity
                // value returns an empty string instead of throwing.
                switch (Severity)
                {
                    case AlarmSeverity.Notification:
                        return AlarmIcons.NotificationIconId;
                    case AlarmSeverity.Warning:
                        return AlarmIcons.WarningIconId;
                    case AlarmSeverity.Alarm:
                        return AlarmIcons.ExclamationIconId;
                    default:
                        return "";
                }
            }
        }
    }
}
