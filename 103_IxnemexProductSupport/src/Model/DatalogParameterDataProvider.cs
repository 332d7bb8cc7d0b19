/*
 * Keeps data-log points in memory per channel, with channel ids compared without regard to case,
 * and answers the parameter data provider queries from them. Callers Append points and then call
 * UpdateStartEnd, which publishes the earliest and latest positions across all channels to the two
 * observables; appending alone publishes nothing. Each query resolves the requested ids to
 * channels by exact or prefix match, drops duplicates, and slices each channel by time, relying on
 * the ascending order that Append keeps.
 */
using Ixnemex.Common.Collections;
using Ixnemex.DataProvider;
using Ixnemex.DataProvider.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Ixnemex.ProductSupport.Model
{
    public class DatalogParameterDataProvider : IParameterDataProvider
    {
        BehaviorSubject<DateTime> _startTimeSubject;
        BehaviorSubject<DateTime> _endTimeSubject;

        Dictionary<string, List<ParameterDataPoint>> _channels = new Dictionary<string, List<ParameterDataPoint>>(StringComparer.InvariantCultureIgnoreCase);

        public DatalogParameterDataProvider()
        {
            // Both subjects start at the construction time, so subscribers receive a value before
            // any data is loaded.
            var now = DateTime.Now;
            _startTimeSubject = new BehaviorSubject<DateTime>(now);
            _endTimeSubject = new BehaviorSubject<DateTime>(now);
        }

        public DatalogParameterDataProvider Append(string id, ParameterDataPoint dataPoint)
        {
            // When the lookup yields null, a new list is stored under the id and takes its first
            // point at once, so a stored channel is not empty.
            var channel = _channels.GetValue(id) ?? (_channels[id] = new List<ParameterDataPoint>());

            // Only points later than the channel's last one are kept, so each channel stays
            // strictly ascending by Position; earlier or equal points are dropped without notice.
            if (channel.Count == 0 || channel.Last().Position < dataPoint.Position)
                channel.Add(dataPoint);

            return this;
        }

        public DatalogParameterDataProvider UpdateStartEnd()
        {
            // Folds each non-empty channel's first and last Position into the overall earliest
            // start and latest end. With no data, both stay null and nothing is published.
            var timePeriod =
                _channels.Values.
                Where(channel => channel.Any()).
                Select(channel => (start: channel.First().Position, end: channel.Last().Position)).
                Aggregate(
                    (from: default(DateTime?), to: default(DateTime?)),
                    (acc, item) => (from: nf(acc.from ?? item.start, item.start), to: ng(acc.to ?? item.end, item.end))
                    );

            var start = timePeriod.from;
            var end = timePeriod.to;
            if (start.HasValue)
                _startTimeSubject.OnNext(start.Value);
            if (end.HasValue)
                _endTimeSubject.OnNext(end.Value);

            return this;
        }

        public IObservable<DateTime> StartingDatePointObserver => _startTimeSubject.AsObservable();
        public IObservable<DateTime> LastDatePointObserver => _endTimeSubject.AsObservable();
        /// <summary>
        /// Both window bounds are inclusive: with points at 10:00, 10:05 and 10:10 and a window of
        /// 10:01 to 10:05, only 10:05 is returned.
        /// </summary>
        public IReadOnlyCollection<(string, IReadOnlyList<ParameterDataPoint>)> GetDataRange(
            IReadOnlyCollection<string> parameterIds, DateRange window)
         => parameterIds.SelectMany(GetChannels)
            .Distinct(ChannelIdComparer.Instance)
            .Where(x => x.Item2 != null)
            .Select(x => (
                x.Item1,
                (IReadOnlyList<ParameterDataPoint>)x.Item2
                    .SkipWhile(dp => dp.Position < window.Start)
                    .TakeWhile(dp => dp.Position <= window.End)
                    .ToList()
                ))
            .ToList().AsReadOnly();

        public IReadOnlyCollection<(string, IReadOnlyList<ParameterDataPoint>)> GetDataSince(
            IReadOnlyCollection<string> parameterIds, DateTime pointInTime)
         => parameterIds.SelectMany(GetChannels)
            .Distinct(ChannelIdComparer.Instance)
            .Where(x => x.Item2 != null)
            .Select(x => (
                x.Item1,
                (IReadOnlyList<ParameterDataPoint>)x.Item2
                    .SkipWhile(dp => dp.Position < pointInTime)
                    .ToList()
                ))
            .ToList().AsReadOnly();

        /// <summary>
        /// Last() yields the newest point because Append keeps each channel ascending.
        /// </summary>
        public IReadOnlyCollection<(string, ParameterDataPoint)> GetLatestData(
            IReadOnlyCollection<string> parameterIds)
         => parameterIds.SelectMany(GetChannels)
            .Distinct(ChannelIdComparer.Instance)
            .Where(x => x.Item2 != null)
            .Select(x => (
                x.Item1,
                x.Item2.Last()
                ))
            .ToList().AsReadOnly();

        /// <summary>
        /// An exact id match wins; otherwise every channel whose id starts with the given id is
        /// returned, so "Temp" can yield "Temp1" and "Temp2".
        /// </summary>
        IEnumerable<(string, List<ParameterDataPoint>)> GetChannels(string id)
        {
            if (_channels.TryGetValue(id, out var c))
                return new (string, List<ParameterDataPoint>)[] { (id, c) };

            return _channels.Where(c => c.Key.StartsWith(id, StringComparison.InvariantCultureIgnoreCase))
                .Select(c => (c.Key, c.Value));
        }

        /// <summary>
        /// Treats two entries as equal when their ids match ignoring case, so Distinct keeps one
        /// entry per channel even when several requested ids resolve to it.
        /// </summary>
        class ChannelIdComparer : EqualityComparer<(string, List<ParameterDataPoint>)>
        {
            public static ChannelIdComparer Instance { get; } = new ChannelIdComparer();

            public override bool Equals((string, List<ParameterDataPoint>) x, (string, List<ParameterDataPoint>) y) => x.Item1.Equals(y.Item1, StringComparison.InvariantCultureIgnoreCase);
            public override int GetHashCode((string, List<ParameterDataPoint>) obj) => StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.Item1);
        }

        internal static DateTime nf(DateTime lhs, DateTime rhs) => lhs < rhs ? lhs : rhs;
        internal static DateTime ng(DateTime lhs, DateTime rhs) => lhs > rhs ? lhs : rhs;
    }
}
