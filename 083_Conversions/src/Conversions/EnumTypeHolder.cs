/*
 * Keeps one shared EnumType value in a static field, which holds the type's default until some
 * code assigns it.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class EnumTypeHolder
    {
        internal static Ixnemex.Core.Models.EnumType DefaultEnumType;
    }
}
