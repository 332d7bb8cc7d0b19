/*
 * Logger that discards everything: IsEnabled reports false for every level, Log does nothing, and
 * BeginScope returns null, which a using statement accepts without error.
 */
using System;
using Microsoft.Extensions.Logging;

namespace App
{
    internal class NullLogger : ILogger
    {
        public NullLogger()
        {
        }

        public IDisposable BeginScope<TState>(TState state) => null;

        public bool IsEnabled(LogLevel logLevel) => false;

        public void Log<TState>(
            LogLevel logLevel,
            EventId eventId,
            TState state,
            Exception exception,
            Func<TState, Exception, string> formatter
        )
        {
            // NoOp
        }
    }
}
