/*
 * Extension methods for Result<T> and Option<T>, each built on Match with one lambda for the ok
 * value and one for the exception. Bind and Map keep a chain going: only the ok branch runs the
 * caller's function, while an error is re-wrapped through Prelude.Error and cast to the new
 * Result<U>. This lets the first failure skip every later step. The async BindAsync overloads
 * await their source before matching. The rest convert a result into a plain value, a nullable, a
 * flag or a thrown exception.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Ixnemex.Common.Functional
{
    /// <summary>
    /// Collection of extension functions for the "Result" class that otherwise would pollute the API
    /// </summary>
    public static class Result
    {
        /// <summary>
        /// On ok, f's task is returned as it is. On error, f is never called and the error comes
        /// back in an already completed task.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Task<Result<U>> BindAsync<T, U>(this Result<T> result, Func<T, Task<Result<U>>> f)
            => result.Match(t => f(t), ex => Task.FromResult((Result<U>)Prelude.Error(ex)));

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static async Task<Result<U>> BindAsync<T, U>(this Task<Result<T>> @this, Func<T, Task<Result<U>>> task)
        {
            // The source task must finish before its Result can be matched; an exception thrown by
            // that task surfaces here.
            var r = await @this;

            // Same branching as the synchronous BindAsync, with the chosen task awaited.
            return await r.Match(t => task(t), ex => Task.FromResult((Result<U>)Prelude.Error(ex)));
        }

        /// <summary>
        /// Lets a synchronous binder follow an async source by awaiting it and reusing Bind.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static async Task<Result<U>> BindAsync<T, U>(this Task<Result<T>> @this, Func<T, Result<U>> f) 
            => (await @this).Bind(f);

        /// <summary>
        /// f's return value is wrapped in Ok, so f itself cannot produce an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<U> Map<T, U>(this Result<T> @this, Func<T, U> f)
            => @this.Match(t => Ok(f(t)), ex => (Result<U>)Prelude.Error(ex));

        /// <summary>
        /// Unlike Map, f's Result is returned unwrapped, so f can turn an ok value into an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<U> Bind<T, U>(this Result<T> @this, Func<T, Result<U>> f)
            => @this.Match(t => f(t), ex => (Result<U>)Prelude.Error(ex));

        /// <summary>
        /// The function result is checked first, and arg is only matched when it is ok. If both are
        /// errors, say A for the function and B for arg, the result carries A and B is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<U> Apply<T, U>(this Result<Func<T, U>> f, Result<T> arg)
            => f.Match(fn => arg.Match(t => Ok(fn(t)), ex => (Result<U>)Prelude.Error(ex)), ex => (Result<U>)Prelude.Error(ex));

        /// <summary>
        /// Fixes the first argument and returns a one-argument function in a Result. Chaining
        /// Apply(arg1).Apply(arg2) then ends in the overload above.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<Func<T2, U>> Apply<T1, T2, U>(this Result<Func<T1, T2, U>> f, Result<T1> arg1)
            => f.Match(fn => arg1.Match<Result<Func<T2, U>>>(a => Ok<Func<T2, U>>(LambdaHelpers.Func<T2, U>(a2 => fn(a, a2))), ex => (Result<Func<T2, U>>)Prelude.Error(ex)), ex => (Result<Func<T2, U>>)Prelude.Error(ex));

        /// <summary>
        /// The exception is discarded whenever the result is an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static T OkOrDefault<T>(this Result<T> @this, T defaultValue)
            => @this.Match(t => t, _ => defaultValue);

        /// <summary>
        /// A None becomes an error holding withError. If that is null, a new Exception built from
        /// string.Empty is used instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> ToResult<T>(this Option<T> option, Exception withError = null)
            => option.Match(() => (Result<T>)Prelude.Error(withError ?? new Exception(string.Empty)), t => Ok(t));

        /// <summary>
        /// A null message is replaced before the exception is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> ToResult<T>(this Option<T> option, string errorMessage)
            => option.ToResult(new Exception(errorMessage ?? string.Empty));

        /// <summary>
        /// f is applied only to an error's exception; an ok value passes through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> MapError<T>(this Result<T> result, Func<Exception, Exception> f)
            => result.Match(t => Ok(t), ex => (Result<T>)Prelude.Error(f(ex)));

        /// <summary>
        /// The original exception is thrown away rather than kept as an inner exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> MapError<T>(this Result<T> result, string s)
            => result.MapError(ec => new Exception(s));

        /// <summary>
        /// If result is ok, then it returns result itself. Otherwise, it returns the output of Func{Exception, Result{T}}
        /// </summary>
        public static Result<T> OrElse<T>(this Result<T> @this, Func<Exception, Result<T>> f)
            => @this.Match(t => Ok(t), f);

        /// <summary>
        /// Gives an Ok result containing <paramref name="result"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> Ok<T>(T result)
            => Ixnemex.Common.Functional.Result<T>.Ok(result);

        /// <summary>
        /// Returns null for an error, so an ok result holding null looks the same as an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static T AsReference<T>(this Result<T> @this)
            where T : class
            => @this.Match(t => t, _ => null);

        /// <summary>
        /// An error maps to a Nullable&lt;T&gt; with no value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Nullable<T> AsNullable<T>(this Result<T> @this)
            where T : struct
            => @this.Match(t => (Nullable<T>)t, _ => default(Nullable<T>));

        /// <summary>
        /// Returns null when the result is ok.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Exception AsException<T>(this Result<T> @this)
            => @this.Match(_ => (Exception)null, ex => ex);

        /// <summary>
        /// IsOk and IsError always give opposite answers for the same result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static bool IsOk<T>(this Result<T> @this)
            => @this.Match(_ => true, _ => false);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static bool IsError<T>(this Result<T> @this)
            => @this.Match(_ => false, _ => true);

        /// <summary>
        /// The error branch never returns. It rethrows the stored exception object.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> ThrowOnError<T>(this Result<T> @this)
            => @this.Match(t => Ok(t), ex => { throw ex; });

        /// <summary>
        /// The stored exception becomes the inner exception of a new one carrying msg.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> ThrowOnError<T>(this Result<T> @this, string msg)
            => @this.Match(t => Ok(t), ex => { throw new Exception(msg, ex); });

        /// <summary>
        /// The given exception is thrown and the stored one is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> ThrowOnError<T>(this Result<T> @this, Exception exception)
            => @this.Match(t => Ok(t), ex => { throw exception; });

        /// <summary>
        /// Runs f for its side effect on an ok value only, then returns that same value in Ok.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> Do<T>(this Result<T> @this, Action<T> f)
            => @this.Map(t => { f(t); return t; });
    }
}
