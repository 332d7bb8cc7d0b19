using System;
using System.Threading;

namespace Ixnemex.Comm.LeProt
{
    public static class Retry
    {
        /// <summary>
        /// Calls func up to attempts times, waiting delayMilliseconds after each TException; the
        /// last one is rethrown. Other exceptions pass straight through.
        /// </summary>
        public static TResult InvokeWithRetryAndRethrow<TResult, TException>(
            Func<TResult> func, int attempts, int delayMilliseconds, Action<TException, int> onRetry)
            where TException : Exception
        {
            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    return func();
                }
                catch (TException e) when (attempt < attempts)
                {
                    onRetry?.Invoke(e, attempt);
                    Thread.Sleep(delayMilliseconds);
                }
            }
        }
    }
}
