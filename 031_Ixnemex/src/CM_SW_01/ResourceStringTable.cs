using System;

namespace Ixnemex.CM_SW_01
{
    /// <summary>
    /// The protected string table of this assembly. The hidden table itself is not part of the
    /// source, and no reader for it is written here: every read fails.
    /// </summary>
    internal static class ResourceStringTable
    {
        internal static string ReadString(int offset)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not available.");
        }
    }
}
