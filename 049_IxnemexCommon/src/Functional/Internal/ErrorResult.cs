/*
 * Carries a non-null exception as an error value, which Result<T> accepts through an implicit
 * conversion; the string constructor wraps the text in a plain Exception.
 */
namespace Ixnemex.Common.Functional.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public struct ErrorResult : IEquatable<ErrorResult>
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public ErrorResult(Exception exception)
        {
            Error = exception ?? throw new NullReferenceException("The exception was null.");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [DebuggerStepThrough]
        public ErrorResult(string error)
            : this(new Exception(error))
        {
        }

        public Exception Error { get; }

        public bool Equals(ErrorResult other)
        {
            // Exceptions compare by reference here, so two ErrorResults built from the same
            // message string are still unequal.
            return Error == other.Error;
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            return obj is ErrorResult other && Equals(other);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the struct's base hash with the exception's hash in unchecked arithmetic,
                // so overflow wraps instead of throwing.
                var result = (-1845790122 * -1521134295) + base.GetHashCode();
                result = (result * -1521134295) + EqualityComparer<Exception>.Default.GetHashCode(Error);
                return result;
            }
        }
    }
}
