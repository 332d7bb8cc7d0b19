/*
 * Exports an alarm manager provider. Each GetManager call builds a fresh AlarmManager with the
 * support resource strings. It reports no sorting by timestamp and a null reset-type description
 * key.
 */
namespace BEST.LMC320;

using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;
using Ixnemex.LMC320DALROTIX.Alarms;
using System.Collections.Generic;
using System.ComponentModel.Composition;

[Export(typeof(IAlarmManagerProvisioning)), ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
public class AlarmExtensionPoint : IAlarmManagerProvisioning
{
    public AlarmExtensionPoint()
    {
    }

    public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes) => new AlarmManager(parameters, alarmTypes, Support.ResourceStrings.ResourceManager);

    public bool ShouldSortByTimeStamp { get { return false; } }

    public string ResetTypeDescriptionKey { get { return null; } }
}
