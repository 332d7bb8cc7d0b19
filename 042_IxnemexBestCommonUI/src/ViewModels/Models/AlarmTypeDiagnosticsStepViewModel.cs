/*
 * Wraps one alarm-type diagnostics step for binding. Its text reads as empty when the wrapped
 * step, or its text, is null.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models;

public class AlarmTypeDiagnosticsStepViewModel : ViewModelBase
{
    public AlarmTypeDiagnosticsStepViewModel(AlarmTypeDiagnosticsStep alarmTypeDiagnosticsStep)
    {
        this.AlarmTypeDiagnosticsStep = alarmTypeDiagnosticsStep;
    }

    private AlarmTypeDiagnosticsStep AlarmTypeDiagnosticsStep { get; }

    public string DiagnosticsStepText => AlarmTypeDiagnosticsStep?.DiagnosticsStepText ?? string.Empty;
}
