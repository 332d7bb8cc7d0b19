/*
 * Supplies the alarm manager for this device through composition: GetManager wraps the given
 * parameters and alarm types in an IxnemexAlarmManager with indexed info formatting. Alarms are
 * not sorted by timestamp, and the reset type description key comes from the resource string
 * table.
 */
using System.Collections.Generic;
using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Manager;
using Ixnemex.Core.Models;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IAlarmManagerProvisioning))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            return new IxnemexAlarmManager(parameters, alarmTypes, new IxnemexAlarmIndexedInfoFormatting());
        }

        public bool ShouldSortByTimeStamp => false;

        public string ResetTypeDescriptionKey => ResourceStringTable.GetString(1);
    }
}
