/*
 * Identity helpers that return the given delegate unchanged, so a lambda can be stored in an
 * implicitly typed variable: var add = Func((int a, int b) => a + b) infers Func<int, int, int>.
 * Overloads cover Func with zero to six parameters and Action with zero to three, and Id supplies
 * an identity function.
 */
using System;
using System.Runtime.CompilerServices;

namespace Ixnemex.Common.Functional
{
    public static class LambdaHelpers
    {
        /// <summary>
        /// The lambda's parameter types must be written out because generic inference has nothing
        /// else to work from; with no parameters, Func(() =&gt; 1) infers Func&lt;int&gt; from the
        /// return value alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<TResult> Func<TResult>(Func<TResult> f) => f;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<T, TResult> Func<T, TResult>(Func<T, TResult> f) => f;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<T, T2, TResult> Func<T, T2, TResult>(Func<T, T2, TResult> f) => f;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<T, T2, T3, TResult> Func<T, T2, T3, TResult>(Func<T, T2, T3, TResult> f) => f;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<T, T2, T3, T4, TResult>
            Func<T, T2, T3, T4, TResult>(Func<T, T2, T3, T4, TResult> f) => f;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<T, T2, T3, T4, T5, TResult> Func<T, T2, T3, T4, T5, TResult>(
            Func<T, T2, T3, T4, T5, TResult> f
        ) => f;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<T, T2, T3, T4, T5, T6, TResult>
            Func<T, T2, T3, T4, T5, T6, TResult>(Func<T, T2, T3, T4, T5, T6, TResult> f) => f;

        /// <summary>
        /// The Action overloads work the same way for lambdas without a result; for example,
        /// Action((string s) =&gt; Console.WriteLine(s)) gives Action&lt;string&gt;.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Action Action(Action action) => action;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Action<T> Action<T>(Action<T> action) => action;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Action<T, T2> Action<T, T2>(Action<T, T2> action) => action;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Action<T, T2, T3> Action<T, T2, T3>(Action<T, T2, T3> action) => action;

        /// <summary>
        /// Each call builds a new delegate that returns its argument, so Id&lt;int&gt;()(7) is 7.
        /// This is useful where a mapping is required but no change is wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Func<T, T> Id<T>() => x => x;
    }
}
