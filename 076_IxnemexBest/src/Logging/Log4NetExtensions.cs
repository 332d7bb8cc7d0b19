/*
 * Routes Microsoft.Extensions.Logging calls into log4net. AddLog4Net registers a provider on a
 * logger factory, and the provider hands out one adapter per category name. Each adapter writes to
 * the log4net logger of that name, mapping the extension levels onto log4net's Debug, Info, Warn,
 * Error and Fatal.
 */
using System;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using Microsoft.Extensions.Logging;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using ILoggerFactory = Microsoft.Extensions.Logging.ILoggerFactory;

namespace Ixnemex.Best.Logging
{
    public static class Log4NetExtensions
    {
        public static ILoggerFactory AddLog4Net(this ILoggerFactory loggerFactory)
        {
            loggerFactory.AddProvider(new Log4NetProvider());
            // Returns the same factory so registration calls can be chained.
            return loggerFactory;
        }
    }

    public class Log4NetProvider : ILoggerProvider
    {
        public Log4NetProvider()
        {
        }

        public ILogger CreateLogger(string categoryName)
        {
            return new Log4NetAdapter(categoryName);
        }

        public void Dispose()
        {
        }
    }

    public class Log4NetAdapter : ILogger
    {
        readonly ILog _logger;

        public Log4NetAdapter(string loggerName)
        {
            _logger = LogManager.GetLogger(loggerName);
        }

        public IDisposable BeginScope<TState>(TState state)
        {
            // Scopes are not tracked; a null result is still accepted by a using statement.
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            switch (logLevel)
            {
                // Trace has no log4net counterpart, so it shares the Debug threshold with Debug.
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
                    // LogLevel.None and any out-of-range value throw here. Because Log checks
                    // IsEnabled first, they throw from Log as well.
                    throw new ArgumentException($"Unsupported severity {logLevel}", nameof(logLevel));
            }
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }

            var stateText = "";
            if (formatter != null)
            {
                stateText = formatter(state, exception);
            }
            else
            {
                // Without a formatter, the text is the state's ToString plus the exception
                // message. State "Saved" with an exception whose message is "Disk full" gives
                // "Saved Disk full", and no exception gives "Saved ".
                stateText = $"{state} {(exception != null ? exception.Message : "")}";
            }

            switch (logLevel)
            {
                case LogLevel.Trace:
                case LogLevel.Debug:
                    // The exception is passed alongside the text so log4net can render it through
                    // its own layout.
                    _logger.Debug(stateText, exception);
                    break;

                case LogLevel.Information:
                    _logger.Info(stateText, exception);
                    break;

                case LogLevel.Warning:
                    _logger.Warn(stateText, exception);
                    break;

                case LogLevel.Error:
                    _logger.Error(stateText, exception);
                    break;

                case LogLevel.Critical:
                    _logger.Fatal(stateText, exception);
                    break;

                default:
                    _logger.Warn($"Encountered unknown log level {logLevel}, writing out as Info.");
                    _logger.Info(stateText, exception);
                    break;
            }
        }
    }
}
