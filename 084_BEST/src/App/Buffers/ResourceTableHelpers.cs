using System;
using System.IO;

namespace App.Buffers
{
    // Helpers that ResourceStringTable and EmbeddedResourceLoader call and that were not part of
    // the source. The alarm key table is hidden in an embedded resource that is not shipped with the
    // source either; it is not decoded here: opening it reports that it is absent.

    internal static class ResourceKeyLookup
    {
        internal static class ResourceStringTable
        {
            internal static string ReadString(int position)
            {
                return global::App.Buffers.ResourceStringTable.ReadString(position);
            }
        }
    }

    internal static class StreamStore
    {
        internal static MemoryStream CurrentStream => null;
    }

    internal static class StreamCast
    {
        internal static Stream AsStream(object source)
        {
            throw new InvalidOperationException("The hidden alarm key table is not part of this build.");
        }
    }

    internal static class ByteBufferFactory
    {
        internal static byte[] CreateBuffer(int length)
        {
            return new byte[length];
        }
    }

    internal static class BufferLength
    {
        internal static long GetLength(byte[] buffer)
        {
            return buffer.Length;
        }
    }
}
