/*
 * Sends exceptions and messages to App Center Analytics as custom events whose names join a kind
 * prefix, the logger's category and a caller tag. Exception events carry the stack trace in
 * numbered chunks, plus the message and the type name, and then the caller's extraInfo. The async
 * variants run the synchronous path and return an already completed task.
 */
using CC.Utilities;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace teldetor.Services
{
	public class AppCenterLogger : CCLoggerBase
	{
		private readonly string _categoryName;

		public AppCenterLogger(string categoryName, LogLevel logLevel = LogLevel.Information)
		{
			_categoryName = categoryName;
			SetLogLevel(logLevel);
		}

		public override void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
		{
			var properties = new Dictionary<string, string>();
			extraInfo = extraInfo ?? new Dictionary<string, string>();

			// SplitInParts(64) cuts the stack trace into entries keyed STACK-0, STACK-1 and so on.
			// A null stack trace adds no STACK entries.
			var sp = (ex.StackTrace?.SplitInParts(64) ?? Enumerable.Empty<string>()) ?? new string[] { };
			var cnt = 0;
			foreach (var part in sp)
				properties[$"STACK-{cnt++}"] = part;


			properties["MSG"] = ex.Message;
			properties["NAME"] = ex.GetType().FullName;

			// extraInfo goes to UpdateWith only after MSG and NAME are set, so those keys are
			// already in the dictionary when it is applied.
			properties.UpdateWith(extraInfo);
			Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"ERR:{_categoryName}:{tag}", properties);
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
			var properties = new Dictionary<string, string>();
			properties["MSG"] = message;
			properties.UpdateWith(extraInfo);
			Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"MSG:{_categoryName}:{tag}", properties);
		}

		public override Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo = null)
		{
			LogMessage(tag, message, extraInfo);
			return Task.FromResult(true);
		}
	}
}
