/*
 * Exported through MEF under the shared extension GUID, this class supplies the host's alarm
 * manager. Each GetManager call builds a new OEMAlarmManager from the given parameters and alarm
 * types. It also turns off timestamp sorting and supplies no reset-type description key.
 */
using System.ComponentModel.Composition;
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using static BEST.LMC311.Internal.LocalizedStrings;
using Ixnemex.LMC310.Alarms;

namespace BEST.LMC311
{
    [Export(typeof(IAlarmManagerProvisioning)), ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        #region IAlarmManagerProvisioning Members

        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            return new OEMAlarmManager(parameters, alarmTypes);
        }


        public bool ShouldSortByTimeStamp => false;

        public string? ResetTypeDescriptionKey => null;

        #endregion
    }
}
