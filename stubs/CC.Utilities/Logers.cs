// A stand-in for the CC.Utilities library (logger factory), not the real library.
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace CC.Utilities.Logers
{
    /// <summary>
    /// Logger factory over the providers handed to it.
    /// </summary>
    public class CCLoggerFactory : ILoggerFactory
    {
        private readonly LoggerFactory factory;

        public CCLoggerFactory(params ILoggerProvider[] providers)
        {
            factory = new LoggerFactory(providers);
        }

        public void AddProvider(ILoggerProvider provider) => factory.AddProvider(provider);

        public ILogger CreateLogger(string categoryName) => factory.CreateLogger(categoryName);

        public void Dispose() => factory.Dispose();
    }
}
