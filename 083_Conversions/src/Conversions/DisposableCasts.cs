/*
 * Casts any object to IDisposable with the as operator, so null input or a non-disposable object
 * yields null instead of throwing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class DisposableCasts
    {
        internal static IDisposable AsDisposable(object value)
        {
            return value as IDisposable;
        }

    }
}
