/*
 * Defines the public surface of an alarm manager and two factories that build one from parameters
 * and alarm types. The second factory also takes a ResourceManager, and the first also reports
 * sorting and reset-description settings.
 */
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Ixnemex.Alarms.Core
{
	public interface IAlarmManager : IDisposable
	{
		IEnumerable<AlarmType> AlarmTypes { get; }

		IEnumerable<AlarmCategory> AlarmCategories { get; }

		Alarm[] Alarms { get; }

		AlarmGroup[] AlarmGroups { get; }
		IAlarmInfoFormatting AlarmInfoFormatting { get; }

		bool HasActiveAlarms { get; }

		bool HasTimeStamps { get; }

		bool HasValues { get; }

		string ValueLabelTextId { get; }

		string ValueLabelText { get; }

		bool AllowResetInactiveAlarms { get; }

		bool AlarmsAreNotEmpty { get; }

		/// <summary>
		/// Raised when an alarm's active state changes, so listeners can re-read HasActiveAlarms.
		/// </summary>
		event EventHandler HasActiveAlarmsChanged;

		void UpdateAlarms();

		void UpdateAlarmGroupTexts();
	}

	public interface IAlarmManagerProvisioning
	{
		IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes);

		bool ShouldSortByTimeStamp { get; }

		string ResetTypeDescriptionKey { get; }
	}

	public interface IAlarmManagerProvisioning2
	{
		IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager);
	}
}
