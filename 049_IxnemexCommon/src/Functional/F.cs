using System;
using Ixnemex.Common.Functional.Internal;

namespace Ixnemex.Common.Functional
{
    /// <summary>
    /// The name callers import statically (using static ...F) to get Some, None, Ok, Error and
    /// Nothing as bare names; each member is the one of Prelude.
    /// </summary>
    public static class F
    {
        public static Nothing Nothing => Prelude.Nothing;

        public static Option<T> Some<T>(T value) => Prelude.Some(value);

        public static OptionNone None => Prelude.None;

        public static Result<T> Ok<T>(T value) => Prelude.Ok(value);

        public static Result<Nothing> Ok() => Prelude.Ok(Prelude.Nothing);

        public static ErrorResult Error(string error) => Prelude.Error(error);

        public static ErrorResult Error(Exception exception) => Prelude.Error(exception);

        public static Result<T> Error<T>(string error) => Result<T>.Error(error);

        public static Result<T> Error<T>(Exception exception) => Result<T>.Error(exception);
    }
}
