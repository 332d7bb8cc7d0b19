/*
 * Keeps a registry of named UI-test commands. Callers register a function under a string name, and
 * Run looks up that name and calls the function with the factory and the raw argument string,
 * returning its string result.
 */
using System;
using teldetor.Services.UITesting;

namespace teldetor.Services
{
    public class TestProxy : ITestProxy
    {
        private readonly IServiceFactory factory;
        private System.Collections.Generic.Dictionary<string, Func<IServiceFactory, string, string>> commands = new System.Collections.Generic.Dictionary<string, Func<IServiceFactory, string, string>>();

        public TestProxy(IServiceFactory factory)
        {
            this.factory = factory;
        }

        /// <summary>
        /// Registering an existing name replaces its function instead of throwing.
        /// </summary>
        public void RegisterCommand(string cmd, Func<IServiceFactory, string, string> execFunc)
        {
            if (commands.ContainsKey(cmd))
            {
                UnregisterCommand(cmd);
            }

            commands.Add(cmd, execFunc);
        }

        public void UnregisterCommand(string cmd)
        {
            commands.Remove(cmd);
        }

        public string Run(string cmd, string args)
        {
            Console.WriteLine($"Running command:{cmd} with args:{args}");

            if (commands.ContainsKey(cmd))
            {
                return commands[cmd].Invoke(factory, args);
            }

            // An unknown name does not throw; the returned text names the command and gives how
            // many commands are registered.
            return $"Invalid command: --> {cmd} with arguments: --> { args } \n { string.Format("Number of registered commands: {0} \n", commands.Count)}";
        }
    }
}
