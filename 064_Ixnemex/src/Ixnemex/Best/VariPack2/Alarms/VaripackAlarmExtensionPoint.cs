/*
 * Exposes the inherited VARIPACK2 alarm extension point through MEF as an
 * IAlarmManagerProvisioning, under the same extension GUID as the data-foundation extension, and
 * turns off timestamp sorting.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

using Ixnemex.Core.Models;
using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;

using Ixnemex.Best.Common.Properties;
namespace Ixnemex.Best.VariPack2.Alarms
{
    [Export(typeof(IAlarmManagerProvisioning))]
    [ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
    public class VaripackAlarmExtensionPoint : Ixnemex.VARIPACK2.Alarms.AlarmExtensionPoint, IAlarmManagerProvisioning
    {
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {

            // Delegates to the inherited three-argument overload, passing the Best.Common
            // Properties resource manager as its third argument.
            return base.GetManager(parameters, alarmTypes, Resources.ResourceManager);
        }

        public bool ShouldSortByTimeStamp => false;

        public string ResetTypeDescriptionKey => "";

    }
}
