using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Resource = Ixnemex.LFC.Properties.Resources;

namespace Ixnemex.LFC.Alarms
{
	/// <summary>
	/// Manages Expert alarms.
	/// </summary>
	public sealed class LFCAlarmManager : AlarmManagerBase
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="expertParameterPrefix">A prefix string for the commissioning protocol parameter ID. </param>
		/// <param name="parameters">
		/// A collection of <see cref="Parameter"/> and will not be modified.
		/// Note: Only <see cref="ParameterNumeric"/> is verified.
		/// </param>
		/// <param name="alarmTypes">A collection of <see cref="AlarmType"/>. Expert does not allow different alarm types for a same device error code, so lookups can be created by <see cref="AlarmType.DeviceErrorCode"/>.</param>
		/// <param name="resourceManager">The resource manager for localization.</param>
		/// <param name="showTimeStampOnActiveAlarms">If true, time stamp will be shown on active alarm values.</param>
		/// <exception cref="T:System.ArgumentNullException">
		/// <para><paramref name="parameters"/> is null.</para>
		/// <para>-or-</para>
		/// <para><paramref name="alarmTypes"/> is null.</para>
		/// </exception>
		public LFCAlarmManager(string expertParameterPrefix, IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, System.Resources.ResourceManager resourceManager, bool showTimeStampOnActiveAlarms = true)
			: base(parameters, CreateAlarmGroupsForExpert(expertParameterPrefix, parameters, alarmTypes, resourceManager, showTimeStampOnActiveAlarms), alarmTypes, new IxnemexAlarmIndexedInfoFormatting())
		{
			// These checks run after the base call, which has already used both collections
			// through CreateAlarmGroupsForExpert; that method repeats the null checks so the
			// documented exception is raised first.
			if (parameters == null) throw new ArgumentNullException(nameof(parameters));
			if (alarmTypes == null) throw new ArgumentNullException(nameof(alarmTypes));

			// All types are valid
			AllowResetInactiveAlarms = true;

			// Replace alarm type IDs to index-based
			foreach (var item in AlarmTypes)
			{
				// Runs after the base constructor has received the alarm types, overwriting Id on
				// each item in AlarmTypes.
				item.Id = IxnemexAlarmIndexed.GetIdForAlarmType(item);
			}
		}

		public override bool HasTimeStamps => true;

		public override bool HasValues => true;

		public override string ValueLabelTextId => @"Alarm_Name";

		public override string ValueLabelText => Resource.LFCAlarmValueLabelText;

		private static List<AlarmGroup> CreateAlarmGroupsForExpert(string expertParameterPrefix, IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, System.Resources.ResourceManager resourceManager, bool showTimeStampOnActiveAlarms)
		{
			if (alarmTypes == null) throw new ArgumentNullException(nameof(alarmTypes));
			if (parameters == null) throw new ArgumentNullException(nameof(parameters));
			// A null or empty prefix yields bare ids such as "BA1"; any other prefix gets exactly
			// one trailing underscore.
			if (!string.IsNullOrEmpty(expertParameterPrefix))
			{
				// Ensure expert parameter prefix has a trailing seperator
				if (!expertParameterPrefix.EndsWith(@"_"))
				{
					expertParameterPrefix = $@"{expertParameterPrefix}_";
				}
			}
			else
			{
				expertParameterPrefix = string.Empty;
			}

			// Create fast lookup tables
			var alarmTypeDictionary = alarmTypes.ToDictionary(x => x.DeviceErrorCode, x => x);
			var parametersDictionary = parameters.ToDictionary(x => x.Id, x => x);

			// Link binary alarm levels to actual parameter objects (+ alarm types for texts + time stamps)
			var alarmItems = Enumerable.Range(1, 10).Select(i => parametersDictionary[$"{expertParameterPrefix}BA{i}"])
												.Where(x => x != null)
												.Select(x => (Alarm)new IxnemexAlarmIndexed(x, alarmTypeDictionary) { UseTimeStamp = showTimeStampOnActiveAlarms })
												.ToArray();

			// Create alarms "faults"
			var faultLogAlarmItems = Enumerable.Range(1, 10).Select(i =>
				new IxnemexAlarmFaultLog(
					(ParameterNumeric)parameters.Single(x => x.Id == $@"{expertParameterPrefix}F{i}"),
					(ParameterNumeric)parameters.Single(x => x.Id == $@"{expertParameterPrefix}B{i}"),
					(ParameterNumeric)parameters.Single(x => x.Id == $@"{expertParameterPrefix}BT{i}"),
					(ParameterNumeric)parameters.Single(x => x.Id == $@"{expertParameterPrefix}T{i}"),
					(ParameterNumeric)parameters.Single(x => x.Id == $@"{expertParameterPrefix}ST{i}"),
					alarmTypes.ToDictionary(x => x.DeviceErrorCode)))
			.ToArray<Alarm>();

			// Names are looked up each time the delegate runs, so they follow the current culture;
			// the resource key is the fallback text.
			return new List<AlarmGroup>
			{
				new AlarmGroup(AlarmGroupType.Binary, () => resourceManager.GetString(@"LFCBinaryAlarmGroup") ?? @"LFCBinaryAlarmGroup", alarmItems),
				new AlarmGroup(AlarmGroupType.FaultLog, () => resourceManager.GetString(@"LFCFaultLogAlarmGroup") ?? @"LFCFaultLogAlarmGroup", faultLogAlarmItems)
			};
		}
	}

}
