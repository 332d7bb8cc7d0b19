/*
 * Holds an alarm type and an optional severity, both fixed in the constructor and exposed through
 * read-only properties. A null severity is passed through unchanged.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.UI.Messages
{
    public class AlarmDialogMessage : MessageBase
    {
        private readonly AlarmType alarmType;
        /// <summary>
        /// Nullable, so callers can leave the severity unset while still giving a type.
        /// </summary>
        private readonly AlarmSeverity? alarmSeverity;

        public AlarmDialogMessage(AlarmType alarmType, AlarmSeverity? alarmSeverity)
        {
            this.alarmType = alarmType;
            this.alarmSeverity = alarmSeverity;
        }

        public AlarmType AlarmType
        {
            get
            {
                return alarmType;
            }
        }

        public AlarmSeverity? AlarmSeverity
        {
            get
            {
                return alarmSeverity;
            }
        }
    }
}
