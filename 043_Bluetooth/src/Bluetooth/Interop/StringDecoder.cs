using System;

namespace Bluetooth.Interop
{
    /// <summary>
    /// The strings of this assembly are kept in a hidden table that is not shipped with the
    /// source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringDecoder
    {
        internal static string DecodeString(int index)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (index " + index + ").");
        }
    }
}
