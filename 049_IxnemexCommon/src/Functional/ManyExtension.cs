/*
 * Applies several selectors to one value, yielding results in selector order; nothing runs until
 * the sequence is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Ixnemex.Common.Functional
{
    public static class ManyExtension
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static IEnumerable<TTarget> Many<TSource, TTarget>(
            this TSource source, params Func<TSource, TTarget>[] selectors)
        {
            // Each enumeration calls every selector again; an empty array yields nothing.
            foreach (var e in selectors)
                yield return e(source);
        }
    }
}
