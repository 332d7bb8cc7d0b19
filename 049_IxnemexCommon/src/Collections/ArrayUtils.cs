/*
 * Compares two arrays element by element with the default equality comparer; the same reference,
 * including two nulls, counts as equal.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Ixnemex.Common.Collections
{
    public static class ArrayUtils
    {
        public static bool Equals<T>(T[] a1, T[] a2)
        {
            if (a1 == a2)
                return true;

            if (a1 == null || a2 == null)
                return false;

            if (a1.Length != a2.Length)
                return false;

            var comparer = EqualityComparer<T>.Default;
            // The lengths match here, so Zip pairs every element.
            return a1.Zip(a2, comparer.Equals).All(eq => eq);
        }
    }
}
