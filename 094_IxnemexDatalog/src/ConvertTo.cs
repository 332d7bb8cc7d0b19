using System;

namespace Ixnemex.Datalog
{
    /// <summary>
    /// Conversions of database scalars; null and DBNull give the fallback.
    /// </summary>
    internal static class ConvertTo
    {
        public static int Int32Or0(object value) =>
            value == null || value is DBNull ? 0 : Convert.ToInt32(value);

        public static long Int64or(object value, long fallback = 0) =>
            value == null || value is DBNull ? fallback : Convert.ToInt64(value);
    }
}
