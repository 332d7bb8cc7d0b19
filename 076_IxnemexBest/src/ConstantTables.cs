using System;

namespace Ixnemex.Best
{
    /// <summary>
    /// The number table of this assembly. The table and its reader were not part of the source, and the
    /// numbers stay hidden: a lookup reports that the table is absent.
    /// </summary>
    internal static class IntConstants
    {
        internal static double GetDouble(int offset)
        {
            throw new InvalidOperationException("The number table of this assembly is not shipped with the source (offset " + offset + ").");
        }

        internal static int GetInt32(int offset)
        {
            throw new InvalidOperationException("The number table of this assembly is not shipped with the source (offset " + offset + ").");
        }
    }

    /// <summary>
    /// The string table of this assembly. The table and its reader were not part of the source, and the
    /// strings stay hidden: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringLookup
    {
        internal static string Get(int offset)
        {
            throw new InvalidOperationException("The string table of this assembly is not shipped with the source (offset " + offset + ").");
        }
    }
}
