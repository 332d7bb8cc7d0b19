/*
 * Merges the values of several named channels into one time-ordered stream. Each item is the group
 * of values from every channel whose current entry has the earliest remaining timestamp. Each
 * channel gets an Iterator cursor, and after a group is yielded only the cursors that contributed
 * to it move forward. An optional predicate chooses which channels take part.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Ixnemex.Common.Extensions;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Common.Datalog
{
    public class LoggedDataEnumerator : IEnumerable<IImmutableList<TemporalValueInfo>>
    {
        /// <summary>
        /// Maps a channel name to its logged values; each entry becomes one cursor in the merge.
        /// </summary>
        private readonly IDictionary<string, LoggedValueCollection> mChannels;

        public LoggedDataEnumerator(LoggedData loggedData)
        {
            // Takes Channels as is, so a null Channels makes GetEnumerator throw once enumeration
            // starts.
            mChannels = loggedData.Channels;
        }

        public LoggedDataEnumerator(LoggedData loggedData, Func<string, bool> channelPredicate)
        {
            if (loggedData == null)
            {
                throw new ArgumentNullException(nameof(loggedData));
            }

            // A null predicate keeps every channel.
            channelPredicate = channelPredicate ?? (cName => true);

            // A null Channels collection becomes an empty dictionary, so enumeration yields
            // nothing.
            mChannels = loggedData.Channels
                                  ?.Where(channel => channelPredicate(channel.Key))
                                  .ToDictionary() ?? new Dictionary<string, LoggedValueCollection>();
        }


        private IDictionary<string, LoggedValueCollection> Channels
        {
            get
            {
                return mChannels;
            }
        }

        public IEnumerator<IImmutableList<TemporalValueInfo>> GetEnumerator()
        {
            // One cursor per channel. The Iterator constructor already moves to the first element,
            // so an empty channel starts with HasCurrent false.
            var iterators = Channels.Select(channel =>
                                                new Iterator<LoggedValue>(channel.Key,
                                                                          channel.Value.GetEnumerator())).ToArray();

            // Stops once every cursor is exhausted; with no channels, nothing is yielded.
            while (iterators.Any(x => x.HasCurrent))
            {
                var yoLow = iterators.Where(iterator => iterator.HasCurrent).ToList();
                // Earliest timestamp among the cursors that still hold a value.
                var day = yoLow.Min(iterator => iterator.Enumerator.Current.Time);
                // Every cursor at exactly that time is emitted together. For example, A with times
                // 1,3 and B with times 1,2 yield [A@1, B@1], then [B@2], then [A@3].
                var current = yoLow.Where(iterator => iterator.Enumerator.Current.Time == day).ToList();

                yield return current.Select(iterator =>
                                            {
                                                var key = iterator.Name;
                                                return new TemporalValueInfo(key, iterator.Enumerator.Current.Value, day);
                                            }).ToImmutableList();

                // Runs only when the consumer asks for the next group. Cursors left out of this
                // group keep their current value for a later group.
                foreach (var iterator in current)
                {
                    iterator.HasCurrent = iterator.Enumerator.MoveNext();
                }
            }
        }


        /// <summary>
        /// The non-generic form forwards to the typed enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        /// <summary>
        /// Pairs a channel name with its enumerator and caches whether Current is valid, since
        /// IEnumerator exposes no such flag.
        /// </summary>
        private class Iterator<TEnumerable>
        {
            private readonly string cName;

            private readonly IEnumerator<TEnumerable> cEnum;

            private bool mHasCurrent;

            public Iterator(string name, IEnumerator<TEnumerable> enumerator)
            {
                if (name == null)
                {
                    throw new ArgumentNullException(nameof(name));
                }
                if (enumerator == null)
                {
                    throw new ArgumentNullException(nameof(enumerator));
                }

                cName = name;
                cEnum = enumerator;
                // Primes the enumerator, so Current can be read straight away whenever HasCurrent
                // is true.
                HasCurrent = enumerator.MoveNext();
            }
            public string Name
            {
                get
                {
                    return cName;
                }
            }


            public IEnumerator<TEnumerable> Enumerator
            {
                get
                {
                    return cEnum;
                }
            }

            public bool HasCurrent
            {
                get
                {
                    return mHasCurrent;
                }
                set
                {
                    mHasCurrent = value;
                }
            }
        }
    }
}
