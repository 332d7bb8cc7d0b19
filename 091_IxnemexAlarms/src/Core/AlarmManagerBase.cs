/*
 * Collects the alarms of a set of alarm groups and exposes them with their parameters, alarm
 * types, categories and formatting, so derived managers only add their own behaviour. The
 * constructor copies every group's alarms into one array and subscribes to each alarm's
 * PropertyChanged; Dispose removes those same subscriptions. Any change to an alarm's IsActive
 * raises HasActiveAlarmsChanged. Derived classes can override UpdateAlarms and the timestamp,
 * value and label members.
 */
using Ixnemex.Alarms.Models;
using Ixnemex.Common.Properties;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.Alarms.Core
{

	public abstract class AlarmManagerBase : IAlarmManager, IDisposable
	{
		protected readonly IList<Parameter> _parameters;
		protected Alarm[] AlarmArray;
		protected readonly IList<AlarmGroup> AlarmGroupList;

		private bool disposedValue;

		private readonly IEnumerable<AlarmCategory> _alarmCategories;
		public IEnumerable<AlarmCategory> AlarmCategories => _alarmCategories;

		protected AlarmManagerBase(IEnumerable<Parameter> parameters, IList<AlarmGroup> alarmGroups, IEnumerable<AlarmType> alarmTypes)
			: this(parameters, alarmGroups, alarmTypes, new StandardAlarmInfoFormatting())
		{
		}

		protected AlarmManagerBase(IEnumerable<Parameter> parameters, IList<AlarmGroup> alarmGroups, IEnumerable<AlarmType> alarmTypes, IAlarmInfoFormatting alarmInfoFormatting)
		{
			_parameters = parameters.ToList();
			AlarmGroupList = alarmGroups;
			AlarmTypes = alarmTypes;
			// Categories from all types are merged, duplicates are dropped by their equality, the
			// rest are sorted by Id and kept as one list; types sharing category 1 with others
			// holding 2 and 3 give 1, 2, 3.
			_alarmCategories = alarmTypes.SelectMany(t => t.AlarmCategories).Distinct().OrderBy(c => c.Id).ToList();

			_alarmInfoFormatting = alarmInfoFormatting ?? throw new ArgumentNullException(nameof(alarmInfoFormatting));

			// This must run before the loop, because Alarms returns AlarmArray, which is still
			// null until it is built here.
			InitializeAlarmArray();
			foreach (var alarm in Alarms)
			{
				alarm.PropertyChanged += Alarm_PropertyChanged;
			}
			_alarmInfoFormatting = alarmInfoFormatting;
		}

		private void InitializeAlarmArray()
		{
			List<Alarm> list = new List<Alarm>();
			foreach (var alarmGroup in AlarmGroupList)
			{
				list.AddRange(alarmGroup.Alarms);
			}
			// The array is a snapshot, so alarms added to a group afterwards are neither in Alarms
			// nor subscribed.
			AlarmArray = list.ToArray();
		}

		public IEnumerable<AlarmType> AlarmTypes { get; }

		public AlarmGroup[] AlarmGroups => AlarmGroupList.ToArray();

		public Alarm[] Alarms => AlarmArray;

		private readonly IAlarmInfoFormatting _alarmInfoFormatting;
		public IAlarmInfoFormatting AlarmInfoFormatting => _alarmInfoFormatting;

		/// <summary>
		/// This is evaluated on every read and is false when there are no alarms.
		/// </summary>
		public bool HasActiveAlarms => Alarms.Any(a => a.IsActive);

		public virtual bool HasTimeStamps => false;

		public virtual bool HasValues => false;

		public bool AllowResetInactiveAlarms { get; protected set; }

		public virtual string ValueLabelTextId => "AlarmLog_AlarmValueLabel";

		public virtual string ValueLabelText => Resources.AlarmValueLabelText;

		public bool AlarmsAreNotEmpty => Alarms.Any(a => a.IsAlarm);

		public event EventHandler HasActiveAlarmsChanged;

		/// <summary>
		/// The event fires on any IsActive change, in either direction, so handlers should read
		/// HasActiveAlarms again to learn the current state.
		/// </summary>
		protected void Alarm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsActive")
			{
				HasActiveAlarmsChanged?.Invoke(this, new EventArgs());
			}
		}

		public virtual void UpdateAlarms()
		{
			foreach (var alarm in Alarms)
			{
				alarm.Update();
			}
		}

		public void UpdateAlarmGroupTexts()
		{
			foreach (var alarmGroup in AlarmGroups)
			{
				alarmGroup.UpdateGroupName();
			}
		}

		public void SetValidAlarmSeveritiesToDefault()
		{
			foreach (var alarmType in AlarmTypes)
			{
				// TryAdd only adds an empty cause list when the default severity is not yet a key,
				// so existing causes are kept.
				alarmType.SeverityCauses.TryAdd(alarmType.DefaultSeverity, new List<AlarmTypeCause>());
			}
		}
		/// <summary>
		/// This is a linear search that returns the first parameter whose Id matches exactly, or
		/// null when none does.
		/// </summary>
		protected Parameter GetParameter(string parameterId)
		{
			Parameter result = null;
			foreach (var parameter in _parameters)
			{
				if (parameter.Id == parameterId)
				{
					result = parameter;
					break;
				}
			}
			return result;
		}

		protected virtual void Dispose(bool disposing)
		{
			// The flag turns repeated Dispose calls into no-ops, so handlers are only removed
			// once.
			if (!disposedValue)
			{
				if (disposing)
				{
					foreach (var alarm in Alarms)
					{
						alarm.PropertyChanged -= Alarm_PropertyChanged;
					}
				}

				disposedValue = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
