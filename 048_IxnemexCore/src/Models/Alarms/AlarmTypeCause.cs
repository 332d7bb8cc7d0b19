using System.Collections.Generic;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// One diagnostic cause of an alarm type.
    /// </summary>
    public class AlarmTypeCause
    {
        public AlarmTypeCause(int causeId, string causeText)
        {
            CauseId = causeId;
            CauseText = causeText;
        }

        public int CauseId { get; }

        public int Id => CauseId;

        public string CauseText { get; set; }

        /// <summary>
        /// The diagnostics steps of the cause, in the order they were read.
        /// </summary>
        public List<AlarmTypeDiagnosticsStep> DiagnosticsSteps { get; } = new List<AlarmTypeDiagnosticsStep>();

        public override string ToString() => CauseText;
    }
}
