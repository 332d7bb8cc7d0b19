/*
 * Exposes a read-only set of named functions, each turning a ulong into text.
 */
using System;
using System.Collections.Immutable;

namespace Ixnemex.DeviceLogDecoder
{
    public interface ICustomFunctions
    {
        ImmutableDictionary<string, Func<ulong, string>> Functions { get; }
    }
}
