/*
 * Turns a template expression into an evaluator over a dictionary of decoded values, then runs it.
 * In templates with {...} groups, each group is compiled as a Flee expression against one shared
 * ExpressionContext whose variables are filled from the values. Other templates are read as a
 * [name] lookup, as name(arg) calls to caller-supplied functions, or as quoted names to look up,
 * falling back to the literal text. IslandFormatter turns the matched pieces into a composite
 * format string with numbered placeholders, and text results are rendered with the configured
 * culture.
 */
using App.RecordDecoding;
using Flee.PublicTypes;
using Ixnemex.DeviceLogDecoder.Values;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ixnemex.DeviceLogDecoder
{
    public class EvaluatorClass
    {
        /// <summary>
        /// Culture used whenever a value is turned into text for string.Format.
        /// </summary>
        readonly CultureInfo formats;
        /// <summary>
        /// Named functions from an unsigned integer to text, used by name(arg) templates; never
        /// null after construction.
        /// </summary>
        readonly ImmutableDictionary<string, Func<ulong, string>> custonFunctions;
        /// <summary>
        /// Single Flee context shared by every call; its Variables collection is mutated per
        /// evaluation, which is why Process locks.
        /// </summary>
        readonly ExpressionContext context;
        /// <summary>
        /// Matches a bracketed name such as [Speed 1] made of letters, digits, underscore, space
        /// and dot.
        /// </summary>
        readonly Regex valueExtractor = new Regex("\\[([a-zA-Z0-9_ \\.]+)\\]", RegexOptions.Compiled);
        /// <summary>
        /// Matches a double-quoted run of a restricted character set; group 1 is the text without
        /// quotes.
        /// </summary>
        readonly Regex stringExtractor = new Regex("\\\"([a-zA-Z0-9_\\,\\.\\%\\/\\$<> -]+)\\\"", RegexOptions.Compiled);
        /// <summary>
        /// Matches a brace group with no nested braces, e.g. {a*2}; group 1 is the inner
        /// expression.
        /// </summary>
        readonly Regex formatExtractor = new Regex("{([^{}]+)}", RegexOptions.Compiled);
        /// <summary>
        /// Matches word(word), e.g. hex(code), giving the function name and argument as groups 1
        /// and 2.
        /// </summary>
        readonly Regex funcExtractor = new Regex("(\\w+)\\((\\w+)\\)", RegexOptions.Compiled);


        public EvaluatorClass(CultureInfo formats, ImmutableDictionary<string, Func<ulong, string>> custonFunctions = default)
        {
            this.formats = formats;
            this.custonFunctions = custonFunctions ?? ImmutableDictionary<string, Func<ulong, string>>.Empty;
            context = new ExpressionContext();
            // Numeric literals in expressions are parsed with the invariant culture, so 1.5 means
            // one and a half whatever the display culture is.
            context.Options.ParseCulture = CultureInfo.InvariantCulture;
            // Makes the static members of System.Math callable inside Flee expressions.
            context.Imports.AddType(typeof(System.Math));
        }

        public IValue Process(string expression, Dictionary<string, IValue> values, Func<int, string> unitFormatter)
        {
            // The lock covers both building and running the evaluator, since both touch the shared
            // context.
            lock (this)
            {
                // Clearing first keeps variables from an earlier call from leaking into this one;
                // null entries are skipped and so stay undefined.
                context.Variables.Clear();
                values.Where(f => f.Value is not null).Iterate(kv =>
                {
                    context.Variables[kv.Key] = kv.Value.AsObject();
                });
                // The evaluator is rebuilt on every call and invoked once with the same
                // dictionary.
                return BuidExpressionEvaluator(expression, unitFormatter)(values);
            }
        }

        private Func<IDictionary<string, IValue>, IValue> BuidExpressionEvaluator(string expression, Func<int, string> unitFormatter)
        {
            if (formatExtractor.Matches(expression) is MatchCollection match && match.Count > 0)
            {
                // Each quoted "x" becomes "[x]" before compiling, so Flee sees it as a string
                // literal holding the bracketed text.
                expression = Regex.Replace(expression, stringExtractor.ToString(),
                    ReplaceUnitPlaceholder, RegexOptions.Compiled);
                match = formatExtractor.Matches(expression);
                // For "T={a} B={b}" this yields "T={0} B={1}" and the two brace matches in order.
                var (formatString, matches) = IslandFormatter(expression, match);
                var argExpr = matches.Select(f => f.Groups[1].Value).Select(context.CompileDynamic).ToList();
                return (values) =>
                {
                    // Variables are set again from the dictionary the evaluator receives, so it
                    // reads the values passed to it.
                    values.Where(f => f.Value is not null).Iterate(kv =>
                    {
                        context.Variables[kv.Key] = kv.Value.AsObject();
                    });
                    var args = argExpr.Select(f => f.Evaluate()).Select(f =>
                    {
                        // Flee booleans become 1 or 0 so they are wrapped as ValueInteger below.
                        if (f is bool v1)
                        {
                            return v1 ? 1 : 0;
                        }
                        else
                        {
                            return f;
                        }
                    }).Select(f =>
                    {
                        if (f is double v1)
                        {
                            return (IValue)new ValueFloat(v1, 0, false, "", "", "", unitFormatter);
                        }
                        else if (f is decimal v2)
                        {
                            return new ValueFloat((double)v2, 0, false, "", "", "", unitFormatter);
                        }
                        else if (f is int v3)
                        {
                            return new ValueInteger(v3, false, "", "", "", unitFormatter);
                        }
                        else
                        if (f is string v5)
                        {
                            return new ValueString(v5, false, "", "", 0);
                        }
                        else
                        {
                            return new ValueString(f.ToString(), false, "", "", 0);
                        }
                    }).ToArray();
                    // When the whole template is one brace group, the typed value is returned
                    // unformatted, keeping it numeric.
                    if (formatString.Equals("{0}"))
                    {
                        return args.First();
                    }
                    else
                    {
                        return new ValueString(string.Format(formatString, args.Select(f => f.ToString(formats)).ToArray()), false, "", "", 0);
                    }
                };
            }
            else
            {
                return GetCoreExpressionEvaluator(expression);
            }
        }

        private Func<IDictionary<string, IValue>, IValue> GetCoreExpressionEvaluator(string expression)
        {
            // The first [name] anywhere in the text wins, and the evaluator returns that
            // dictionary entry as is.
            if (GetValue(expression) is (Func<IDictionary<string, IValue>, IValue> valueFunc))
            {
                return valueFunc;
            }
            if (funcExtractor.Matches(expression) is MatchCollection funcMatch && funcMatch.Count > 0)
            {
                var (formatString, funcMatches) = IslandFormatter(expression, funcMatch);
                var funcs = funcMatches.Select(f => (Func: f.Groups[1].Value, Par: f.Groups[2].Value)).Select(f =>
                {
                    if (custonFunctions.TryGetValue(f.Func, out var func))
                    {
                        // The argument is resolved with this same method, so its result depends on
                        // the same precedence of rules.
                        var innerFunc = GetCoreExpressionEvaluator(f.Par);
                        return new Func<IDictionary<string, IValue>, IValue>(values =>
                        {
                            // Only an integer result is passed to the custom function, cast to
                            // ulong; anything else renders the call text unchanged.
                            if (innerFunc(values) is IValueInteger value)
                            {
                                return new ValueString(func((ulong)value.Value), false, "", "", 0);
                            }
                            else
                            {
                                return new ValueString($"{f.Func}({f.Par})", false, "", "", 0);
                            }
                        });
                    }
                    else
                    {
                        // Unknown function names are echoed back as written, e.g. "foo(x)".
                        return new Func<IDictionary<string, IValue>, IValue>(values =>
                        {
                            return new ValueString($"{f.Func}({f.Par})", false, "", "", 0);
                        });
                    }
                }).ToList();
                return new Func<IDictionary<string, IValue>, IValue>(values =>
                {
                    var args = funcs.Select(f => f(values).ToString(formats)).ToArray();
                    return new ValueString(string.Format(formatString, args), false, "", "", 0);
                });
            }
            if (stringExtractor.Matches(expression) is MatchCollection stringMatch && stringMatch.Count > 0)
            {
                var (formatString, stringMatches) = IslandFormatter(expression, stringMatch);
                var arguments = stringMatches.Select(f => f.Groups[1].Value).ToArray();
                return new Func<IDictionary<string, IValue>, IValue>(values =>
                {
                    // Each quoted name is looked up directly in the dictionary, so a missing key
                    // throws KeyNotFoundException.
                    var args = arguments.Select(f => values[f].ToString(formats)).ToArray();
                    return new ValueString(string.Format(formatString, args), false, "", "", 0);
                });
            }
            else
            {
                // Text matching none of the patterns is returned as a constant string.
                return new Func<IDictionary<string, IValue>, IValue>(f => new ValueString(expression, false, "", "", 0));
            }
        }

        private Func<IDictionary<string, IValue>, IValue> GetValue(string expression)
        {
            var valueMatch = valueExtractor.Match(expression);
            if (valueMatch.Success)
            {
                var key = valueMatch.Groups[1].Value;
                return new Func<IDictionary<string, IValue>, IValue>(values => values[key]);
            }
            // A null result tells GetCoreExpressionEvaluator to try the other patterns.
            return default;
        }

        private (string formatString, Match[] matches) IslandFormatter(string expression, MatchCollection formatMatches)
        {
            var matchedArray = formatMatches.Cast<Match>().ToArray();
            var reversed = matchedArray.Reverse();
            // The counter starts at the last index and counts down while matches are replaced from
            // the end backwards, so earlier match indices stay valid as lengths change and
            // placeholders still number left to right.
            var acc = (expression, matchedArray.Length - 1);
            var replaced = reversed.Aggregate(acc, (f, g) =>
            {
                // For "a {x} b {y}" the first step gives "a {x} b {1}" and the second "a {0} b
                // {1}".
                return ($"{f.expression.Substring(0, g.Index)}{{{f.Item2}}}{f.expression.Substring(g.Index + g.Length)}", f.Item2 - 1);
            });
            var formatString = replaced.Item1;
            return (formatString, matchedArray);
        }

        internal static string ReplaceUnitPlaceholder(Match m)
        {
            // Wraps the quoted text in brackets and keeps the quotes, so "rpm" becomes "[rpm]".
            return $"\"[{m.Groups[1].Value}]\"";
        }
    }
}
