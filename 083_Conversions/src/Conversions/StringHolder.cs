/*
 * Keeps one shared string in a static field, null until some code assigns it.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class StringHolder
    {
        internal static string DefaultString;
    }
}
