using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
// using Ixnemex.Core.IO.SPS; (namespace declared nowhere in the suite; nothing from it is used)
// using Ixnemex.Datalog.Model; (namespace declared nowhere in the suite; nothing from it is used)
// using Ixnemex.Datalog.Report.Export; (namespace declared nowhere in the suite; nothing from it is used)
// using Ixnemex.Device.Logging; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Common.Collections;
using Ixnemex.Common.Observe;

namespace Ixnemex.Datalog
{
	/// <summary>
	/// Keeps all channels in memory. Once the value count goes over the capacity, the oldest 5% of
	/// the time span is cut, and subscribers are told the new window start.
	/// </summary>
	public class MemoryLoggedData : ILoggedData
	{
		private readonly int _maxLoggedValueCount;
		private int _loggedValueCount;
		private readonly long _tickGranularity;

		public IDictionary<string, LoggedValueCollection> Channels { get; } =
			new Dictionary<string, LoggedValueCollection>();
		public DateTime WindowStartTime { get; private set; } = DateTime.MaxValue;
		public DateTime WindowEndTime { get; private set; } = DateTime.MinValue;
		public IDictionary<string, object> HeaderInfos { get; } = new Dictionary<string, object>();

		private readonly HouseKeepingTracker _whenRequiresHouseKeeping = new HouseKeepingTracker();

		public MemoryLoggedData(int maxLoggedValuesCount, long tickGranularity)
		{
			_maxLoggedValueCount = maxLoggedValuesCount;
			_tickGranularity = tickGranularity;
		}

		internal MemoryLoggedData(DateTime windowStartTime, DateTime windowEndTime, long tickGranularity, IDictionary<string, LoggedValueCollection> channels)
		{
			WindowStartTime = windowStartTime;
			WindowEndTime = windowEndTime;
			Channels = channels;
			_tickGranularity = tickGranularity;
		}

		public IObservable<DateTime> WhenRequiresHouseKeeping => _whenRequiresHouseKeeping;

		/// <summary>
		/// True only when the times differ, or both are alarms of different severity. Values at the
		/// same time are otherwise treated as duplicates and dropped.
		/// </summary>
		private bool LogDifferent(LoggedValue val1, LoggedValue val2)
		{
			// Log if the times differ
			if (!val1.Time.Equals(val2.Time))
			{
				return true;
			}

			// Log if the list of values (e.g because of alarms/warnings) from previous log differ
			var val1Alarm = val1.Value as DatalogAlarm;
			if (val1Alarm != null)
			{
				var val2Alarm = val2.Value as DatalogAlarm;
				if (val2Alarm != null)
				{
					// Compare the alarm severity for logging
					return val1Alarm.Severity != val2Alarm.Severity;
				}
			}

			return false;
		}

		public bool LogValue(string id, object value, DateTime dateTime, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null)
		{
			var loggedValue = new LoggedValue(dateTime, value, type, additionalData);

			if (Channels.TryGetValue(id, out LoggedValueCollection valueLog))
			{
				// If tracing is active, insert traced value right at index
				var index = valueLog.IndexAt(dateTime);
				// A value older than the last one goes after the value in effect at its time,
				// which keeps the channel sorted. Otherwise it is appended.
				if (index != -1 && index + 1 < valueLog.Count)
				{
					//Ignore traces with same values after the designated time
					if (LogDifferent(loggedValue, valueLog[index]))
					{
						valueLog.Insert(index = index + 1, loggedValue);
					}
				}
				else
				{
					//Ignore traces with same values (these can even be at a time before 'time')
					if (LogDifferent(valueLog.Last(), loggedValue))
					{
						valueLog.Add(loggedValue);
					}
				}
			}
			else
			{
				valueLog = new LoggedValueCollection { loggedValue };
				Channels.Add(id, valueLog);
			}

			// Update time window, if necessary
			dateTime = valueLog.Last().Time;
			if (dateTime > WindowEndTime)
				WindowEndTime = dateTime;
			if (WindowStartTime > dateTime)
				WindowStartTime = dateTime;

			// Counts every call, including dropped duplicates. Only housekeeping recounts the real
			// total.
			_loggedValueCount++;

			if (RequireHouseKeepingCheck())
			{
				var newWindowStart = CalculateNewStartTime();
				// Subscribers get the new start before any values are removed.
				_whenRequiresHouseKeeping?.Next(newWindowStart);
				HouseKeepingCycle(newWindowStart);
			}

			return true;
		}

		public bool LogValue(string id, object value, DateTime dateTime, long position, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null)
		{
			var loggedValue = new LoggedValue(dateTime, value, position, type, additionalData);

			if (Channels.TryGetValue(id, out LoggedValueCollection valueLog))
			{
				// If tracing is active, find the right position where to insert the value and insert it
				var index = valueLog.IndexAt(position);
				if (index != -1 && index + 1 < valueLog.Count)
				{
					// Ignore traces with same values but after the designated position
					if (LogDifferent(loggedValue, valueLog[index]))
					{
						// Same as the time overload, but placed by Position, so positions in a
						// channel must stay ascending.
						valueLog.Insert(index = index + 1, loggedValue);
					}
				}
				else
				{
					// Ignore traces with same values
					if (LogDifferent(loggedValue, valueLog.Last()))
					{
						valueLog.Add(loggedValue);
					}
				}
			}
			else
			{
				valueLog = new LoggedValueCollection { loggedValue };
				Channels.Add(id, valueLog);
			}

			// Update time window, if necessary
			dateTime = valueLog.Last().Time;
			if (dateTime > WindowEndTime)
				WindowEndTime = dateTime;
			if (WindowStartTime > dateTime)
				WindowStartTime = dateTime;

			_loggedValueCount++;

			if (RequireHouseKeepingCheck())
			{
				var newWindowStart = CalculateNewStartTime();
				_whenRequiresHouseKeeping?.Next(newWindowStart);
				HouseKeepingCycle(newWindowStart);
			}

			return true;
		}

		public bool LogValues(IEnumerable<(string, object, DateTime, LoggedValueType)> values)
		{
			values.ToList().ForEach(value =>
			{
				LogValue(value.Item1, value.Item2, value.Item3, value.Item4);
			});

			return true;
		}

		public void Clear()
		{
			Channels.Clear();
			_loggedValueCount = 0;
		}

		public IDictionary<string, object> GetValuesAtTime(DateTime dateTime)
		{
			return Channels.ToDictionary(pair => pair.Key, pair => pair.Value.ValueAt(dateTime).Value);
		}

		public object GetValueAtTime(string name, DateTime dateTime)
		{
			return Channels.GetValue(name)?.ValueAt(dateTime).Value;
		}

		public IDictionary<string, object> GetValuesAtTimeOrFirst(DateTime dateTime)
		{
			return Channels.ToDictionary(pair => pair.Key, pair => pair.Value.ValueAtTimeOrFirst(dateTime).Value);
		}

		public object GetValueAtTimeOrFirst(string name, DateTime dateTime)
		{
			return Channels.GetValue(name)?.ValueAtTimeOrFirst(dateTime).Value;
		}

		public long Capacity => _maxLoggedValueCount;

		/// <summary>
		/// Zero or a negative capacity turns off housekeeping.
		/// </summary>
		public bool IsUnlimitedCapacity => _maxLoggedValueCount <= 0;

		public long Size => _loggedValueCount;

		public void SetHeaderInfo(string infoName, object infoValue)
		{
			HeaderInfos[infoName] = infoValue;
		}

		public DateTime LogStartTime => Channels.Values.Where(values => values.Any()).Select(c => c.First().Time).Concat(new[] {DateTime.MaxValue}).Min();
		public DateTime LogEndTime => Channels.Values.Where(values => values.Any()).Select(c => c.Last().Time).Concat(new[] {DateTime.MinValue}).Max();

		private TimeSpan LogSpan
		{
			get {
				var nonEmptyValues = Channels.Values.Where(values => values.Any()).ToArray();
				if (!nonEmptyValues.Any())
				{
					return TimeSpan.Zero;
				}
				var start = nonEmptyValues.Min(values => values[0].Time);
				var end = nonEmptyValues.Max(values => values[values.Count - 1].Time);
				return end - start;
			}
		}

		private bool RequireHouseKeepingCheck()
		{
			if (IsUnlimitedCapacity || Size <= Capacity)
			{
				return false;
			}

			// A zero span gives a 0% cut that would remove nothing, so housekeeping is skipped.
			if (LogSpan.TotalHours <= 0)
			{
				return false;
			}

			return true;
		}

		private DateTime CalculateNewStartTime()
		{
			// Cuts 5% of the span: a 20-hour log moves its start forward by 1 hour.
			var removalTimeSpan = TimeSpan.FromHours(LogSpan.TotalHours * 0.05);

			return LogStartTime + removalTimeSpan;
		}

		private void HouseKeepingCycle(DateTime newStartTime)
		{
			foreach (var channelItem in Channels)
			{
				channelItem.Value.RemoveValueBeforeTimeWithPreservation(newStartTime);
			}
			WindowStartTime = newStartTime;
			// Resets the count to the number of values actually kept.
			_loggedValueCount = Channels.Aggregate(0, (sum, element) => (sum + element.Value?.Count) ?? 0);
		}

		private class HouseKeepingTracker : TrackerBase<DateTime>
		{
			private DateTime _nextWindowStart;

			public void Next(DateTime nextWindowStart)
			{
				_nextWindowStart = nextWindowStart;
				base.Next();
			}

			/// <summary>
			/// Uses the default subscribe mode; what it does is set by TrackerBase.
			/// </summary>
			public override IDisposable Subscribe(IObserver<DateTime> observer) => base.Subscribe(observer, default(SubscribeMode));
			public override void Next(IObserver<DateTime> observer)
			{
				observer.OnNext(_nextWindowStart);
			}
		}

		public void Dispose()
		{
			
		}
	}
}
