/*
 * Starts App Center with Analytics and Crashes when the provider is constructed. It then hands out
 * one AppCenterLogger per category name, and every logger uses the provider's log level.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;

namespace teldetor.Services
{
	public class AppCenterLoggerProvider : ILoggerProvider
	{
		private LogLevel logLevel { get; }
		private Dictionary<string, AppCenterLogger> loggers = new Dictionary<string, AppCenterLogger>();

		public AppCenterLoggerProvider(string id, LogLevel logLevel = LogLevel.Information)
		{
			Microsoft.AppCenter.AppCenter.Start(id, typeof(Analytics), typeof(Crashes));
			this.logLevel = logLevel;
		}

		public void Dispose()
		{
			loggers.Clear();
		}

		public ILogger CreateLogger(string categoryName)
		{
			// Loggers are cached, so asking again for a category name returns the same instance.
			// Dispose only empties this cache.
			if (!loggers.ContainsKey(categoryName))
				loggers[categoryName] = new AppCenterLogger(categoryName, logLevel);
			return loggers[categoryName];
		}
	}
}
