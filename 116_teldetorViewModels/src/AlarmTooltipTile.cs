using System;
using Ixnemex.Core.Models;

namespace teldetor.ViewModels
{
    /// <summary>
    /// One alarm shown on the graph: its display code, severity, time and description.
    /// </summary>
    public class AlarmTooltipTile
    {
        public int Id { get; set; }

        public AlarmSeverity Severity { get; set; }

        public DateTime Timestamp { get; set; }

        public string Description { get; set; }
    }
}
