/*
 * Builds the alarm manager for this device from the given parameters, alarm types and resource
 * manager, and returns it with the default set of valid severities.
 */
using System.Collections.Generic;
using System.Resources;
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;

namespace Ixnemex.VARIPACK2.Alarms {
    public class AlarmExtensionPoint : IAlarmManagerProvisioning2 {

        /// <summary>
        /// SEE: <code>Ixnemex.VARIPACK2.Datalog.LivelogVaripack2AlarmDetectionDecorator</code>
        /// </summary>
        public AlarmExtensionPoint() {
        }

        public IAlarmManager GetManager(IEnumerable<Parameter> parameters,IEnumerable<AlarmType> alarmTypes,ResourceManager resourceManager) {
            var m = new AlarmManager(parameters,alarmTypes,resourceManager);
            // Severities are set here, before returning, so callers get a manager already limited
            // to the default severities.
            m.SetValidAlarmSeveritiesToDefault();
            return m;
        }
    }
}
