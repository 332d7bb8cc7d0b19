using System;

namespace Ixnemex.Datalog
{
    /// <summary>
    /// The string table of this assembly. The table and its reader were not part of the source,
    /// and the strings stay hidden: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringTable
    {
        internal static string GetString(int offset)
        {
            throw new InvalidOperationException("The string table of this assembly is not shipped with the source (offset " + offset + ").");
        }
    }
}
