/*
 * Filters a sequence of graph elements to those whose parameter id equals a given string, ignoring
 * case, with filtering deferred until enumeration.
 */
using Ixnemex.Graph.Model;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace teldetor.ViewModels
{
    internal static partial class LinqEx
    {
        /// <summary>
        /// Gets all elements with supplied parameterid.
        /// </summary>
        public static IEnumerable<TElement> FindByParameterId<TElement>(this IEnumerable<TElement> state, string id) where TElement : GraphElement
        {
            // Elements with a null ParameterId are dropped through the false fallback, and "Abc"
            // matches "ABC".
            return state.Where(x => x.ParameterId?.Equals(id, StringComparison.InvariantCultureIgnoreCase) ?? false);
        }
    }
}
