/*
 * Clears a caller's nullable uint through a ref parameter, so the caller's own variable ends with
 * HasValue false.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class NullableUintResets
    {
        internal static void Reset(ref uint? value)
        {
            value = default(uint?);
        }
    }
}
