/*
 * Holds one channel's logged values in a list and finds values by binary search on Time or
 * Position, so the searches assume the list is sorted by that key. IndexAt finds the last value at
 * or before a key. ValueAt, ValueAtTimeOrFirst, the housekeeping trim and the alarm-clearance pass
 * all build on it. The gap-repair passes walk the list with a running index and insert NaN markers
 * as they go, so each pass shifts its index after an insert to keep visiting the intended element.
 * The IList members pass straight through to the inner list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Ixnemex.Core;
// using Ixnemex.Core.IO.SPS; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Core.Models;
// using Ixnemex.Datalog.Model; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.Datalog
{
	[DebuggerDisplay("Count={Count}")]
	public class LoggedValueCollection : IList<LoggedValue>
	{
		/// <summary>
		/// Every operation reads and writes this list; nothing re-sorts it after Add or Insert.
		/// </summary>
		internal List<LoggedValue> Values { get; } = new List<LoggedValue>();

		public LoggedValueCollection()
		{
		}

		/// <summary>
		/// Keeps the caller's list itself rather than a copy, so later changes through either
		/// reference are seen by both.
		/// </summary>
		public LoggedValueCollection(List<LoggedValue> values)
		{
			Values = values;
		}

		/// <summary>
		/// Returns the index of the last value whose Time is at or before the time, 0 when every
		/// value is later, and -1 when empty. For times 10, 20, 30 and time 25: middle 1 (20 ≤ 25)
		/// sets first to 1, middle 2 (30 &gt; 25) sets last to 1, giving 1.
		/// </summary>
		public int IndexAt(DateTime time)
		{
			if (Values.Count == 0)
			{
				return -1;
			}

			if (Values[Values.Count - 1].Time <= time)
			{
				return Values.Count - 1;
			}

			var first = 0;
			var last = Values.Count - 1;
			while (first != last)
			{
				// Rounding the middle up lets first = middle make progress when first and last are
				// adjacent.
				var middle = (((last - first) + 1) / 2) + first;
				if (Values[middle].Time > time)
				{
					last = Math.Min(middle, last - 1);
				}
				else
				{
					first = middle;
				}
			}

			return first;
		}

		public int IndexAt(long position)
		{
			if (Values.Count == 0)
			{
				return -1;
			}

			if (Values[Values.Count - 1].Position <= position)
			{
				return Values.Count - 1;
			}

			var first = 0;
			var last = Values.Count - 1;
			while (first != last)
			{
				var middle = (((last - first) + 1) / 2) + first;
				if (Values[middle].Position > position)
				{
					last = Math.Min(middle, last - 1);
				}
				else
				{
					first = middle;
				}
			}

			return first;
		}

		public LoggedValue ValueAt(DateTime time)
		{
			var index = IndexAt(time);
			// IndexAt returns 0 even when the first value is later, so this check turns that case
			// into None.
			if (index == -1 || Values[index].Time > time)
			{
				return LoggedValue.None;
			}

			return Values[index];
		}

		public LoggedValue ValueAtTimeOrFirst(DateTime time)
		{
			var index = IndexAt(time);
			// -1 only comes from an empty list; a time before every value already yields index 0,
			// the first value.
			if (index == -1)
			{
				return Values.Count <= 0
					? LoggedValue.None
					: Values[0];
			}

			return Values[index];
		}

		/// <summary>
		/// Drops every value before the one in effect at the time, then moves that value's Time up
		/// to the cut. The channel still has a value at the new start instead of a gap. A channel
		/// whose values all come after the cut is left as it is.
		/// </summary>
		public void RemoveValueBeforeTimeWithPreservation(DateTime time)
		{
			var index = IndexAt(time);
			if (index == -1 || Values[index].Time > time)
			{
				return;
			}

			if (index > 0)
			{
				Values.RemoveRange(0, index);
			}

			if (Values.Count > 0)
			{
				Values[0] = new LoggedValue(time, Values[0].Value, Values[0].LoggedValueType);
			}
		}

		/// <summary>
		/// Walks the list as a state machine that inserts NaN Data values to break lines: mode 0
		/// covers the leading run of Trace values, mode 1 finds the next power-up after the current
		/// value, mode 2 waits for the first value at or past it.
		/// </summary>
		public void InsertNaNAfterTraceChunkAndPowerUpEvents(TimeSpan maxTimeBetweenTraceData, LoggedValueCollection powerUpEvents)
		{
			if (maxTimeBetweenTraceData == TimeSpan.MinValue || maxTimeBetweenTraceData > TimeSpan.FromMinutes(5))
			{
				throw new ArgumentException("maxTimeBetweenTraceData must be between TimeSpan.MinValue and 5 minutes");
			}

			var tracingActive = false;
			var mode = 0;
			var powerUpEventsIndex = 0;
			for (var i = 0; i < Values.Count; i++)
			{
				if (mode == 0)
				{
					if (!tracingActive)
					{
						if (Values[i].LoggedValueType == LoggedValueType.Trace)
						{
							tracingActive = true;
						}
						else if (Values[i].LoggedValueType == LoggedValueType.Data)
						{
							mode = 1;
							// Steps back so the same Data value is handled again in mode 1.
							i--;
						}
					}
					else if (Values[i].LoggedValueType != LoggedValueType.Trace)
					{
						mode = 1;
						// Ends the trace run with a NaN 1 ms after the last trace; it goes in at
						// i, so the next pass handles the current value.
						LoggedValue logValue = new LoggedValue(Values[i - 1].Time.Add(TimeSpan.FromMilliseconds(1)), double.NaN, LoggedValueType.Data, null, Values[i - 1].Tick + TimeSpan.FromMilliseconds(1).Ticks);
						Values.Insert(i, logValue);
					}
					else
					{
						// Skips power-ups earlier than this trace value; the index only moves
						// forward.
						while (powerUpEventsIndex < powerUpEvents.Count && powerUpEvents[powerUpEventsIndex].Time < Values[i].Time)
						{
							powerUpEventsIndex++;
						}

						// Any exception raised inside is dropped and the loop continues with the
						// next value.
						try
						{
							// If a power-up falls between this trace value and the next, a NaN 1 s
							// after this value goes in and is stepped over.
							if (powerUpEventsIndex < powerUpEvents.Count && i < Values.Count - 1 && Values[i + 1].Time >= powerUpEvents[powerUpEventsIndex].Time && !double.IsNaN((double)Values[i].Value))
							{
								LoggedValue logValue = new LoggedValue(Values[i].Time.Add(TimeSpan.FromSeconds(1)), double.NaN, LoggedValueType.Data, null, Values[i].Tick + TimeSpan.FromSeconds(1).Ticks);
								Values.Insert(i + 1, logValue);
								i++;
								continue;
							}
							else if (Values[i].Time.Subtract(Values[i - 1].Time) > maxTimeBetweenTraceData)
							{
								// A gap longer than maxTimeBetweenTraceData gets a NaN 1 ms after
								// the earlier value; tracing restarts when the loop reaches the
								// current trace value again.
								LoggedValue logValue = new LoggedValue(Values[i - 1].Time.Add(TimeSpan.FromMilliseconds(1)), double.NaN, LoggedValueType.Data, null, Values[i - 1].Tick + TimeSpan.FromMilliseconds(1).Ticks);
								Values.Insert(i, logValue);
								tracingActive = false;
							}
						}
						catch (Exception)
						{
						}
					}
				}
				else if (mode == 1)
				{
					for (; powerUpEventsIndex < powerUpEvents.Count; powerUpEventsIndex++)
					{
						if (powerUpEvents[powerUpEventsIndex].Time > Values[i].Time)
						{
							break;
						}
					}

					// With no power-up left after this value there is nothing more to mark, so the
					// pass ends.
					if (powerUpEventsIndex == powerUpEvents.Count)
					{
						return;
					}

					mode = 2;
				}
				else if (mode == 2)
				{
					// Inserts a NaN 1 s after the previous value; i++ steps onto the current
					// value, so mode 1 searches from the one after it.
					if (Values[i].Time >= powerUpEvents[powerUpEventsIndex].Time && i > 0)
					{
						LoggedValue logValue = new LoggedValue(Values[i - 1].Time.Add(TimeSpan.FromSeconds(1)), double.NaN, LoggedValueType.Data, null, Values[i - 1].Tick + TimeSpan.FromSeconds(1).Ticks);
						Values.Insert(i, logValue);
						i++;
						mode = 1;
					}
				}
			}
		}

		/// <summary>
		/// Treats 100 as an activity start and NaN as its end. A second 100 before any NaN gets a
		/// NaN Event inserted ahead of it, at the first power-down at or after the start if that is
		/// no later than the second 100, else 1 s after the start.
		/// </summary>
		public void InsertMissingDisconnectEvents(LoggedValueCollection powerDownEvents)
		{
			var potentialMissingDisconnect = false;
			var activityStartTime = DateTime.MinValue;
			var powerDownEventIndex = 0;
			for (var i = 0; i < Values.Count; i++)
			{
				if (!potentialMissingDisconnect)
				{
					if (Values[i].Value is double && (double)Values[i].Value == 100d)
					{
						potentialMissingDisconnect = true;
						activityStartTime = Values[i].Time;
					}
				}
				else
				{
					// Non-double values inside an activity neither close nor restart it.
					if (!(Values[i].Value is double)) continue;

					if (double.IsNaN((double)Values[i].Value))
					{
						potentialMissingDisconnect = false;
					}
					else if ((double)Values[i].Value == 100d)
					{
						// Earlier power-downs are passed for good; the one used is not stepped
						// past, so it can serve again.
						for (; powerDownEventIndex < powerDownEvents.Count; powerDownEventIndex++)
						{
							if (powerDownEvents[powerDownEventIndex].Time < activityStartTime)
							{
								continue;
							}

							if (powerDownEvents[powerDownEventIndex].Time > Values[i].Time)
							{
								// Insert a powerToDISCONNECT soon after the IN_ACTIVITY
								Values.Insert(i, new LoggedValue(activityStartTime.AddSeconds(1), double.NaN, LoggedValueType.Event));
							}
							else
							{
								// Insert a powerToDISCONNECT at the right time
								Values.Insert(i, new LoggedValue(powerDownEvents[powerDownEventIndex].Time, double.NaN, LoggedValueType.Event));
							}

							// Stepping back makes the loop visit the inserted NaN, which closes
							// the activity, and then the 100 again, which opens a new one.
							i--;
							break;
						}
					}
				}
			}
			// An activity still open at the end gets a closing NaN 1 s after the last value.
			if (potentialMissingDisconnect)
			{
				// Add a final NaN after the last item
				var last = Values.Last();
				Values.Add(new LoggedValue(last.Time.AddSeconds(1), double.NaN, LoggedValueType.NA));
			}
		}

		/// <summary>
		/// Power-downs clear alarms up to and including the value in effect at the event; power-ups
		/// clear only those before it.
		/// </summary>
		public void InsertMissingAlarmClearanceOnPowerUpOrDown(LoggedValueCollection powerDownEvents, LoggedValueCollection powerUpEvents)
		{
			foreach (var powerDown in powerDownEvents)
			{
				InsertMissingAlarmClearanceBeforeTime(powerDown.Time, true, powerUpEvents);
			}

			foreach (var powerUp in powerUpEvents)
			{
				InsertMissingAlarmClearanceBeforeTime(powerUp.Time, false, powerUpEvents);
			}
		}

		private void InsertMissingAlarmClearanceBeforeTime(DateTime time, bool includingTime, LoggedValueCollection powerUpEvents)
		{
			// Finds the latest power-up strictly before the time; a MinValue result starts the
			// backward scan at index 0.
			var powerUpTime = powerUpEvents.Where(pwrUp => pwrUp.Time < time).OrderBy(pwrUp => pwrUp.Time).LastOrDefault().Time;
			var prevPowerUpIndex = powerUpTime == DateTime.MinValue ? 0 : IndexAt(powerUpTime);

			var powerDownIndex = IndexAt(time) - (includingTime ? 0 : 1);

			var activeAlarms = new Dictionary<AlarmSeverity, DatalogAlarm>();
			// Scanning backwards keeps only the newest alarm of each severity and stops once
			// Critical, Severe and Minor are all found.
			for (var i = powerDownIndex; i >= prevPowerUpIndex; i--)
			{
				var alarm = Values[i].Value as DatalogAlarm;
				if (alarm == null || activeAlarms.ContainsKey(alarm.Severity))
				{
					continue;
				}

				activeAlarms[alarm.Severity] = alarm;
				if (activeAlarms.ContainsKey(AlarmSeverity.Critical) && activeAlarms.ContainsKey(AlarmSeverity.Severe) && activeAlarms.ContainsKey(AlarmSeverity.Minor))
				{
					break;
				}
			}

			// Each newest alarm still in the Set state gets a matching Clear stamped with the
			// event time, inserted at the scan's start index.
			foreach (var alarm in activeAlarms.Values.Where(alarm => alarm.Action == DatalogAlarmAction.Set))
			{
				Insert(powerDownIndex, new LoggedValue(time, new DatalogAlarm(alarm.Id, alarm.DeviceErrorCode, alarm.Severity, alarm.OriginalAlarmDescription, DatalogAlarmAction.Clear), LoggedValueType.Alarm));
			}
		}

		public void AdjustDateTimeAccordingToPosition(LoggedValueCollection dateTimeEvents)
		{
			var haveDiscontinuits = Values.All(v => v.Position != null);
			if (!haveDiscontinuits) return;

			var eventTimeAdjustment = DateTime.MinValue;
			var ticksAdjustment = 0L;

			for (var i = 0; i < Values.Count; ++i)
			{
				if (i == 0)
				{
					Values[i] = Values[i].AddTicks(ticksAdjustment);
					eventTimeAdjustment = Values[i].Time;
					ticksAdjustment = eventTimeAdjustment.Ticks;
					Values[i] = Values[i].AddTicks(ticksAdjustment);

					continue;
				}

				var itemDateOnlyPart = Values[i].Time.Date;
				var itemTimeOnlyPart = Values[i].Time.TimeOfDay;
				var foundDateTimeEvent = false;

				// Only register changes whose Position lies strictly between the previous and
				// current value count, and only the first of each kind; the date text is parsed as
				// dd-MM-yy.
				var eventTime = dateTimeEvents.Where(d => d.Position > (Values[i - 1].Position)
				                                        && d.Position < (Values[i].Position))
				                             .Select(d => d.AdditionalData as AdditionalDataRegisterChange)
				                             .FirstOrDefault(f => f.RegisterId == "DateAndTime.Time");

				var eventDate = dateTimeEvents.Where(d => d.Position > (Values[i - 1].Position)
				                                        && d.Position < (Values[i].Position))
											 .Select(d => d.AdditionalData as AdditionalDataRegisterChange)
                                             .FirstOrDefault(f => f.RegisterId == "DateAndTime.Date");

				if (eventTime != null)
				{
					itemTimeOnlyPart = TimeSpan.Parse(eventTime.NewValue as string);
					foundDateTimeEvent = true;
				}

				if (eventDate != null)
				{
					itemDateOnlyPart = DateTime.ParseExact(eventDate.NewValue as string, "dd-MM-yy", System.Globalization.CultureInfo.InvariantCulture);
					foundDateTimeEvent = true;
				}

				if (foundDateTimeEvent)
				{
					eventTimeAdjustment = itemDateOnlyPart.Add(itemTimeOnlyPart);
				}

				ticksAdjustment += (Values[i].Time - eventTimeAdjustment).Ticks;
				Values[i] = Values[i].AddTicks(ticksAdjustment);

				eventTimeAdjustment = Values[i].Time;
			}
		}

		public IEnumerator<LoggedValue> GetEnumerator()
		{
			return Values.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public virtual void Add(LoggedValue item)
		{
			Values.Add(item);
		}

		public void Clear()
		{
			Values.Clear();
		}

		public bool Contains(LoggedValue item)
		{
			return Values.Contains(item);
		}

		/// <summary>
		/// All checks run before copying, so a too-small array throws without any element written.
		/// </summary>
		public void CopyTo(LoggedValue[] array, int arrayIndex)
		{
			if (array == null)
			{
				throw new ArgumentNullException(nameof(array));
			}

			if (arrayIndex < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(arrayIndex), "The start index must be at least 0.");
			}

			if (Count > array.Length - arrayIndex)
			{
				throw new ArgumentException(string.Format("Too many elements to copy to the {0} starting from {1} {2}.", nameof(array), nameof(arrayIndex), arrayIndex));
			}

			for (int i = 0, j = arrayIndex; i < Count && j < array.Length; j++)
			{
				array[j] = this[i++];
			}
		}

		public bool Remove(LoggedValue item)
		{
			return Values.Remove(item);
		}

		public int Count => Values.Count;

		public bool IsReadOnly => ((ICollection<LoggedValue>)Values).IsReadOnly;

		public int IndexOf(LoggedValue item)
		{
			return Values.IndexOf(item);
		}

		public void Insert(int index, LoggedValue item)
		{
			Values.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			Values.RemoveAt(index);
		}

		public LoggedValue this[int index]
		{
			get => Values[index];
			set => Values[index] = value;
		}
	}
}
