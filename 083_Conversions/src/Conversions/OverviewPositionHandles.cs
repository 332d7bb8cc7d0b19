/*
 * Returns the runtime type handle of OverviewPosition, resolved from typeof alone, so no instance
 * is needed and the call cannot fail on null.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class OverviewPositionHandles
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(Ixnemex.Core.Models.OverviewPosition).TypeHandle;
    }
}
