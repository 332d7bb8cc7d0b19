/*
 * Process-wide logging entry point: the settable static factory starts as a NullLoggerFactory, and
 * setting it to null makes both CreateLogger overloads fall back to a new NullLogger.
 */
using App;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Common.Logging
{
    public static class ApplicationLogging
    {
        /// <summary>
        /// Loggers already handed out keep the factory that made them; replacing this field affects
        /// only later CreateLogger calls.
        /// </summary>
        static ILoggerFactory _loggerFactory = new NullLoggerFactory();

        public static ILoggerFactory LoggerFactory
        {
            get => _loggerFactory;
            set => _loggerFactory = value;
        }
        public static ILogger CreateLogger<T>() =>
            LoggerFactory == null
            ? (ILogger)new NullLogger()
            : LoggerFactory.CreateLogger<T>();

        public static ILogger CreateLogger(string categoryName) =>
            LoggerFactory == null
            ? (ILogger)new NullLogger()
            : LoggerFactory.CreateLogger(categoryName);
    }
}
