// Helpers that the protected string table of this assembly (StringResources) calls. The hidden
// table itself is not part of the source, and no decoder for it is written here.
namespace AssemblyMetadata
{
    using System;
    using System.IO;

    internal static class PayloadDecoder
    {
        /// <summary>
        /// The hidden string table is not shipped with the source; reading it fails.
        /// </summary>
        internal static byte[] DecodeOrFallback(long blockSplitSize, Stream stream)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not available.");
        }
    }

    internal static class StringEquality
    {
        /// <summary>
        /// Ordinal, case-sensitive comparison; two nulls are equal.
        /// </summary>
        internal static bool Equal(string value, string other) => string.Equals(value, other, StringComparison.Ordinal);
    }

    internal static class StringConcat
    {
        internal static string Concat(string first, string second) => string.Concat(first, second);
    }
}
