using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Common.Functional
{
    /// <summary>
    /// Helpers that keep only present values from sequences, through null checks or Option
    /// matching.
    /// </summary>
    public static class OptionLinq
    {
        /// <summary>
        /// Returns a sequence of applying the given function to each element of the given sequence, if the function produces a non-null result.
        /// </summary>
        public static IEnumerable<TOut> Choose<TIn, TOut>(this IEnumerable<TIn> source, Func<TIn, TOut> chooser) =>
            source.Select(chooser).Where(o => o != null);

        /// <summary>
        /// Options are matched twice, once to filter out empty ones and once to unwrap; the default
        /// branch is never taken after the filter.
        /// </summary>
        public static IEnumerable<TOut> Choose<TIn, TOut>(this IEnumerable<TIn> source, Func<TIn, Option<TOut>> chooser) =>
            source.Select(chooser)
                .Where(x => x.Match(() => false, _ => true))
                .Select(x => x.Match<TOut>(() => default, e => e));

        /// <summary>
        /// A null first element is reported as None, the same as an empty sequence.
        /// </summary>
        public static Option<T> FirstOrNone<T>(this IEnumerable<T> source)
        {
            if (source.Any())
            {
                var firstElement = source.First();

                return firstElement == null ? Option.None : Option.Some(firstElement);
            }

            return Option.None;
        }

        /// <summary>
        /// A matching null element is reported as None, as in the overload without a predicate.
        /// </summary>
        public static Option<T> FirstOrNone<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            foreach (var element in source)
            {
                if (predicate(element))
                {
                    return element == null ? Option.None : Option.Some(element);
                }
            }

            return Option.None;
        }
    }
}
