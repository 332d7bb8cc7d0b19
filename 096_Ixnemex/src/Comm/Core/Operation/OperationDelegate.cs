using Ixnemex.Comm.Core.Operation.Internal;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Threading;

namespace Ixnemex.Comm.Core.Operation
{
    /// <summary>
    /// Builds operations by composition: every combinator returns a new delegate and nothing runs
    /// until the delegate is invoked with a stream and a progress callback.
    /// </summary>
    public static class OperationDelegate
    {
        /// <summary>
        /// Combines two <see cref="OperationDelegate"/> using the monadic bind operation.
        /// The result is then transformed by the given function into a combined value.
        /// </summary>
        /// <typeparam name="TLeft"></typeparam>
        /// <typeparam name="TRight"></typeparam>
        /// <typeparam name="TCombined"></typeparam>
        /// <param name="this"></param>
        /// <param name="next"></param>
        /// <param name="combine"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<TCombined> Then<TLeft, TRight, TCombined>(this OperationDelegate<TLeft> @this, OperationDelegate<TRight> next, Func<TLeft, TRight, TCombined> combine)
        {
            // The right operation runs only if the left one succeeded, and both share the same
            // stream and progress; the first error short-circuits and combine is never called.
            return
                new OperationDelegate<TCombined>((stream, progress) =>
                    @this.Invoke(stream, progress)
                    .Bind(left =>
                        next.Invoke(stream, progress)
                        .Bind(right => F.Ok(combine(left, right)))));
        }

        /// <summary>
        /// Combines two <see cref="OperationDelegate"/> using the monadic bind operation.
        /// The result is the one from the left side of the binding.
        /// </summary>
        /// <typeparam name="TLeft"></typeparam>
        /// <typeparam name="TRight"></typeparam>
        /// <param name="this"></param>
        /// <param name="next"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<TLeft> ThenLeft<TLeft, TRight>(this OperationDelegate<TLeft> @this, OperationDelegate<TRight> next)
            => @this.Then(next, (left, _) => left);

        /// <summary>
        /// Combines two <see cref="OperationDelegate"/> using the monadic bind operation.
        /// The result is the one from the right side of the binding.
        /// </summary>
        /// <typeparam name="TLeft"></typeparam>
        /// <typeparam name="TRight"></typeparam>
        /// <param name="this"></param>
        /// <param name="next"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<TRight> ThenRight<TLeft, TRight>(this OperationDelegate<TLeft> @this, OperationDelegate<TRight> next)
            => @this.Then(next, (_, right) => right);

        /// <summary>
        /// Creates an <see cref="OperationDelegate"/> from a constant.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<T> FromResult<T>(T value)
            => new OperationDelegate<T>((stream, progress) => F.Ok(value));

        /// <summary>
        /// Creates an <see cref="OperationDelegate"/> from an Exception.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="e"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<T> FromError<T>(Exception e)
            => new OperationDelegate<T>((stream, progress) => F.Error(e));

        /// <summary>
        /// Creates an <see cref="OperationDelegate"/> that delays for the given milliseconds.
        /// Optionally, an operation can be performed to keep the session alive.
        /// </summary>
        /// <param name="milliseconds">Duration of the complete operation in ms.</param>
        /// <param name="optionalKeepAliveOperation">Keep alive operation called while waiting.</param>
        /// <param name="keepAliveInterval">Interval for executing keep alive operation in ms.</param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<Nothing> Delay(int milliseconds,
            Option<OperationDelegate<Nothing>> optionalKeepAliveOperation = default(Option<OperationDelegate<Nothing>>),
            int keepAliveInterval = default(int))
        {
            // The log entry is emitted when the delay runs, not when it is built, because FromLog
            // is itself a delegate bound into the chain.
            return
                FromLog(
                    $"Delay {milliseconds} ms { optionalKeepAliveOperation.Match(() => "without", _ => $"with {(keepAliveInterval == default(int) ? 100 : keepAliveInterval)} ms")} keep alive signal.")
                .Bind(_ =>
                {
                    // Keep-alive operation, or null when the option is empty.
                    var KeepAliveOperation = Option.AsReference(optionalKeepAliveOperation);

                    if (KeepAliveOperation != null)
                    {
                        // The loop is built inside the bound function, so the start time is taken
                        // when the delay actually runs rather than when it is composed.
                        return new OperationDelegate<Nothing>((stream, progress) =>
                        {
                            var dtStart = DateTime.Now;
                            var dtDuration = TimeSpan.FromMilliseconds(milliseconds);
                            Result<Nothing> result = F.Ok(F.Nothing);
                            // The loop stops on the first failed keep-alive and returns that
                            // error, so a delay can fail early. The duration check happens before
                            // each call, so the total may overrun by up to one interval plus one
                            // call.
                            while (result.IsOk() && DateTime.Now - dtStart < dtDuration)
                            {
                                result = KeepAliveOperation.Invoke(stream, progress);
                                if (result.IsOk())
                                {
                                    // An interval of 0 means 100 ms, so 2000 ms with default
                                    // interval gives about 20 keep-alive calls.
                                    Thread.Sleep(keepAliveInterval == default(int) ? 100 : keepAliveInterval);
                                }
                            }
                            return result;
                        });
                    }
                    else
                    {
                        // Without keep-alive, this blocks the executing thread for the whole
                        // duration, so nothing else runs on the dispatcher thread meanwhile.
                        Thread.Sleep(milliseconds);
                        return FromResult(F.Nothing);
                    }
                });
        }

        /// <summary>
        /// Creates an <see cref="OperationDelegate"/> that delays for the given duration.
        /// Optionally, an operation can be performed to keep the session alive.
        /// </summary>
        /// <param name="duration">Duration of the complete operation.</param>
        /// <param name="optionalKeepAliveOperation">Keep alive operation called while waiting.</param>
        /// <param name="keepAliveInterval">Interval for executing keep alive operation.</param>
        /// <returns></returns>
        public static OperationDelegate<Nothing> Delay(
            TimeSpan duration,
            Option<OperationDelegate<Nothing>> optionalKeepAliveOperation = default(Option<OperationDelegate<Nothing>>),
            TimeSpan keepAliveInterval = default(TimeSpan))
        {
            // A default interval falls through to the int overload's 100 ms default. Durations are
            // truncated to whole milliseconds, and values beyond int range overflow the cast.
            return keepAliveInterval == default(TimeSpan) ?
                Delay((int)duration.TotalMilliseconds, optionalKeepAliveOperation) :
                Delay((int)duration.TotalMilliseconds, optionalKeepAliveOperation, (int)keepAliveInterval.TotalMilliseconds);
        }

        /// <summary>
        /// Binds an <see cref="OperationDelegate"/> to a function that takes the result the delegate, reduces, and returns a new <see cref="OperationDelegate"/>.
        /// </summary>
        /// <typeparam name="TIn">Type of the result of the initial delegate.</typeparam>
        /// <typeparam name="TOut">Type of the result of the new delegate.</typeparam>
        /// <param name="this">Current delegate.</param>
        /// <param name="f">Function that takes the result the delegate, reduces, and returns a new <see cref="OperationDelegate"/>.</param>
        /// <returns>New, bound <see cref="OperationDelegate"/>.</returns>
        [DebuggerStepThrough]
        public static OperationDelegate<TOut> Bind<TIn, TOut>(this OperationDelegate<TIn> @this, Func<TIn, OperationDelegate<TOut>> f)
            => new Binder<TIn, TOut>(@this, f).Bind;

        /// <summary>
        /// Maps an <see cref="OperationDelegate"/> to a function that takes the result the delegate, reduces, and returns a new <see cref="OperationDelegate"/>.
        /// </summary>
        /// <typeparam name="TIn">Type of the result of the initial delegate.</typeparam>
        /// <typeparam name="TOut">Type of the result of the new delegate.</typeparam>
        /// <param name="this">Current delegate.</param>
        /// <param name="f">Function that takes the result the delegate, reduces, and returns a new <see cref="OperationDelegate"/>.</param>
        /// <returns>New, bound <see cref="OperationDelegate"/>.</returns>
        [DebuggerStepThrough]
        public static OperationDelegate<TOut> Map<TIn, TOut>(this OperationDelegate<TIn> @this, Func<TIn, TOut> f)
            => new Mapper<TIn, TOut>(@this, f).Map;


        /// <summary>
        /// Retry the operation given number of times with a delay between tries.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="this"></param>
        /// <param name="retryCount"></param>
        /// <param name="delay"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<T> Retry<T>(this OperationDelegate<T> @this, int retryCount, TimeSpan delay)
            => (stream, progress) =>
                @this.Invoke(stream, progress)
                .Match(
                    r => F.Ok(r),
                    e => retryCount <= 0 ? F.Error(e) :
                    Delay((int)delay.TotalMilliseconds)
                    .Log("Retry")
                    .Bind(_ => Retry<T>(@this, retryCount - 1, delay))
                    .Invoke(stream, progress));

        /// <summary>
        /// Asserts that the output of this predicate is valid with a predicate.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="this"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OperationDelegate<T> Assert<T>(this OperationDelegate<T> @this, Func<T, bool> predicate, string error)
            => (stream, progress) =>
                @this.Invoke(stream, progress)
                .Match(
                    r => predicate(r)
                    ? F.Ok(r)
                    .Apply(ok => { LogInline("Assert OK"); return ok; })
                    : F.Error(error)
                    .Apply(err => { LogInline("Assert error: " + error); return err; }),
                    e => F.Error(e));


        /// <summary>
        /// Logs an information message inline.
        /// </summary>
        /// <param name="msg">Message</param>
        public static OperationDelegate<string> FromLog(string msg)
            => FromResult(msg).Log(msg);

        /// <summary>
        /// Logs after the operation succeeds; on error the message is skipped and the error passes
        /// through unchanged.
        /// </summary>
        public static OperationDelegate<T> Log<T>(this OperationDelegate<T> @this, string msg, LogLevel level = LogLevel.Information)
            => @this.Map(result => { LogInline(msg, level); return result; });

        /// <summary>
        /// The message is computed from the successful result, so msgFunc never sees an error.
        /// </summary>
        public static OperationDelegate<T> Log<T>(this OperationDelegate<T> @this, Func<T, string> msgFunc, LogLevel level = LogLevel.Information)
            => @this.Map(result => { LogInline(msgFunc(result), level); return result; });

        /// <summary>
        /// Logs the given message with the given level to the "Operation" sublog.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="level"></param>
        public static void LogInline(string msg, LogLevel level = LogLevel.Information)
        {
            string message = "Operation: " + msg;

            // LogLevel.None and any unknown level are silently ignored.
            switch (level)
            {
                case LogLevel.Trace:
                    _operationLogger.LogTrace(message);
                    break;
                case LogLevel.Debug:
                    _operationLogger.LogDebug(message);
                    break;
                case LogLevel.Information:
                    _operationLogger.LogInformation(message);
                    break;
                case LogLevel.Warning:
                    _operationLogger.LogWarning(message);
                    break;
                case LogLevel.Error:
                    _operationLogger.LogError(message);
                    break;
                case LogLevel.Critical:
                    _operationLogger.LogCritical(message);
                    break;
            }
        }

        /// <summary>
        /// Shared by all operations; it is created once when the class is first used.
        /// </summary>
        private static ILogger _operationLogger = ApplicationLogging.CreateLogger("Log.Ixnemex.Comm.Core.Operation");
    }
}
