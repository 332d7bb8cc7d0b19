/*
 * Supplies the alarm manager for this product through MEF. Each request builds a new
 * OEMAlarmManager over the given parameters and alarm types, with no timestamp sorting and no
 * reset-type description key.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Tellaren.CTS602.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;
namespace Ixnemex.Best.CTS602;

[Export(typeof(IAlarmManagerProvisioning))]
[ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
public class AlarmExtensionPoint : IAlarmManagerProvisioning
{
	public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
	{
		return new OEMAlarmManager(parameters, alarmTypes);
	}

	public bool ShouldSortByTimeStamp => false;

	public string? ResetTypeDescriptionKey => null;
}
