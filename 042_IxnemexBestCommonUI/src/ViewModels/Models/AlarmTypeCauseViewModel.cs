/*
 * Wraps one alarm-type cause for binding and exposes its text and diagnostics steps. A null cause
 * gives empty text and an empty step sequence instead of throwing.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Best.Common.UI.ViewModels.Models;

public class AlarmTypeCauseViewModel : ViewModelBase
{
    public AlarmTypeCauseViewModel(AlarmTypeCause alarmTypeCause)
    {
        this.AlarmTypeCause = alarmTypeCause;
    }

    private AlarmTypeCause AlarmTypeCause { get; }

    public string CauseText => AlarmTypeCause?.CauseText ?? string.Empty;

    public IEnumerable<AlarmTypeDiagnosticsStep> DiagnosticsSteps => AlarmTypeCause?.DiagnosticsSteps ?? Enumerable.Empty<AlarmTypeDiagnosticsStep>();
}
