/*
 * Logger for tests that reports every level as enabled and returns no scope. It ignores every
 * entry below Error and turns an Error entry into a LanguageException with the formatted message,
 * so a logged error fails the calling code at once.
 */
using System;
using Ixnemex.Leloc;
using Ixnemex.Mapping.CodeGen;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.TestUtils
{
    public class TestLogger : ILogger<MappingCodeCompile>
    {
        public IDisposable BeginScope<TState>(TState state) => null;

        public bool IsEnabled(LogLevel logLevel) => true;

        public void Log<TState>(LogLevel logLevel,
                                EventId eventId,
                                TState state,
                                Exception exception, Func<TState, Exception, string> formatter)
        {
            if (logLevel == LogLevel.Error)
            {
                throw new LanguageException("TestLogger: " + formatter(state, exception));
            }
        }
    }
}
