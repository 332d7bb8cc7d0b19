#region Imports

using Ixnemex.Core.Models;
// using Ixnemex.DevicelogDecoder; (namespace declared nowhere in the suite; nothing from it is used)

#endregion

namespace Ixnemex.Datalog
{
    public class DeviceLogAlarm
    {
        public int Id { get; }
        public AlarmSeverity Severity { get; }
        public string OriginalAlarmDescription { get; }
        /// <summary>
        /// Null means the set/cleared state is not known; true and false are the only definite
        /// states.
        /// </summary>
        public bool? Set { get; set; }

        public DeviceLogAlarm(int id, AlarmSeverity severity, string originalAlarmDescription, bool? set = null)
        {
            this.Id = id;
            this.Severity = severity;
            this.OriginalAlarmDescription = originalAlarmDescription;
            this.Set = set;
        }
    }
}
