/*
 * Reads the process command line on each call and splits it into options, which start with "-" or
 * "/", and operands, which are all other arguments. Environment.GetCommandLineArgs puts the
 * program path at index 0, so it counts toward ArgumentCount and is normally operand 0.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using CommunityToolkit.Mvvm.DependencyInjection;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Utilities
{
    public static partial class CommandLineUtility
    {
        public static int ArgumentCount
        {
            get { return Environment.GetCommandLineArgs().Count(); }
        }

        /// <summary>
        /// Returns an empty string when argNo is past the end, so IsArgumentOption then reports
        /// false.
        /// </summary>
        public static string GetArgument(int argNo)
        {
            var args = Environment.GetCommandLineArgs();

            if (args.Count() <= argNo)
                return string.Empty;

            return args[argNo];
        }

        public static bool IsArgumentOption(int argNo)
        {
            var argument = GetArgument(argNo);
            return argument.StartsWith("-") || argument.StartsWith("/");
        }

        public static string GetOptionArgument(string option)
        {
            try
            {
                var args = Environment.GetCommandLineArgs();

                for (var i = 0; i < args.Count(); i++)
                {
                    var arg = args[i];
                    if (!arg.StartsWith("/") && !arg.StartsWith("-"))
                        continue;

                    // Drops the one-character prefix and takes the text before the first "=" as
                    // the name: "-Mode=fast" matches option "mode" and returns "fast", while a
                    // bare "-mode" returns an empty string.
                    var custom = arg.Substring(1);
                    var parts = custom.Split("=".ToCharArray());
                    if (parts[0].Equals(option, StringComparison.InvariantCultureIgnoreCase))
                        return parts.Count() > 1 ? parts[1] : string.Empty;
                }
            }
            catch (Exception ex)
            {
                Ioc.Default.GetService<IError>()?.Report(ex, ErrorImportance.Silence);
            }

            // Null means no matching option or a failed scan, as distinct from an empty string for
            // an option given without a value.
            return null;
        }

        public static bool GetOptionArgumentBool(string option, bool @default)
        {
            // A bare flag such as "-debug" yields an empty value that does not parse, so it also
            // returns @default.
            return !OptionExists(option) || !bool.TryParse(GetOptionArgument(option), out var result)
                ? @default
                : result;
        }

        /// <summary>
        /// Counts past nonValueArgNo non-option arguments, skipping options, then skips options
        /// again; with "app.exe -x in.txt", operand 1 is "in.txt" and operand 2 is empty.
        /// </summary>
        public static string GetOperand(int nonValueArgNo)
        {
            var currArg = 0;
            var totalArgs = ArgumentCount;

            while (nonValueArgNo > 0 && currArg < totalArgs)
            {
                while (currArg < totalArgs)
                {
                    if (!IsArgumentOption(currArg))
                        break;

                    currArg++;
                }

                if (currArg < totalArgs)
                {
                    nonValueArgNo--;
                    currArg++;
                }
            }

            while (currArg < totalArgs)
            {
                if (!IsArgumentOption(currArg))
                    break;

                currArg++;
            }

            return currArg < totalArgs ? GetArgument(currArg) : string.Empty;
        }

        public static IImmutableList<string> GetOperands()
        {
            // Starts at 1 to leave out the program path, and stops at the first empty or
            // whitespace operand.
            return Enumerable.Range(1, ArgumentCount)
                                   .Select(c => GetOperand(c))
                                   .TakeWhile(c => !string.IsNullOrWhiteSpace(c))
                                   .ToImmutableList();
        }
    }
}
