/*
 * Joins three strings in order with string.Concat, which treats null as empty, so ("a", null, "c")
 * gives "ac".
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class StringConcatenation
    {
        internal static string ConcatThree(string first, string second, string third) => string.Concat(first, second, third);
    }
}
