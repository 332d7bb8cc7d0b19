using System;
using Ixnemex.Common.Functional.Internal;

namespace Ixnemex.Common.Functional
{
    /// <summary>
    /// The name callers import statically (using static ...F) to get Some, None, Ok, Error and
    /// Nothing as bare names; each member is the one of Nothing2.
    /// </summary>
    public static class F
    {
        public static Nothing Nothing => Nothing2.Nothing;

        public static Option<T> Some<T>(T value) => Nothing2.Some(value);

        public static OptionNone None => Nothing2.None;

        public static Result<T> Ok<T>(T value) => Nothing2.Ok(value);

        public static Result<Nothing> Ok() => Nothing2.Ok(Nothing2.Nothing);

        public static ErrorResult Error(string error) => Nothing2.Error(error);

        public static ErrorResult Error(Exception exception) => Nothing2.Error(exception);

        public static Result<T> Error<T>(string error) => Result<T>.Error(error);

        public static Result<T> Error<T>(Exception exception) => Result<T>.Error(exception);
    }
}
