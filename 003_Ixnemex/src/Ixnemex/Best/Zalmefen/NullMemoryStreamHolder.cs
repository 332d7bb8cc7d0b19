/*
 * Holds one process-wide MemoryStream in a static field, which stays null until some code assigns
 * it.
 */
using System.IO;

namespace Ixnemex.Best.Zalmefen
{
    internal sealed class NullMemoryStreamHolder
    {
        internal static MemoryStream BufferStream;
    }

}
