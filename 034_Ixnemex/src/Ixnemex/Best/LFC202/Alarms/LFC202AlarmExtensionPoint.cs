/*
 * Exports, under the LFC extension GUID, a MEF part that hands the alarm subsystem a new
 * LFCAlarmManager on each call, built from the given parameters and alarm types with this
 * assembly's resources, and reports no timestamp sorting and no reset-type description key.
 */
using LFC202Support;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Core.Models;
using Ixnemex.LFC.Alarms;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.LFC202.Alarms
{
	[Export(typeof(IAlarmManagerProvisioning))]
	[ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
	public class LFC202AlarmExtensionPoint : IAlarmManagerProvisioning
	{
		public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
			=> new LFCAlarmManager(null, parameters, alarmTypes, Resources.ResourceManager, false);

		public bool ShouldSortByTimeStamp => false;

		public string ResetTypeDescriptionKey => null;
	}
}
