/*
 * Splits a sequence into the items that match a predicate and those that do not. It enumerates the
 * source twice, calling the predicate once per item on each pass, and snapshots each side into an
 * immutable list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.Common.Extensions
{
    public static class LinqExtensions
    {
        public static (IEnumerable<T>, IEnumerable<T>) Partition<T>
            (this IEnumerable<T> source, Func<T, bool> predicate)
        {
            var trues = source.Where(predicate)
                .ToImmutableList().AsEnumerable();
            var falses = source.Where(t => !predicate(t))
                .ToImmutableList().AsEnumerable();
            return (trues, falses);
        }
    }
}
