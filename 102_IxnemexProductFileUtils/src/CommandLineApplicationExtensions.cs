using System;
using System.IO;
using Microsoft.Extensions.CommandLineUtils;

namespace Ixnemex.ProductFileUtils
{
    /// <summary>
    /// GetHelpText of later CommandLineUtils versions (the served 1.0.1 only has ShowHelp): the help
    /// text that ShowHelp writes (to the console in 1.0.1).
    /// </summary>
    internal static class CommandLineApplicationExtensions
    {
        public static string GetHelpText(this CommandLineApplication app, string commandName = null)
        {
            var previous = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                app.ShowHelp(commandName);
            }
            finally
            {
                Console.SetOut(previous);
            }
            return writer.ToString();
        }
    }
}
