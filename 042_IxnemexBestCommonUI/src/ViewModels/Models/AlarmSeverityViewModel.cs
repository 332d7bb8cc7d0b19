/*
 * Plain view model that carries one severity label as a settable string.
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models;

public class AlarmSeverityViewModel : ViewModelBase
{
    public string Status { get; set; }
}
