// A stand-in for the CC.Utilities library (logger base types), not the real library.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace CC.Utilities
{
    public interface ICCLogger : ILogger
    {
        void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);
        Task LogExceptionAsync(string tag, Exception ex, Dictionary<string, string> extraInfo = null);
        void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);
        void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null);
        Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo = null);
    }

    /// <summary>
    /// Routes the Microsoft.Extensions.Logging calls at or above the set level to LogMessage / LogException.
    /// </summary>
    public abstract class CCLoggerBase : ICCLogger
    {
        protected LogLevel MinLevel { get; private set; } = LogLevel.Information;

        public void SetLogLevel(LogLevel level)
        {
            MinLevel = level;
        }

        public abstract void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);
        public abstract Task LogExceptionAsync(string tag, Exception ex, Dictionary<string, string> extraInfo = null);
        public abstract void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);
        public abstract void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null);
        public abstract Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo = null);

        public IDisposable BeginScope<TState>(TState state) => null;

        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None && logLevel >= MinLevel;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
                return;
            var message = formatter != null ? formatter(state, exception) : state?.ToString();
            if (exception != null)
                LogException(logLevel.ToString(), exception);
            else
                LogMessage(logLevel.ToString(), message);
        }
    }
}
