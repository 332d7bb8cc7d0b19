namespace Ixnemex.Common.Functional
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    using Functional.Internal;

    /// <summary>
    /// Holds either a non-null value or a non-null exception, and hasValue says which. Both
    /// constructors are private, so instances come only from Ok, Error or the implicit conversions
    /// from ErrorResult and Exception. Callers read the content only through Match, which
    /// dispatches to the Ok or Error delegate.
    /// </summary>
    public struct Result<T> : IEquatable<Result<T>>
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        private Result(T value)
            : this()
        {
            // For a non-nullable value type T this test is always false, so only reference or
            // nullable values can throw.
            if (value is null)
            {
                throw new NullReferenceException("The value was null.");
            }

            this.value = value;
            this.hasValue = true;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        private Result(Exception exception)
            : this()
        {
            if (exception is null)
            {
                throw new NullReferenceException("The exception was null.");
            }

            this.exception = exception;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public U Match<U>(
           Func<T, U> Ok,
           Func<Exception, U> Error)
            => !hasValue ? Error(exception) : Ok(value);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public void Match(
           Action<T> Ok,
           Action<Exception> Error)
        {
            if (hasValue)
            {
                Ok(value);
            }
            else
            {
                Error(exception);
            }
        }

        public bool Equals(Result<T> other)
        {
            // The static object.Equals compares the exceptions by their own Equals, which for
            // Exception is reference identity.
            return other.hasValue == hasValue &&
                   Equals(other.value, value) &&
                   Equals(other.exception, exception);
        }

        public override bool Equals(object obj)
        {
            return obj is Result<T> result && Equals(result);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = (537701804 * -1521134295) + base.GetHashCode();
                result = (result * -1521134295) + EqualityComparer<T>.Default.GetHashCode(value);
                result = (result * -1521134295) + hasValue.GetHashCode();
                result *= -1521134295;
                // The branch picks the member that the constructor checked for null: value when
                // hasValue is set, otherwise exception.
                result += hasValue
                    ? value.GetHashCode()
                    : exception.GetHashCode();
                return result;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static implicit operator Result<T>(ErrorResult error)
            => new Result<T>(error.Error);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static implicit operator Result<T>(Exception exception)
            => new Result<T>(exception);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> Ok(T value)
            => new Result<T>(value);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> Error(string value)
            => new Result<T>(new Exception(value));

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public static Result<T> Error(Exception exception)
            => new Result<T>(exception);

        private readonly T value;

        private readonly Exception exception;

        /// <summary>
        /// Set only by the value constructor; false means the exception field carries the outcome.
        /// </summary>
        private bool hasValue;
    }
}
