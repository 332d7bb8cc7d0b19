using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common.Functional;

namespace Ixnemex.Common
{
    /// <summary>
    /// Parsers are pure functions over IEnumerable, so backtracking just means running another
    /// parser on the same input; a sequence that is expensive to re-enumerate is walked again by
    /// every Any, First and Skip.
    /// </summary>
    public static class ParserCombinators
    {
        /// <summary>
        /// Convenience method to create a parser success result.
        /// </summary>
        public static ParseResult<TInput, TResult> Success<TInput, TResult>(TResult result, IEnumerable<TInput> remaining, string label) =>
            new ParseResult<TInput, TResult>(result, remaining, label);

        /// <summary>
        /// Convenience method to create a parser failure result.
        /// </summary>
        public static ParseResult<TInput, TResult> Failure<TInput, TResult>(bool accepted, IEnumerable<TInput> remaining, string label, string error) =>
            new ParseResult<TInput, TResult>(accepted, remaining, label, error);

        /// <summary>
        /// Runs the parser against the given input.
        /// </summary>
        public static ParseResult<TInput, TResult> Run<TInput, TResult>(ParserFunc<TInput, TResult> parser, IEnumerable<TInput> input) =>
            parser(input);

        /// <summary>
        /// Compose the resulting value of a parser with an expression that returns a parser producing a value.
        /// </summary>
        public static ParserFunc<TInput, TResult> Bind<TInput, TResult, TPResult>(ParserFunc<TInput, TPResult> parser, Func<TPResult, ParserFunc<TInput, TResult>> f) =>
            input =>
            {
                // A failure keeps its Accepted flag and Remaining unchanged, so OrElse further up
                // can still tell whether input was committed.
                var result = Run(parser, input);

                if (!result.IsValid)
                {
                    return result.ReplicateFailure<TResult>();
                }

                // The continuation is only built after the first parser succeeds, so it can depend
                // on the parsed value.
                return Run(f(result.Result), result.Remaining);
            };

        /// <summary>
        /// Any failure of the wrapped parser is reported as unaccepted at the original input, which
        /// lets OrElse try an alternative even if the inner parser had committed.
        /// </summary>
        public static ParserFunc<TInput, TResult> Label<TInput, TResult>(this ParserFunc<TInput, TResult> parser, string label, string error) =>
            input =>
            {
                var result = Run(parser, input);

                if (!result.IsValid)
                {
                    // Remaining is the input this parser was given, not where the inner parser
                    // stopped.
                    return Failure<TInput, TResult>(false, input, label, error);
                }

                return Success(result.Result, result.Remaining, label);
            };

        /// <summary>
        /// Returns a parser that must match `this` followed by `acceptedParser` in that exact order.
        /// </summary>
        public static ParserFunc<TInput, (TResultA, TResultB)> Accept<TInput, TResultA, TResultB>(this ParserFunc<TInput, TResultA> parser, ParserFunc<TInput, TResultB> acceptedParser) =>
            input =>
            {
                var result = Run(parser, input);

                if (!result.IsValid)
                {
                    return result.ReplicateFailure<(TResultA, TResultB)>();
                }

                // Once the first parser has succeeded, a failure of the second is marked accepted,
                // so OrElse will not backtrack past this point.
                var acceptedResult = Run(acceptedParser, result.Remaining);

                return acceptedResult.IsValid
                    ? Success((result.Result, acceptedResult.Result), acceptedResult.Remaining, acceptedResult.Label)
                    : Failure<TInput, (TResultA, TResultB)>(true, acceptedResult.Remaining, acceptedResult.Label, acceptedResult.Error);
            };

        /// <summary>
        /// Returns a parser which applies a mapping function to the inner value if successful.
        /// </summary>
        public static ParserFunc<TInput, TOutputResult> Map<TInput, TInputResult, TOutputResult>(this ParserFunc<TInput, TInputResult> parser, Func<TInputResult, TOutputResult> map) =>
            Bind<TInput, TOutputResult, TInputResult>(parser, input => Return<TInput>.This(map(input)));

        /// <summary>
        /// Returns a parser which takes a tuple of 2 and yields its first element.
        /// </summary>
        public static ParserFunc<TInput, TResultA> First<TInput, TResultA, TResultB>(this ParserFunc<TInput, (TResultA, TResultB)> parser) =>
            Map(parser, input => input.Item1);

        /// <summary>
        /// Returns a parser which takes a tuple of 2 and yields its second element.
        /// </summary>
        public static ParserFunc<TInput, TResultB> Second<TInput, TResultA, TResultB>(this ParserFunc<TInput, (TResultA, TResultB)> parser) =>
            Map(parser, input => input.Item2);

        /// <summary>
        /// Returns a parser that consume a single element from the head of the
        /// list if it satisfies the given predicate.
        /// </summary>
        public static ParserFunc<TInput, TInput> Satisfy<TInput>(Func<TInput, bool> predicate, string label, string error) =>
            new ParserFunc<TInput, TInput>(input =>
                input.Any() && predicate(input.First())
                    ? Success(input.First(), input.Skip(1), label)
                    : Failure<TInput, TInput>(false, input, label, error));

        /// <summary>
        /// Returns a parser that combine two parsers into a tuple.
        /// </summary>
        public static ParserFunc<TInput, (TResultLeft, TResultRight)> AndThen<TInput, TResultLeft, TResultRight>(this ParserFunc<TInput, TResultLeft> first, ParserFunc<TInput, TResultRight> second) =>
            Bind(first, left => Bind(second, right => Return<TInput>.This((left, right))));

        /// <summary>
        /// Returns a parser that combine two parsers into the left value.
        /// </summary>
        public static ParserFunc<TInput, TResultLeft> AndThenLeft<TInput, TResultLeft, TResultRight>(this ParserFunc<TInput, TResultLeft> first, ParserFunc<TInput, TResultRight> second) =>
            Map(AndThen(first, second), tuple => tuple.Item1);

        /// <summary>
        /// Returns a parser that combine two parsers into the right value.
        /// </summary>
        public static ParserFunc<TInput, TResultRight> AndThenRight<TInput, TResultLeft, TResultRight>(this ParserFunc<TInput, TResultLeft> first, ParserFunc<TInput, TResultRight> second) =>
            Map(AndThen(first, second), tuple => tuple.Item2);

        /// <summary>
        /// Returns a parser that combine two parsers into the swapped tuple value.
        /// </summary>
        public static ParserFunc<TInput, (TResultRight, TResultLeft)> AndThenSwap<TInput, TResultLeft, TResultRight>(this ParserFunc<TInput, TResultLeft> first, ParserFunc<TInput, TResultRight> second) =>
            Map(AndThen(first, second), tuple => (tuple.Item2, tuple.Item1));

        /// <summary>
        /// Flatten overloads turn left- or right-nested pairs from chained AndThen calls into flat
        /// tuples, e.g. ((a, b), c) becomes (a, b, c).
        /// </summary>
        public static ParserFunc<TInput, (TR1, TR2, TR3)> Flatten<TInput, TR1, TR2, TR3>(this ParserFunc<TInput, ((TR1, TR2), TR3)> parser) =>
            Map(parser, tt => (tt.Item1.Item1, tt.Item1.Item2, tt.Item2));

        public static ParserFunc<TInput, (TR1, TR2, TR3)> Flatten<TInput, TR1, TR2, TR3>(this ParserFunc<TInput, (TR1, (TR2, TR3))> parser) =>
            Map(parser, tt => (tt.Item1, tt.Item2.Item1, tt.Item2.Item2));

        public static ParserFunc<TInput, (TR1, TR2, TR3, TR4)> Flatten<TInput, TR1, TR2, TR3, TR4>(this ParserFunc<TInput, (((TR1, TR2), TR3), TR4)> parser) =>
            Map(parser, tt => (tt.Item1.Item1.Item1, tt.Item1.Item1.Item2, tt.Item1.Item2, tt.Item2));

        public static ParserFunc<TInput, (TR1, TR2, TR3, TR4, TR5)> Flatten<TInput, TR1, TR2, TR3, TR4, TR5>(this ParserFunc<TInput, ((((TR1, TR2), TR3), TR4), TR5)> parser) =>
            Map(parser, tt => (tt.Item1.Item1.Item1.Item1, tt.Item1.Item1.Item1.Item2, tt.Item1.Item1.Item2, tt.Item1.Item2, tt.Item2));

        /// <summary>
        /// Returns a parser that succeeds when one of the two input parsers succeeds.
        /// </summary>
        public static ParserFunc<TInput, TResult> OrElse<TInput, TResult>(this ParserFunc<TInput, TResult> parserA, ParserFunc<TInput, TResult> parserB) =>
            input =>
            {
                var result = Run(parserA, input);

                // An accepted failure is returned as is, so parserB runs only when parserA failed
                // without committing.
                if (result.IsValid || result.Accepted)
                {
                    return result;
                }

                // parserB starts from the same input as parserA, not from where parserA stopped.
                return Run(parserB, input);
            };

        /// <summary>
        /// Applies OrElse in sequence to the given parsers (Choice in Parsec).
        /// </summary>
        public static ParserFunc<TInput, TResult> Choose<TInput, TResult>(params ParserFunc<TInput, TResult>[] parsers) =>
            parsers.Concat(new List<ParserFunc<TInput, TResult>> { input => Failure<TInput, TResult>(false, input, "Choose", "No match in choices") }).Aggregate(OrElse<TInput, TResult>);

        /// <summary>
        /// Returns a parser that matches the given parser zero or more times. This fails only when the parser fails after being accepted (otherwise it results in possibly empty lists).
        /// </summary>
        public static ParserFunc<TInput, List<TResult>> Many<TInput, TResult>(this ParserFunc<TInput, TResult> parser) =>
            input =>
            {
                // The loop stops at the first failure; if the parser can succeed without consuming
                // input it never stops.
                var result = new List<TResult>();
                var remaining = input;

                var parseResult = Run(parser, input);

                while (parseResult.IsValid)
                {
                    result.Add(parseResult.Result);
                    remaining = parseResult.Remaining;
                    parseResult = Run(parser, remaining);
                }

                // The list ends where the last success ended; an accepted failure is passed on, as
                // OrElse does.
                return parseResult.Accepted ? parseResult.ReplicateFailure<List<TResult>>() : Success(result, remaining, "unknown");
            };

        /// <summary>
        /// Returns a parser that wraps matches from the given parser in an Option. Returns an empty Option on a failure that was not accepted.
        /// </summary>
        public static ParserFunc<TInput, Option<TResult>> Option<TInput, TResult>(this ParserFunc<TInput, TResult> parser)
            where TResult : class =>
            input =>
            {
                // A failure that was not accepted becomes success with an empty Option at the
                // original input; an accepted failure is passed on, as OrElse does.
                var result = Run(parser, input);

                return !result.IsValid
                    ? result.Accepted ? result.ReplicateFailure<Option<TResult>>() : Success<TInput, Option<TResult>>(default, input, result.Label)
                    : Success<TInput, Option<TResult>>(Functional.Option.Some(result.Result), result.Remaining, result.Label);
            };

        /// <summary>
        /// Returns a parser that wraps matches from the given parser in a Nullable. Returns null on a failure that was not accepted.
        /// </summary>
        public static ParserFunc<TInput, TResult?> Nullable<TInput, TResult>(this ParserFunc<TInput, TResult> parser)
            where TResult : struct =>
            input =>
            {
                // As with Option, a failure that was not accepted becomes a success carrying null.
                var result = Run(parser, input);

                return !result.IsValid
                    ? result.Accepted ? result.ReplicateFailure<TResult?>() : Success<TInput, TResult?>(null, input, result.Label)
                    : Success((TResult?)result.Result, result.Remaining, result.Label);
            };

        /// <summary>
        /// The reversed order is tried only if the forward order fails without being accepted; once
        /// parserA matches and parserB does not, the swapped order is not tried.
        /// </summary>
        public static ParserFunc<TInput, (TResultA, TResultB)> Unordered<TInput, TResultA, TResultB>(ParserFunc<TInput, TResultA> parserA, ParserFunc<TInput, TResultB> parserB) =>
            OrElse(AndThen(parserA, parserB), AndThenSwap(parserB, parserA));

        public static ParserFunc<TInput, (TResultB, TResultA)> Swap<TInput, TResultA, TResultB>(this ParserFunc<TInput, (TResultA, TResultB)> parser) =>
            input =>
            {
                // Failures are passed through with their Accepted flag and Remaining kept.
                var result = Run(parser, input);

                return !result.IsValid
                    ? result.ReplicateFailure<(TResultB, TResultA)>()
                    : Success<TInput, (TResultB, TResultA)>((result.Result.Item2, result.Result.Item1), result.Remaining, result.Label);
            };

        /// <summary>
        /// Result and Error throw on the wrong status, so callers check IsValid first.
        /// </summary>
        public class ParseResult<TInput, TResult>
        {
            private readonly TResult _result;

            private readonly string _error;

            /// <summary>
            /// Gets the result produced by the parser if successful.
            /// </summary>
            public TResult Result =>
                Status == ResultStatus.Failure
                    ? throw new InvalidOperationException("Accessing result of failed parser is not allowed.")
                    : _result;

            /// <summary>
            /// Gets the error reported by the parser if failed.
            /// </summary>
            public string Error =>
                Status == ResultStatus.Success
                    ? throw new InvalidOperationException("Accessing error of successful parser is not allowed.")
                    : _error;

            /// <summary>
            /// Gets a value indicating whether parsing this expression was accepted or not.
            /// </summary>
            public bool Accepted { get; }

            /// <summary>
            /// Gets the remaining input yet to be parsed. Always set (regardless of whether the parser was successful or failed).
            /// </summary>
            public IEnumerable<TInput> Remaining { get; }

            /// <summary>
            /// Gets the status of parsing.
            /// </summary>
            public ResultStatus Status { get; }

            /// <summary>
            /// Gets a value indicating whether the parser was successful.
            /// </summary>
            public bool IsValid => Status == ResultStatus.Success;

            /// <summary>
            /// Gets the label of the parser who generated this result.
            /// </summary>
            public string Label { get; }

            /// <summary>
            /// Constructs a successful result.
            /// </summary>
            public ParseResult(TResult result, IEnumerable<TInput> remaining, string label) =>
                (_result, Accepted, Remaining, Status, Label) = (result, true, remaining, ResultStatus.Success, label);

            /// <summary>
            /// Constructs a failed result.
            /// </summary>
            public ParseResult(bool accepted, IEnumerable<TInput> remaining, string label, string error) =>
                (_error, Accepted, Status, Remaining, Label) = (error, accepted, ResultStatus.Failure, remaining, label);

            /// <summary>
            /// Carries Accepted, Remaining, Label and Error into a result of another type; only
            /// valid on a failed result because Error throws on success.
            /// </summary>
            public ParseResult<TInput, TNewResult> ReplicateFailure<TNewResult>() =>
                new ParseResult<TInput, TNewResult>(Accepted, Remaining, Label, Error);
        }

        /// <summary>
        /// Defines possible status of parsing.
        /// </summary>
        public enum ResultStatus
        {
            /// <summary>
            /// Identifies a parser result as successful.
            /// </summary>
            Success,

            /// <summary>
            /// Identifies a parser result as failed.
            /// </summary>
            Failure
        }

        /// <summary>
        /// Succeeds without consuming input; Bind uses it to lift a plain value back into a parser.
        /// </summary>
        public static class Return<TInput>
        {
            /// <summary>
            /// The label is always "unknown", so composed results through Map lose the inner label.
            /// </summary>
            public static ParserFunc<TInput, TResult> This<TResult>(TResult value) =>
                input => Success(value, input, "unknown");
        }

        /// <summary>
        /// Represents a function that takes an input sequence and produces the result of parsing the input.
        /// </summary>
        public delegate ParseResult<TInput, TResult> ParserFunc<TInput, TResult>(IEnumerable<TInput> input);
    }
}
