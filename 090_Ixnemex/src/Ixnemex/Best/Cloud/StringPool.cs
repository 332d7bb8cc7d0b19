using System;

namespace Ixnemex.Best.Cloud
{
    /// <summary>
    /// The string pool of this assembly. The pool and its reader were not part of the source, and
    /// the strings stay hidden: a lookup reports that the pool is absent.
    /// </summary>
    internal static class StringPool
    {
        internal static string GetString(int offset)
        {
            throw new InvalidOperationException("The string pool of this assembly is not shipped with the source (offset " + offset + ").");
        }
    }
}
