/*
 * Runs f on a disposable and disposes the disposable after f returns or throws, then returns f's
 * result; the object should not be used after the call.
 */
namespace Ixnemex.Common.Functional
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public static class UsingExtension
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static TResult UsedBy<TDisposable, TResult>(this TDisposable disposable, Func<TDisposable, TResult> f) where TDisposable : IDisposable
        {
            using (disposable)
            {
                return f(disposable);
            }
        }
    }
}
