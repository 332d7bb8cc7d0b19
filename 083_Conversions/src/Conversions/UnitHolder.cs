/*
 * Keeps one shared Unit value in a static field, which holds the type's default until assigned.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class UnitHolder
    {
        internal static Ixnemex.Core.Models.Unit DefaultUnit;
    }
}
