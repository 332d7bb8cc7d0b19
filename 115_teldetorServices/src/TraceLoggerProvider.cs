/*
 * Hands out TraceLogger instances to the logging framework. It creates one per category name with
 * the provider's log level and reuses it on later requests.
 */
using Microsoft.Extensions.Logging;
using System.Collections.Generic;

namespace teldetor.Services
{
	public class TraceLoggerProvider : ILoggerProvider
	{
		private LogLevel logLevel { get; }
		private Dictionary<string, TraceLogger> loggers = new Dictionary<string, TraceLogger>();

		public TraceLoggerProvider(LogLevel logLevel = LogLevel.Information)
		{
			this.logLevel = logLevel;
		}

		public void Dispose()
		{
			loggers.Clear();
		}

		public ILogger CreateLogger(string categoryName)
		{
			// Dispose clears this cache, so any later call builds a fresh logger.
			if (!loggers.ContainsKey(categoryName))
				loggers[categoryName] = new TraceLogger(categoryName, logLevel);
			return loggers[categoryName];
		}
	}
}
