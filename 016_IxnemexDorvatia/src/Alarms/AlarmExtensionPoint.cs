/*
 * Supplies the Dorvatia alarm manager: GetManager builds an AlarmManager from the given
 * parameters, alarm types and resources, and resets its valid severities to defaults before
 * handing it out.
 */
using System.Collections.Generic;
using System.Resources;
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;
using Ixnemex.DorvatiaA2L.Alarms;

namespace Ixnemex.Dorvatia.Alarms
{
	public class AlarmExtensionPoint : IAlarmManagerProvisioning2
	{
		public AlarmExtensionPoint()
		{
		}

		public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager)
		{
			var manager = new AlarmManager(parameters, alarmTypes, resourceManager, false);
			manager.SetValidAlarmSeveritiesToDefault();
			return manager;
		}
	}
}
