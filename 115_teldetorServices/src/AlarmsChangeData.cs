/*
 * Immutable value pairing an alarm count with a severity; both are fixed by the constructor and
 * exposed through get-only properties.
 */
using Ixnemex.ProductSupport.Model;

namespace teldetor.Services
{
    public class AlarmsChangeData
    {
        public int NumAlarms { get; }
        public AlarmDataSeverity Severity { get; }

        /// <summary>
        /// No alarms.
        /// </summary>
        public AlarmsChangeData() : this(0, AlarmDataSeverity.Inactive)
        {
        }

        /// <summary>
        /// Any count is accepted as given, including negative values.
        /// </summary>
        public AlarmsChangeData(int numAlarms, AlarmDataSeverity severity)
        {
            this.NumAlarms = numAlarms;
            this.Severity = severity;
        }
    }
}
