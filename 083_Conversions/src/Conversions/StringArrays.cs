/*
 * Allocates a string array of the given length whose elements all start as null, not as empty
 * strings.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class StringArrays
    {
        internal static string[] CreateStringArray(int length) => new string[length];
    }
}
