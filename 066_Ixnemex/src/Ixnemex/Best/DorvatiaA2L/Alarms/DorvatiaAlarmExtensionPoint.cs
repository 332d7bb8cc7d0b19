/*
 * Publishes the product's alarm manager provisioning through MEF, tagged with the shared extension
 * GUID. GetManager forwards the parameters and alarm types to the inherited AlarmExtensionPoint
 * overload and adds the common Best resource manager. The two properties turn timestamp sorting on
 * and name the manual alarm reset resource key.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.DorvatiaA2L.Alarms;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Alarms.Core;
using Ixnemex.Best.DorvatiaA2L.Properties;
using Ixnemex.Best.Common.Properties;
using App.Attributes;

namespace Ixnemex.Best.DorvatiaA2L.Alarms;
[Export(typeof(IAlarmManagerProvisioning))]
[ExportMetadata("ExtensionGuid", SupportConstants.ExtensionGuid)]
public class DorvatiaAlarmExtensionPoint : Ixnemex.Dorvatia.Alarms.AlarmExtensionPoint, IAlarmManagerProvisioning
{

    public IAlarmManager GetManager(IEnumerable<Parameter> parameters,
                                         IEnumerable<AlarmType> alarmTypes)
    {
        return base.GetManager(parameters, alarmTypes, Ixnemex.Best.Common.Properties.Resources.ResourceManager);
    }

    public bool ShouldSortByTimeStamp => true;

    public string ResetTypeDescriptionKey => Ixnemex.Best.DorvatiaA2L.Properties.A2LResources.MANUAL_ALARM_RESET;


}
