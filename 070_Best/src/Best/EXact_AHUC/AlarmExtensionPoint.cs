using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;
using Ixnemex.EXact_AHUC.Alarms;

namespace Best.EXact_AHUC;

/// <summary>
/// Class that is marked by MEF attributes so that MEF can automatically find all extension points and load them.
/// </summary>
[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IAlarmManagerProvisioning))]
public class AlarmExtensionPoint : IAlarmManagerProvisioning
{
    /// <summary>
    /// Each call builds a new alarm manager over the given parameters and alarm types, so no state
    /// is shared between calls.
    /// </summary>
    public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
    {
        return new EXactAlarmManager(parameters, alarmTypes);
    }

    /// <summary>
    /// False leaves alarms in the order the manager produces them instead of ordering them by time
    /// stamp.
    /// </summary>
    public bool ShouldSortByTimeStamp => false;

    public string ResetTypeDescriptionKey => null;
}
