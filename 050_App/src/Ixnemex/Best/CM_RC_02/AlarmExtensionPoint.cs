/*
 * Exported alarm provisioning that builds an alarm manager from the given parameters and alarm
 * types, using the matching indexed-info formatting. Alarms are not sorted by timestamp, and the
 * reset-type description key comes from string table entry 1.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using App.Support;
using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Manager;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.CM_RC_02
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof(IAlarmManagerProvisioning))]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            return new IxnemexAlarmManager(parameters, alarmTypes, new IxnemexAlarmIndexedInfoFormatting());
        }

        public bool ShouldSortByTimeStamp {
            get { return false; }
        }

        public string ResetTypeDescriptionKey {
          get { return StringTable.Get(1); }
        }
    }
}
