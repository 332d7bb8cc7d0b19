/*
 * A log4net rolling file appender that holds events back. Each appended event is copied into a
 * bounded queue instead of being written. LogShortTermEvents writes the queued events between
 * begin and end marker lines and empties the queue.
 */
using System;
using System.Collections.Generic;
using log4net.Appender;
using log4net.Core;

namespace Ixnemex.Communication.Logging
{
	/// <summary>
	/// Keeps the most recent events in memory and writes them, oldest first, when requested.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude = true, Feature = "all")]
	public class ShortTermRollingFileLogger : RollingFileAppender
	{
		public int MaxEventCount
		{
			get => _maxEventCount;
			set
			{
				if (value < 0)
					throw new ArgumentOutOfRangeException(nameof(value));
				_maxEventCount = value;
			}
		}

		private int _maxEventCount = DefaultMaxEventCount;

		private const int DefaultMaxEventCount = 10;

		private readonly Queue<LoggingEvent> _eventQueue = new Queue<LoggingEvent>();

		public override string File
		{
			set => base.File = Environment.ExpandEnvironmentVariables(value);
		}

		public virtual void LogShortTermEvents()
		{
			if (_eventQueue.Count == 0)
				return;

			LoggingEvent[] eventArr;

			lock (_eventQueue)
			{
				eventArr = _eventQueue.ToArray();
				_eventQueue.Clear();
			}

			// The markers copy the first queued event's data; only the message differs.
			var data = eventArr[0].GetLoggingEventData();
			data.Message = "--- Log Short Term Events Begin ---";
			// Calling base bypasses the override, so these events go to the file instead of back
			// into the queue.
			base.Append(new LoggingEvent(data));
			base.Append(eventArr);
			data.Message = "--- Log Short Term Events End ---\n";
			base.Append(new LoggingEvent(data));
		}

		protected override void Append(LoggingEvent loggingEvent)
		{
			lock (_eventQueue)
			{
				// Trimming happens before enqueueing, so the queue holds up to MaxEventCount + 1
				// events: 11 with the default of 10.
				while (_eventQueue.Count > MaxEventCount)
					_eventQueue.Dequeue();

				_eventQueue.Enqueue(new LoggingEvent(loggingEvent.GetLoggingEventData()));
			}
		}
	}
}
