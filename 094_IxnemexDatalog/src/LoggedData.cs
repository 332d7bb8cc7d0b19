#region Imports

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using Ixnemex.Common.Observe;

using Ixnemex.Common.Collections;

#endregion Imports

namespace Ixnemex.Datalog
{
    /// <summary>
    /// Holds a set of channels which in turn holds all data logged under that channel.
    /// 
    /// This class is *not* thread-safe.
    /// </summary>
    /// <remarks>
    /// NOTE: It is *essential* that this class is not compatible with JSON deserialization as it will blow the memory!
    /// Especially its usage in sequence processing scenarios, which means we *cannot* use JSON in said scenario.
    /// Therefore, it is marked as *not* be deserialization friendly, e.g. no default contructor.
    /// </remarks>
    [Obfuscation(Exclude = true, Feature = "all")]
    public class LoggedData
    {
        private readonly int _maxLoggedValueCount;
        private readonly long _tickGranularity;
        private int _loggedValueCount;

        /// <summary>
        /// Provides an <seealso cref="IObservable{DateTime}"/> that will let the
        /// clients know when house keeping is required. Specifically this will only fire
        /// when this instance of logged data requires house keeping.
        /// </summary>
        /// <remarks>
        /// Here are the events the <seealso cref="IObservable{DateTime}"/> is tagged to:
        /// 1. When being subscribed to, since otherwise no one would know that an event had been fired.
        /// 2. When LogValue(...) is called, it will evaluate if house keeping is required and if it does
        ///    it will fire off an event with the datetime when clients can do house keeping.
        /// </remarks>
        public IObservable<DateTime> WhenRequiresHouseKeeping
        {
            get { return _whenRequiresHouseKeeping; }
        }

        public DateTime WindowStartTime { get; private set; } = DateTime.MaxValue;
        public DateTime WindowEndTime { get; private set; } = DateTime.MinValue;

        public IDictionary<string, LoggedValueCollection> Channels { get; }  = new Dictionary<string, LoggedValueCollection>();
        public IDictionary<string, object> HeaderInfo { get; } = new Dictionary<string, object>();

        private readonly HouseKeepingTracker _whenRequiresHouseKeeping = new HouseKeepingTracker();

        public LoggedData(int maxLoggedValuesCount, long tickGranularity)
        {
            _maxLoggedValueCount = maxLoggedValuesCount;
            _tickGranularity = tickGranularity;
        }

        /// <summary>
        /// Capacity is left at zero here, so instances built this way never perform housekeeping
        /// and their size starts at zero.
        /// </summary>
        internal LoggedData(DateTime windowStartTime, DateTime windowEndTime, long tickGranularity, IDictionary<string, LoggedValueCollection> channels)
        {
            this.WindowStartTime = windowStartTime;
            this.WindowEndTime = windowEndTime;
            this.Channels = channels;
            _tickGranularity = tickGranularity;
        }
        
        /// <summary>
        /// Log a value to a particular channel.
        /// If the value is the same as the preceding one, it is not logged.
        /// </summary>
        /// <remarks>
        /// If value is the same as the previous, it will *not* be logged.
        /// </remarks>
        public bool LogValue(string id, object value, DateTime dateTime, LoggedValueType type = LoggedValueType.NA)
        {
            return LogValue(id, value, dateTime.Ticks, type);
        }

        /// <summary>
        /// Log a value to a particular channel.
        /// If the value is the same as the preceding one, it is not logged.
        /// </summary>
        /// <remarks>
        /// If value is the same as the previous, it will *not* be logged.
        /// </remarks>
        public bool LogValue(string id, object value, long ticks, LoggedValueType type = LoggedValueType.NA)
        {
            // Adjust granularity:
            ticks = (ticks / _tickGranularity) * _tickGranularity;

            var dateTime = new DateTime(ticks);
            var newValue = new LoggedValue(dateTime, value, type);

            if (this.Channels.TryGetValue(id, out var channel))
            {
                // A channel is only created holding one value, so it is not empty here unless
                // emptied by housekeeping or Clear.
                var prev = channel.Last();

                // If value logged before the last one, we are out of time order and it will not be accepted:
                if (prev.Time > dateTime)
                {
                    return false;
                }

                // If identical to previous value, do not log - otherwise log:
                if (!prev.Equals(newValue))
                {
                    channel.Add(newValue);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // The first value of a new channel is never checked for order against other
                // channels.
                this.Channels.Add(id, new LoggedValueCollection { newValue });
            }

            if (dateTime > WindowEndTime)
            {
                WindowEndTime = dateTime;
            }

            // Starts at MaxValue so the first logged value sets it; housekeeping later moves it
            // forward.
            if (WindowStartTime > dateTime)
            {
                WindowStartTime = dateTime;
            }

            _loggedValueCount++;

            // Perform house keeping if required and notify subscribers of the new window start.
            if (RequireHouseKeepingCheck())
            {
                var newStartTime = CalculateNewStartTime();
                _whenRequiresHouseKeeping?.Next(newStartTime);
                // Subscribers are notified with the new start time before the old values are
                // dropped.
                HouseKeepingCycle(newStartTime);
            }

            return true;
        }

        /// <summary>
        /// Clears the logged data in order to release memory.
        /// </summary>
        public void Clear()
        {
            // Leaves the window times, the logged value count and the header info unchanged.
            Channels.Clear();
        }

        /// <summary>
        /// Retrieves all colum values at the specific point in time
        /// </summary>
        public IDictionary<string, object> GetValuesAtTime(DateTime dateTime)
        {
            // A channel with no value at that time yields whatever ValueAt returns, so the result
            // may hold nulls for such channels.
            return Channels.ToDictionary(pair => pair.Key, pair => pair.Value.ValueAt(dateTime).Value);
        }

        /// <summary>
        /// Retrieves the column value at the specific point in time - or null, if it does not exist.
        /// </summary>
        public object GetValueAtTime(string name, DateTime dateTime)
        {
            return Channels.GetValue(name)?.ValueAt(dateTime).Value;
        }

        /// <summary>
        /// Retrieves all colum values at the specific point in time or the first value
        /// recorded in the column if there isn't a value at the specific point in time.
        /// </summary>
        public IDictionary<string, object> GetValuesAtTimeOrFirst(DateTime dateTime)
        {
            return Channels.ToDictionary(pair => pair.Key, pair => pair.Value.ValueAtTimeOrFirst(dateTime).Value);
        }

        /// <summary>
        /// Retrieves the column value at the specific point in time - or if it doesn't exist the
        /// first value recorded in the column - or null, if there aren't any recorded values in the column.
        /// </summary>
        public object GetValueAtTimeOrFirst(string name, DateTime dateTime)
        {
            return Channels.GetValue(name)?.ValueAtTimeOrFirst(dateTime).Value;
        }

        public long Capacity => _maxLoggedValueCount;
        /// <summary>
        /// Zero or a negative limit turns housekeeping off entirely.
        /// </summary>
        public bool IsUnlimitedCapacity => _maxLoggedValueCount <= 0;
        public long Size => _loggedValueCount;

        public void SetHeaderInfo(string infoName, object infoValue)
        {
            HeaderInfo[infoName] = infoValue;
        }

        /// <summary>
        /// With no values this is DateTime.MaxValue; LogEndTime likewise gives DateTime.MinValue.
        /// </summary>
        public DateTime LogStartTime => Channels
            .Values
            .Where(values => values.Any())
            .Select(c => c.First().Time)
            .Concat(new[] {DateTime.MaxValue})
            .Min();

        public DateTime LogEndTime => Channels
            .Values
            .Where(values => values.Any())
            .Select(c => c.Last().Time)
            .Concat(new[] {DateTime.MinValue})
            .Max();

        private TimeSpan LogSpan
        {
            get
            {
                var channels = Channels.Values.Where(values => values.Any()).ToArray();
                if (!channels.Any())
                {
                    return TimeSpan.Zero;
                }

                var min = channels.Min(values => values[0].Time);
                var max = channels.Max(values => values[values.Count - 1].Time);

                return max - min;
            }
        }

        private bool RequireHouseKeepingCheck()
        {
            // Size is a running count of accepted values across all channels, compared against the
            // total limit.
            if (IsUnlimitedCapacity || Size <= Capacity)
            {
                return false;
            }

            // With over-capacity data spanning no time, a 5% cut would remove nothing, so
            // housekeeping is skipped and the count keeps growing past capacity.
            if (LogSpan.TotalHours <= 0.0)
            {
                return false;
            }

            return true;
        }
        
        private DateTime CalculateNewStartTime()
        {
            // Naive implementation:
            var diff = TimeSpan.FromHours(LogSpan.TotalHours*0.05);
            return LogStartTime + diff;
        }

        private void HouseKeepingCycle(DateTime newStartTime)
        {
            foreach (var channel in Channels)
            {
                channel.Value.RemoveValueBeforeTimeWithPreservation(newStartTime);
            }
            WindowStartTime = newStartTime;

            // Recounted from the channels rather than decremented, because the preserving removal
            // can keep values that lie before the new start time.
            _loggedValueCount = this.Channels.Aggregate(0, (sum, element) => sum + element.Value?.Count ?? 0);
        }

        private class HouseKeepingTracker : TrackerBase<DateTime>
        {
            private DateTime _nextWindowStart;
            /// <summary>
            /// Stores the value before broadcasting so every observer receives the same window
            /// start.
            /// </summary>
            public void Next(DateTime nextWindowStart)
            {
                _nextWindowStart = nextWindowStart;
                Next();
            }

            public override IDisposable Subscribe(IObserver<DateTime> observer)
            {
                // Subscribing in OnValue mode: the summary says a new subscriber is also told of
                // the latest window start.
                return Subscribe(observer, SubscribeMode.OnValue);
            }

            public override void Next(IObserver<DateTime> observer)
            {
                observer.OnNext(_nextWindowStart);
            }
        }
    }
}
