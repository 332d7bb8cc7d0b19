// A stand-in for the CC.Utilities library (logger factory), not the real library.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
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

        /// <summary>
        /// The loggers are ICCLoggers (callers cast them) that hand each entry on to the providers.
        /// </summary>
        public ILogger CreateLogger(string categoryName) => new ForwardingLogger(factory.CreateLogger(categoryName));

        public void Dispose() => factory.Dispose();
    }

    internal sealed class ForwardingLogger : CCLoggerBase
    {
        private readonly ILogger inner;

        public ForwardingLogger(ILogger inner)
        {
            this.inner = inner;
            SetLogLevel(LogLevel.Trace);
        }

        public override void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null) => inner.LogError(ex, tag);
        public override Task LogExceptionAsync(string tag, Exception ex, Dictionary<string, string> extraInfo = null) { LogException(tag, ex); return Task.CompletedTask; }
        public override void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null) => LogException(tag, ex);
        public override void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null) => inner.LogInformation("{Tag}: {Message}", tag, message);
        public override Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo = null) { LogMessage(tag, message); return Task.CompletedTask; }
    }
}
