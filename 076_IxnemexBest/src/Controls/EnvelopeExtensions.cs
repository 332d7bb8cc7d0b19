using System;
using System.Windows;
using System.Windows.Markup;

namespace Ixnemex.Best.Controls {
    internal static class EnvelopeExtensions {
        /// <summary>
        /// Is the number not infinite or NaN, if it is then it cannot be a clean double (same as double.IsFinite().
        /// </summary>
        public static bool IsNumeric(this double d)
        {
            // Any value other than NaN, positive infinity or negative infinity counts as numeric,
            // zero included.
            return !(Double.IsInfinity(d) || Double.IsNaN(d));
        }
    }
}
