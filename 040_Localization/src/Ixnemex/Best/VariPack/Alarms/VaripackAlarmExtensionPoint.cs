/*
 * Supplies this product's alarm manager through MEF. It reuses the base AlarmExtensionPoint logic
 * with the shared Common resource strings for text lookup, keeps alarms unsorted by timestamp, and
 * names the resource key used for the reset-type description.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Alarms.Core;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Core.Models;
using Ixnemex.VARIPACK2.Alarms;

namespace Ixnemex.Best.VariPack.Alarms
{
    using Resources = Ixnemex.Best.Common.Properties.Resources;
    [Export(typeof(IAlarmManagerProvisioning))]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class VaripackAlarmExtensionPoint : AlarmExtensionPoint, IAlarmManagerProvisioning
    {
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            return GetManager(parameters, alarmTypes, Resources.ResourceManager);
        }

        public bool ShouldSortByTimeStamp => false;

        public string ResetTypeDescriptionKey => "TextAlarmResetBySystem";
    }
}
