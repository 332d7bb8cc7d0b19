/*
 * Reports decoding errors in one place. Handle wraps any exception in a DecoderException, passes
 * it to an optional callback, and appends a timestamped line to an optional log file. It then
 * throws the exception when ThrowExceptions is set, which is the default. Failures inside the
 * callback or the file write are caught and only traced, so they do not replace the error being
 * reported.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Ixnemex.DeviceLog.Utilities
{
    internal class Error
    {
        /// <summary>
        /// Serializes appends to ErrorFileName across threads that share this instance.
        /// </summary>
        private readonly object _logFileLock;

        /// <summary>True, if Exceptions should be thrown; False, otherwise.</summary>
        internal bool ThrowExceptions { get; set; }

        /// <summary>Delegate function which is triggered on error event.</summary>
        internal ErrorCallbackDelegate ErrorCallback { get; set; }

        /// <summary>FileName where Exceptions will be logged (if set).</summary>
        internal string ErrorFileName { get; set; }

        /// <summary>Initializes a new instance of Error class</summary>
        internal Error()
        {
            _logFileLock = new object();
            // By default every Handle call with a non-null exception ends by throwing.
            ThrowExceptions = true;
        }

        /// <summary>Handle the Exception.</summary>
        /// <param name="message">message.</param>
        internal void Handle(string message)
        {
            Handle(new DecoderException(message));
        }

        /// <summary>Handle the Exception.</summary>
        /// <param name="message">message.</param>
        /// <param name="innerException">innerException.</param>
        internal void Handle(string message, Exception innerException)
        {
            if (innerException != null)
            {
                // A trailing period is dropped so the inner message can be appended in
                // parentheses; "Bad header." with inner message "x" becomes "Bad header (x).".
                if (message.EndsWith("."))
                {
                    message = message.Substring(0, message.Length - 1);
                }
                message = message + " (" + innerException.Message + ").";
            }

            Handle(new DecoderException(message, innerException));
        }

        /// <summary>Handle the Exception.</summary>
        /// <param name="exception">the exception.</param>
        internal void Handle(Exception exception)
        {
            // A null exception is ignored: no callback, no log line and no throw.
            if (exception != null)
            {
                // The check compares the exact type, so any other type, including one derived from
                // DecoderException, is wrapped in a new DecoderException.
                if (exception.GetType() != typeof(DecoderException))
                {
                    exception = new DecoderException(exception);
                }

                //------>>> Handle custom Callback ...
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
                //------<<<


                //------>>> Handle FileLog ...
                try
                {
                    if (!string.IsNullOrEmpty(ErrorFileName))
                    {
                        lock (_logFileLock)
                        {
                            StringBuilder message = new StringBuilder();

                            message.Append(DateTime.Now);
                            message.Append(": ");

                            message.Append(exception.Message);
                            if (exception.InnerException != null)
                            {
                                message.Append(" - InnerException: ");
                                message.Append(exception.InnerException.Message);
                            }
                            
                            message.Append(".");

                            // Each error adds one line: the local time, ": ", the message,
                            // optionally " - InnerException: " and the inner message, then a
                            // period.
                            File.AppendAllLines(ErrorFileName, new[] { message.ToString() });
                        }
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.Message);
                }
                //------<<<

                if (ThrowExceptions)
                {
                    // Throws the possibly wrapped exception only after the callback and logging
                    // have run.
                    throw exception;
                }
            }
        }
    }
}
