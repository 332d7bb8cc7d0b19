/*
 * Short factory methods for option and result values, meant to be imported so that calls read as
 * Some(x), None, Ok(x) or Error(...).
 */
using System;
using System.Runtime.CompilerServices;
using Ixnemex.Common.Functional.Internal;

namespace Ixnemex.Common.Functional
{
    public static class Prelude
    {
        public static Nothing Nothing => Ixnemex.Common.Functional.Nothing.Instance;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Option<T> Some<T>(T value) => Option<T>.Some(value);

        /// <summary>
        /// Returns one shared OptionNone instance rather than an Option&lt;T&gt;, so it carries no
        /// type argument.
        /// </summary>
        public static OptionNone None => OptionNone.Instance;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static Result<T> Ok<T>(T value) => Result<T>.Ok(value);

        /// <summary>
        /// Two overloads build an ErrorResult, one from a message and one from an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static ErrorResult Error(string error) => new ErrorResult(error);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.DebuggerStepThrough]
        public static ErrorResult Error(Exception exception) => new ErrorResult(exception);
    }
}
