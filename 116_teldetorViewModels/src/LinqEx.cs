using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Graph.Model;
using Ixnemex.DataProvider.Model;

namespace teldetor.ViewModels
{
    static partial class LinqEx
    {
        /// <summary>
        /// Returns null when source is empty or nothing matches. Elements with a null ParameterId
        /// never match, and the id comparison ignores case, so "ab" matches "AB".
        /// </summary>
        public static GraphElement FirstById<TElement>(this IEnumerable<TElement> source, String id) where TElement : GraphElement
        {
            return source.FirstOrDefault(ge => ge.ParameterId?.Equals(id, StringComparison.InvariantCultureIgnoreCase) ?? false);
        }

        /// <summary>
        /// The first element whose ParameterId is the id (ignoring case), as its own type; null when none.
        /// </summary>
        public static TElement FromId<TElement>(this IEnumerable<TElement> source, String id) where TElement : GraphElement
        {
            return source.FirstOrDefault(ge => ge.ParameterId?.Equals(id, StringComparison.InvariantCultureIgnoreCase) ?? false);
        }

        /// <summary>
        /// Drops the points at the start that are NaN or zero.
        /// </summary>
        public static IEnumerable<ParameterDataPoint> SkipLeadingNaNsAndZeroes(this IEnumerable<ParameterDataPoint> source)
        {
            return source.SkipWhile(p => double.IsNaN(p.Value) || p.Value == 0);
        }

        /// <summary>
        /// Keeps the first element and every later one for which predicate(previous, current) holds;
        /// previous is the element before it in the source.
        /// </summary>
        public static IEnumerable<T> PairwiseWhere<T>(this IEnumerable<T> source, Func<T, T, bool> predicate)
        {
            var first = true;
            var previous = default(T);
            foreach (var current in source)
            {
                if (first || predicate(previous, current))
                    yield return current;
                first = false;
                previous = current;
            }
        }
    }
}
