using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Ixnemex.DeviceLog;
using Ixnemex.DeviceLog.Utilities;

namespace App.RecordDecoding
{
	/// <summary>
	/// Decoder error handling settings
	/// </summary>
	internal class ErrorHandler
	{
		private readonly object _lockObject;
		private bool _throwExceptions;
		private ErrorCallbackDelegate _errorCallback;
		private string _errorFileName;

		/// <summary>
		/// ErrorHandler constructor
		/// </summary>
		internal ErrorHandler()
		{
			this._lockObject = new object();
			// By default any reported error aborts decoding.
			this.ThrowExceptions = true;
		}

		/// <summary>
		/// Whether exceptions are thrown or not
		/// </summary>
		internal bool ThrowExceptions
		{
			get { return this._throwExceptions; }
			set { this._throwExceptions = value; }
		}

		/// <summary>
		/// Callback called upon error (if set)
		/// </summary>
		internal ErrorCallbackDelegate ErrorCallback
		{
			get { return _errorCallback; }
			set { _errorCallback = value; }
		}

		/// <summary>
		/// File to write errors to (if set)
		/// </summary>
		internal string ErrorFileName
		{
			get { return _errorFileName; }
			set { _errorFileName = value; }
		}

		/// <summary>
		/// Reports a decoder error with the given message
		/// </summary>
		/// <param name="message">the error message</param>
		internal void Report(string message)
		{
			Report((Exception)new DecoderException(message));
		}

		/// <summary>
		/// Reports a decoder error with the given message and inner exception
		/// </summary>
		/// <param name="message">the error message</param>
		/// <param name="exception">the inner exception</param>
		internal void ReportWithInner(string message, Exception exception)
		{
			if (exception != null)
			{
				// A trailing period is dropped to avoid doubling it. Example: "Bad field." with
				// "x" gives "Bad field -> x.".
				if (message.EndsWith("."))
				{
					message = message.Substring(0, message.Length -1);
				}

				message = string.Concat(message, " -> ", exception.Message, ".");
			}

			Report((Exception)new DecoderException(message, exception));
		}

		/// <summary>
		/// Reports an exception through callback, error file and throwing as configured
		/// </summary>
		/// <param name="exception">the exception</param>
		internal void Report(Exception exception)
		{
			// A null exception is ignored: no callback, no file line, no throw.
			if (exception != null)
			{
				// The exact type is compared, so subclasses are wrapped too. This makes the cast
				// for the callback always valid.
				if (exception.GetType() != typeof(DecoderException))
				{
					exception = new DecoderException(exception);
				}

				// call callback if set
				try
				{
					if (ErrorCallback != null)
					{
						ErrorCallback((DecoderException)exception);
					}
				}
				catch (Exception ex)
				{
					Trace.TraceError(ex.Message);
				}

				// append to file if set
				try
				{
					if (!String.IsNullOrEmpty(ErrorFileName))
					{
						// The lock serializes appends when several readers share this handler.
						lock (_lockObject)
						{
							var sb = new StringBuilder().Append(DateTime.Now).Append(" ").Append(exception.Message);

							if (exception.InnerException != null)
							{
								sb.Append(" -> ").Append(exception.InnerException.Message);
							}

							sb.Append(".");

							File.AppendAllLines(ErrorFileName, new[] { sb.ToString() });
						}
					}
				}
				catch (Exception ex)
				{
					Trace.TraceError(ex.Message);
				}

				// throw exception
				if (ThrowExceptions)
				{
					throw exception;
				}
			}
		}
	}
}
