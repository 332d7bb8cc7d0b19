/*
 * Applies one error policy for the decoder: every error becomes a DecoderException, goes to an
 * optional callback, is appended to an optional log file, and is thrown only when ThrowExceptions
 * is set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Ixnemex.Devicelog.Domains;
using Ixnemex.Devicelog.Properties;

namespace Ixnemex.Devicelog.Utilities
{
    internal class Error
    {
        /// <summary>
        /// Serializes appends to the error file from this handler, since decoding can run on a
        /// worker thread.
        /// </summary>
        private readonly object _logFileLock;

        internal bool ThrowExceptions { get; set; }

        internal ErrorCallbackDelegate ErrorCallback { get; set; }

        internal string ErrorFileName { get; set; }

        internal Error()
        {
            _logFileLock = new object();
            ThrowExceptions = true;
        }

        internal void Handle(string message)
        {
            Handle(new DecoderException(message));
        }

        internal void Handle(string message, Exception innerException)
        {
            if (innerException != null)
            {
                // Example: the message "File missing." with the inner message "Not found" becomes
                // "File missing (Not found)."
                if (message.EndsWith("."))
                    message = message.Substring(0, message.Length - 1);
                message = message + " (" + innerException.Message + ").";
            }
            Handle(new DecoderException(message, innerException));
        }

        internal void Handle(Exception exception)
        {
            // A null exception is ignored entirely.
            if (exception != null)
            {
                // The exact-type check means subclasses of DecoderException are wrapped as well.
                if (exception.GetType() != typeof(DecoderException))
                    exception = new DecoderException(exception);

                try
                {
                    // Failures inside the callback or the file write are only traced, so reporting
                    // never replaces the original error.
                    ErrorCallback?.Invoke((DecoderException)exception);
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.Message);
                }
                
                try
                {
                    if (!string.IsNullOrEmpty(ErrorFileName))
                        lock (_logFileLock)
                        {
                            var message = new StringBuilder();
                            message.Append(DateTime.Now);
                            message.Append(": ");
                            message.Append(exception.Message);
                            if (exception.InnerException != null)
                            {
                                message.Append(" - InnerException: ");
                                message.Append(exception.InnerException.Message);
                            }
                            message.Append(".");
                            // Each error is one line: local time, the message, and the inner
                            // message when present, ending with a period.
                            File.AppendAllLines(ErrorFileName, new[] { message.ToString() });
                        }
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.Message);
                }

                // With ThrowExceptions off, callers carry on with whatever fallback value they
                // return, such as null.
                if (ThrowExceptions)
                    throw exception;
            }
        }
    }
}
