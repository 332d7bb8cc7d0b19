/*
 * Compares two doubles after truncating each toward zero at a number of decimals: 1.239 and 1.231
 * at 2 decimals both become 1.23 and compare equal.
 */
namespace Ixnemex.Common.Extensions
{
    using System;

    public static class DoubleExtensions
    {
        public static int CompareWithLimitedPrecisionTo(this double @this, double other, int decimals)
        {
            var factor = Math.Pow(10, decimals);
            var left = Math.Truncate(@this * factor) / factor;
            var right = Math.Truncate(other * factor) / factor;

            return left.CompareTo(right);
        }
    }
}
