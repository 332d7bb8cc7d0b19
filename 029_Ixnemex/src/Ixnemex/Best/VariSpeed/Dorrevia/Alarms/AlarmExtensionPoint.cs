/*
 * Supplies alarm managers through a MEF export. Each GetManager call builds a new
 * DorreviaAlarmManager with its own DispatcherTimer and TimeZoneManager, then resets its valid
 * severities to the default before returning it.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Threading;
using Ixnemex.Alarms.Core;
using Ixnemex.Best.Common.TimeZone;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Alarms
{
	[Export(typeof(IAlarmManagerProvisioning))]
	[ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
	public class AlarmExtensionPoint : IAlarmManagerProvisioning
	{
		public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
		{
			DorreviaAlarmManager dorreviaAlarmManager = new DorreviaAlarmManager(parameters, alarmTypes, new DispatcherTimer(), new TimeZoneManager());
			dorreviaAlarmManager.SetValidAlarmSeveritiesToDefault();
			return dorreviaAlarmManager;
		}

		/// <summary>
		/// Always false, so callers are told not to sort this provider's alarms by timestamp.
		/// </summary>
		public bool ShouldSortByTimeStamp
		{
			get
			{
				return false;
			}
		}

		public string ResetTypeDescriptionKey
		{
			get
			{
				return null;
			}
		}
	}
}
