/*
 * Casts an object to Stream with the as operator; subclasses such as MemoryStream pass through,
 * anything else gives null.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class StreamCasts
    {
        internal static Stream AsStream(object value)
        {
            return value as Stream;
        }

    }
}
