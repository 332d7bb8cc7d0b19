/*
 * Merges several named channels' value streams into one sequence of groups, each holding every
 * channel's value at the earliest pending timestamp. Each channel gets a cursor, and a SortedSet
 * keeps the cursors ordered by current time, then by name. Each step yields the front group,
 * advances its cursors and puts back those not yet exhausted. Output is time-ordered only if each
 * channel yields values in ascending time.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Datalog
{
    public class LoggedDataEnumerator : IEnumerable<IImmutableList<(string Name, LoggedValue LoggedValue)>>
    {
        private readonly IDictionary<string, LoggedValueCollection> _channels;

        public LoggedDataEnumerator(ILoggedData loggedData)
        {
            _channels = loggedData.Channels;
        }

        /// <summary>
        /// A null predicate keeps every channel, and null Channels gives an empty dictionary; the
        /// kept channels are copied into a new dictionary, so later changes to the source are not
        /// seen.
        /// </summary>
        public LoggedDataEnumerator(ILoggedData loggedData, Func<string, bool> channelPredicate)
        {
            if (loggedData == null)
                throw new ArgumentNullException(nameof(loggedData));
            
            var pred = channelPredicate ?? (_ => true);
            _channels = loggedData.Channels?.Where(x => pred(x.Key)).ToDictionary(x => x.Key, x => x.Value) ?? new Dictionary<string, LoggedValueCollection>();
        }

        private IDictionary<string, LoggedValueCollection> Channels => _channels;

        public IEnumerator<IImmutableList<(string Name, LoggedValue LoggedValue)>> GetEnumerator()
        {
            // Cursors are built and primed on each enumeration, so every GetEnumerator call
            // restarts all channels; channels with no values drop out here.
            var cursors = Channels
                .Select(x => new ChannelCursor<LoggedValue>(x.Key, x.Value.GetEnumerator()))
                .Where(x => x.HasCurrent)
                .ToArray();

            //Merge sort
            var sortedChannels = new SortedSet<ChannelCursor<LoggedValue>>(cursors,
                new CursorComparer<LoggedValue>(new LoggedValueTimeComparer()));

            // Example: channel A at times 1 and 3 and B at 1 and 2 yield [A@1, B@1], then [B@2],
            // then [A@3].
            while (sortedChannels.Count > 0)
            {
                var time = sortedChannels.First().Enumerator.Current.Time;

                // TakeWhile stops at the first later time, which suffices because the set is
                // time-ordered; within a group, cursors come out ordered by name.
                var concurrentChannels = sortedChannels
                    .TakeWhile(x =>
                    {
                        var lv = x.Enumerator.Current;
                        return lv.Time == time;
                    })
                    .ToList();

                // Cursors must leave the set while their current value still matches the key they
                // were sorted under; advancing them first would leave the set unable to find them.
                concurrentChannels
                    .Iterate(x => sortedChannels.Remove(x));

                yield return concurrentChannels
                    .Select(x => (x.Name, x.Enumerator.Current))
                    .ToImmutableList();

                concurrentChannels
                    .Where(x => x.MoveNext())
                    .Iterate(x => sortedChannels.Add(x));
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The constructor moves to the first item, so Current is valid whenever HasCurrent is
        /// true.
        /// </summary>
        private class ChannelCursor<T>
        {
            public ChannelCursor(string name, IEnumerator<T> enumerator)
            {
                if (name == null)
                    throw new ArgumentNullException(nameof(name));
                if (enumerator == null)
                    throw new ArgumentNullException(nameof(enumerator));

                Name = name;
                Enumerator = enumerator;
                HasCurrent = enumerator.MoveNext();
            }

            public string Name { get; }
            public IEnumerator<T> Enumerator { get; }
            public bool HasCurrent { get; set; }

            public bool MoveNext()
            {
                HasCurrent = Enumerator.MoveNext();
                return HasCurrent;
            }
        }

        private class CursorComparer<T> : IComparer<ChannelCursor<T>>
        {
            private readonly IComparer<T> _itemComparer;

            public CursorComparer(IComparer<T> itemComparer)
            {
                _itemComparer = itemComparer ?? throw new ArgumentNullException(nameof(itemComparer));
            }

            public int Compare(ChannelCursor<T> x, ChannelCursor<T> y)
            {
                if (x == y) return 0;

                if (x.HasCurrent)
                {
                    if (y.HasCurrent)
                    {
                        var result = _itemComparer.Compare(x.Enumerator.Current, y.Enumerator.Current);
                        // Ties on time are broken by name because SortedSet treats elements that
                        // compare equal as duplicates and would keep only one of two channels
                        // logged at the same instant.
                        return result == 0 ? x.Name.CompareTo(y.Name) : result;
                    }
                }
                else if (!y.HasCurrent)
                    return -1;

                if (!x.HasCurrent)
                    return 1;

                return -1;
            }

        }

        private class LoggedValueTimeComparer : IComparer<LoggedValue>
        {
            public int Compare(LoggedValue x, LoggedValue y)
            {
                return x.Time.CompareTo(y.Time);
            }
        }

    }
}
