using System;
using log4net;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Communication.Logging
{
    /// <summary>
    /// Writes Microsoft.Extensions.Logging messages to the log4net logger of the category.
    /// </summary>
    internal class Log4NetAdapter : ILogger
    {
        private readonly ILog _logger;

        public Log4NetAdapter(string loggerName)
        {
            _logger = LogManager.GetLogger(typeof(Log4NetAdapter).Assembly, loggerName);
        }

        public IDisposable BeginScope<TState>(TState state) => null;

        public bool IsEnabled(LogLevel logLevel)
        {
            switch (logLevel)
            {
                case LogLevel.Trace:
                case LogLevel.Debug:
                    return _logger.IsDebugEnabled;
                case LogLevel.Information:
                    return _logger.IsInfoEnabled;
                case LogLevel.Warning:
                    return _logger.IsWarnEnabled;
                case LogLevel.Error:
                    return _logger.IsErrorEnabled;
                case LogLevel.Critical:
                    return _logger.IsFatalEnabled;
                default:
                    return false;
            }
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
                return;

            var text = formatter != null ? formatter(state, exception) : $"{state}";
            switch (logLevel)
            {
                case LogLevel.Trace:
                case LogLevel.Debug:
                    _logger.Debug(text, exception);
                    break;
                case LogLevel.Information:
                    _logger.Info(text, exception);
                    break;
                case LogLevel.Warning:
                    _logger.Warn(text, exception);
                    break;
                case LogLevel.Error:
                    _logger.Error(text, exception);
                    break;
                default:
                    _logger.Fatal(text, exception);
                    break;
            }
        }
    }
}
