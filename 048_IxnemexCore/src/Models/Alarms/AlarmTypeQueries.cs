using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Questions the alarm views ask of an alarm type, answered from its causes, reset types and
    /// detail description.
    /// </summary>
    public static class AlarmTypeQueries
    {
        extension(AlarmType alarmType)
        {
            /// <summary>
            /// True when a detail description text is set.
            /// </summary>
            public bool HasDetailDescription => !string.IsNullOrWhiteSpace(alarmType.DetailDescription);

            /// <summary>
            /// True when any severity lists at least one cause.
            /// </summary>
            public bool AnyCauses() => alarmType.SeverityCauses?.Values.Any(causes => causes != null && causes.Count > 0) ?? false;

            /// <summary>
            /// The reset types of the given severity; none when the type has none for it.
            /// </summary>
            public AlarmResetType[] GetResetTypes(AlarmSeverity severity)
                => alarmType.ResetTypes != null && alarmType.ResetTypes.TryGetValue(severity, out var resetTypes) && resetTypes != null
                    ? resetTypes
                    : new AlarmResetType[0];
        }
    }
}
