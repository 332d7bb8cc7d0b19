/*
 * Writes exceptions and messages to System.Diagnostics.Trace under a label built from the category
 * and tag. For exceptions it writes only the exception's message. The async methods finish the
 * write before they return a completed task.
 */
using CC.Utilities;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace teldetor.Services
{
	public class TraceLogger : CCLoggerBase
	{
		private readonly string _categoryName;

		public TraceLogger(string categoryName, LogLevel logLevel = LogLevel.Information)
		{
			_categoryName = categoryName;
			SetLogLevel(logLevel);
		}

		public override void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
		{
			// In this Trace.WriteLine overload the second argument is the category. The label
			// string is therefore the message, and ex.Message is the category.
			Trace.WriteLine($"ERR:{_categoryName}:{tag}", ex.Message);
		}

		public override Task LogExceptionAsync(string tag, Exception ex, Dictionary<string, string> extraInfo = null)
		{
			LogException(tag, ex, extraInfo: extraInfo);
			return Task.FromResult(true);
		}

		public override void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
		{
			LogException(tag, ex, sendNow, extraInfo);
		}

		public override void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null)
		{
			// Messages carry the same ERR: label prefix as exceptions, and the message text is
			// passed as the Trace category.
			Trace.WriteLine($"ERR:{_categoryName}:{tag}", message);
		}

		public override Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo = null)
		{
			LogMessage(tag, message, extraInfo);
			return Task.FromResult(true);
		}
	}
}
