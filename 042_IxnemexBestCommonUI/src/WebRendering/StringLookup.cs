using System;

namespace Ixnemex.Best.Common.UI.WebRendering
{
    /// <summary>
    /// The string table of this assembly. The table and its reader were not part of the source,
    /// and the strings stay hidden: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringLookup
    {
        internal static string GetString2(int offset)
        {
            throw new InvalidOperationException("The string table of this assembly is not shipped with the source (offset " + offset + ").");
        }
    }
}
