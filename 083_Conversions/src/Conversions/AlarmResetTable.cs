/*
 * Holds one static map from each alarm severity to an array of reset types; with no initializer
 * here, it stays null until assigned.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class AlarmResetTable
    {
        internal static Dictionary<Ixnemex.Core.Models.AlarmSeverity, Ixnemex.Core.Models.AlarmResetType[]> AlarmResetMap;
    }
}
