using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Graph.Model;

namespace teldetor.ViewModels
{
    static class LinqEx
    {
        /// <summary>
        /// Returns null when source is empty or nothing matches. Elements with a null ParameterId
        /// never match, and the id comparison ignores case, so "ab" matches "AB".
        /// </summary>
        public static GraphElement FirstById<TElement>(this IEnumerable<TElement> source, String id) where TElement : GraphElement
        {
            return source.FirstOrDefault(ge => ge.ParameterId?.Equals(id, StringComparison.InvariantCultureIgnoreCase) ?? false);
        }
    }
}
