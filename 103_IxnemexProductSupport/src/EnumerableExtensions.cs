using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ProductSupport
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Like All, but an empty sequence gives false.
        /// </summary>
        public static bool AllExcludeEmpty<T>(this IEnumerable<T> @this, Func<T, bool> predicate)
        {
            var items = @this?.ToList() ?? new List<T>();
            return items.Count > 0 && items.All(predicate);
        }
    }
}
