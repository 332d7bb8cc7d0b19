using System;
using System.IO;

namespace Ixnemex.CM_RC_01
{
    /// <summary>
    /// Reader of the protected string table of this assembly. The hidden table itself is not part
    /// of the source, and no decoder for it is written here: reading it fails.
    /// </summary>
    static class ResourceDecoder
    {
        internal static byte[] Decode(long blockSplitSize, Stream stream)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not available.");
        }
    }
}
