using System;
using System.Collections.Generic;
using System.Linq;

namespace Best.Licensing
{
    // The small amount of state the build remembers between launches: when the
    // evaluation began, how many transactions it has allowed, when it was last
    // running, and when it ended. Several independently stored copies may exist.
    public sealed record TrialRecord(DateTime StartedUtc, long TransactionCount, DateTime LastSeenUtc, DateTime? EndedUtc)
    {
        // Where the copies disagree, the least favourable value wins: the earliest
        // start, the highest count, the latest sighting and the earliest end.
        public static TrialRecord Merge(IEnumerable<TrialRecord> copies)
        {
            // OfType drops null entries, so mirrors that returned null for a missing or rejected
            // copy can be passed straight in.
            var all = copies.OfType<TrialRecord>().ToList();
            // With no usable copy there is nothing to merge, and the caller gets null.
            if (all.Count == 0)
                return null;

            // The Min of an empty nullable sequence is null, so the result stays un-ended unless
            // some copy has ended.
            var ended = all.Where(r => r.EndedUtc != null).Select(r => r.EndedUtc).Min();
            return new TrialRecord(
                all.Min(r => r.StartedUtc),
                all.Max(r => r.TransactionCount),
                all.Max(r => r.LastSeenUtc),
                ended);
        }
    }
}
