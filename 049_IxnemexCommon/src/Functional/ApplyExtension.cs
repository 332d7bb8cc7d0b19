/*
 * Pipeline helpers that pass the receiver into a delegate: 5.Apply(x => x * 2) yields 10, while Do
 * runs an action only for its side effects and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace Ixnemex.Common.Functional
{
    public static class ApplyExtension
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static TResult Apply<TIn, TResult>(this TIn source, Func<TIn, TResult> f) =>
            f(source);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static void Do<TIn>(this TIn source, Action<TIn> action) =>
            action(source);
    }
}
