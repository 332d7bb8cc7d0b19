/*
 * Turns device error codes read from registers 9028 up to 9046 into Set, NotifySet and Clear
 * alarms for the live log. HandleValue stores each register's latest code in _pendingAlarmsById.
 * Once all nineteen registers hold an entry flagged as alarm time, it runs EvalClearAlarms then
 * EvalSetAlarms over the whole block. _postedAlarms remembers posted codes, so a code is set once
 * and is cleared when no register reports it any more. HandleDisconnect empties both collections.
 * The nested Factory makes one decorator per Livelog, passing the livelog as both log and
 * decoratee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Datalog;
using Ixnemex.Core.Models;
using Ixnemex.Datalog.Decorators;
using DorvatiaAlarmSupport;
// using StringPool;

namespace Ixnemex.Dorvatia.Datalog
{
	public class LivelogDorvatiaAlarmDetectionDecorator : LivelogAlarmDetectionDecorator
	{
		#region Factory

		public class Factory : ILivelogAlarmDetectionDecoratorFactory
		{
			protected readonly IEnumerable<AlarmType> _alarmTypes;

			public Factory(IEnumerable<AlarmType> alarmTypes)
			{
				_alarmTypes = alarmTypes ?? throw new ArgumentNullException(nameof(alarmTypes));
			}

			public LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog)
			{
				return new LivelogDorvatiaAlarmDetectionDecorator(livelog, livelog, _alarmTypes);
			}
		}

		#endregion

		private readonly IEnumerable<AlarmType> _alarmTypes;
		/// <summary>
		/// Keyed by register address. The tuple holds the last device code seen and whether it came
		/// with a time-only change or as the first value after connect.
		/// </summary>
		private Dictionary<int, (int value, bool isInitialValue)> _pendingAlarmsById = new Dictionary<int, (int, bool)>();
		/// <summary>
		/// Device codes already posted as Set or NotifySet and not yet cleared.
		/// </summary>
		private HashSet<int> _postedAlarms = new HashSet<int>();
		public LivelogDorvatiaAlarmDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes) : base(livelog, decoratee)
		{
			_alarmTypes = alarmTypes ?? throw new ArgumentNullException(nameof(alarmTypes));
		}

		protected override void HandleDisconnect()
		{
			_pendingAlarmsById.Clear();
			_postedAlarms.Clear();
		}

		protected override void HandleValue(TemporalNamedValue value, bool isInitialValueAfterConnect, List<DatalogAlarm> alarmsToPost)
		{
			//For DORVATIA value as a sum accours, so we check alarms when it is changed.
			if (value != null)
			{
				if (GetRegisterNumber(value.Id) is int address)
				{
					// A value that Convert.ToInt32 or the code helper rejects throws here and is
					// dropped, so the register keeps its previous entry.
					try
					{
						if (DeviceErrorCodeHelper.GetDeviceErrorCode(value.Id, Convert.ToInt32(value.Value)) is int currAlarmCode)
						{
							// A repeat of the same code is skipped only when the stored entry is
							// already flagged. Any other value overwrites the entry, which may
							// also drop its flag.
							if (!(_pendingAlarmsById.TryGetValue(address, out var pendingAlarm) && currAlarmCode == pendingAlarm.value && pendingAlarm.isInitialValue))
							{
								var isAlarmTime = value.TimeChangeOnly || isInitialValueAfterConnect;
								_pendingAlarmsById[address] = (currAlarmCode, isAlarmTime);
								if (isAlarmTime)
								{
									var allAlarmsShouldHaveArrived = true;
									// All nineteen registers 9028 to 9046 must be present and
									// flagged, and one gap defers evaluation. After a connect,
									// only the last of the nineteen initial values triggers it.
									for (int i = 9028; i < 9047 && allAlarmsShouldHaveArrived; i++)
									{
										if (!_pendingAlarmsById.TryGetValue(i, out var a) || !a.isInitialValue)
										{
											allAlarmsShouldHaveArrived = false;
										}
									}
									if (allAlarmsShouldHaveArrived)
									{
										// Clears run before sets, so Clear entries come first in
										// alarmsToPost.
										EvalClearAlarms(alarmsToPost, isInitialValueAfterConnect);
										EvalSetAlarms(alarmsToPost, isInitialValueAfterConnect);
									}
								}
							}
						}
					}
					catch //we should skip that alarm, meaning all values are not there, and alarms will be handled when all is good.
					{
					}
				}
			}
		}

		private void EvalClearAlarms(List<DatalogAlarm> alarmsToPost, bool isInitialValueAfterConnect)
		{
			// The initial values after a connect never produce clears.
			if (isInitialValueAfterConnect)
			{
				return;
			}
			//for CLEAR we need to check for codes that are NOT arrived as of current set of pending alarms
			//if they where set before, they should be cleared
			var pendingAlarmCodes = _pendingAlarmsById.Where(a => a.Value.value > 0).Select(a => a.Value.value).ToList();
			// A posted code is cleared only if no register still reports it. It leaves
			// _postedAlarms even when no alarm type matches, so it can be set again later.
			var alarmCodesToClear = _postedAlarms.Where(a => !pendingAlarmCodes.Contains(a)).ToList();
			foreach (var alarmCode in alarmCodesToClear)
			{
				if (TryGetAlarmType(alarmCode, out var alarmType) && alarmType.IsAlarm)
				{
					alarmsToPost.Add(new DatalogAlarm(alarmType.AlarmTypeId, alarmCode, alarmType.DefaultSeverity, alarmType.Description, DatalogAlarmAction.Clear));
				}
				_postedAlarms.Remove(alarmCode);
			}
		}

		private void EvalSetAlarms(List<DatalogAlarm> alarmsToPost, bool isInitialValueAfterConnect)
		{
			// Codes of 0 or below count as no alarm. Grouping posts each code once, so registers
			// 9028 and 9031 both holding code 12 give a single alarm for 12.
			foreach (var alarmGroup in _pendingAlarmsById
				.Where(kvp => kvp.Value.value > 0).Select(kvp => kvp.Value).GroupBy(k => k.value))
			{
				if (TryGetAlarmType(alarmGroup.Key, out var alarmType) && alarmType.IsAlarm)
				{
					if (!_postedAlarms.Contains(alarmGroup.Key))
					{
						var alarmAction = isInitialValueAfterConnect ? DatalogAlarmAction.NotifySet : DatalogAlarmAction.Set;
						alarmsToPost.Add(new DatalogAlarm(alarmType.AlarmTypeId, alarmGroup.Key, alarmType.DefaultSeverity, alarmType.Description, alarmAction));
						_postedAlarms.Add(alarmGroup.Key);
					}
				}
			}
		}

		private bool TryGetAlarmType(int alarmCode, out AlarmType alarmType)
		{
			// This is a linear search, and if several types share a DeviceErrorCode, the first one
			// wins.
			alarmType = _alarmTypes.FirstOrDefault(t => t.DeviceErrorCode == alarmCode);
			return alarmType != null;
		}

		private int? GetRegisterNumber(string alarmId)
		{
			// "{R}9030" yields 9030, while "{R}9047", "{R}abc" or an id without the prefix yields
			// null, which makes HandleValue ignore the value.
			if (alarmId is string s && s.StartsWith("{R}"))
			{
				if (int.TryParse(s.Substring("{R}".Length), out var address))
				{
					if (address >= 9028 && address < 9047) //alarm span
					{
						return address;
					}
				}
			}
			return null;
		}
	}
}
