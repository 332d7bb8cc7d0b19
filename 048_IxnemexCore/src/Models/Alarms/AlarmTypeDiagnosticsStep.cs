namespace Ixnemex.Core.Models
{
    /// <summary>
    /// One diagnostics step of an alarm type cause.
    /// </summary>
    public class AlarmTypeDiagnosticsStep
    {
        public AlarmTypeDiagnosticsStep(int diagnosticsStepId, string diagnosticsStepText)
        {
            DiagnosticsStepId = diagnosticsStepId;
            DiagnosticsStepText = diagnosticsStepText;
        }

        public int DiagnosticsStepId { get; }

        public string DiagnosticsStepText { get; set; }

        public override string ToString() => DiagnosticsStepText;
    }
}
