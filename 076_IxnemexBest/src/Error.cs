/*
 * Reports an exception by building a text entry with the date, application version, user level,
 * the exception text, any inner exception and the stack trace. The entry is put at the top of a
 * log file in the user's Personal folder, above at most LogFileSize lines of the older log. At
 * High importance the entry is also shown in an exception dialog. The public Report formats the
 * exception and hands the text to the private three-argument Report. That overload assembles the
 * header and calls WriteToFile, which holds logFileLock while it rewrites the file.
 */
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Core.Models;
using System;
using System.IO;
using System.Text;


namespace Ixnemex.Best {
    /// <summary>
    /// Implements IError for the Ixnemex.Core.Error system.
    /// </summary>
    internal sealed class Error : IError
    {
        /// <summary>
        /// A line count, not a byte size: a 1500-line log leaves only its first 1000 lines under
        /// the new entry and its separator.
        /// </summary>
        private const int LogFileSize = 1000;
        /// <summary>
        /// Guards the read, delete and rewrite sequence so that two reports through this instance
        /// never interleave their file writes.
        /// </summary>
        private object logFileLock;

        /// <summary>
        /// Computed on every access, and the folder is ensured to exist each time, so a folder
        /// deleted at runtime is recreated on the next write.
        /// </summary>
        private string LogFileName
        {
            get
            {
                var folder = FileUtility.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Ixnemex\Best");
                FileUtility.EnsureFolderExist(folder);
                return FileUtility.Combine(folder, "BestReport.txt");
            }
        }

        public Error()
        {
            logFileLock = new object();
        }

        /// <summary>
        /// Delegates the processing of the exception.
        /// </summary>
        public void Report(Exception e, ErrorImportance importance)
        {
            var sb = new StringBuilder();
            sb.Append(e.ToString());
            sb.AppendLine();
            sb.AppendLine();

            if (e.InnerException != null)
            {
                sb.Append("Inner Exception: ");
                sb.AppendLine();
                sb.Append(e.InnerException.ToString());
                sb.AppendLine();
                sb.AppendLine();
            }

            Report(sb.ToString(), e.StackTrace, importance);
        }

        /// <summary>
        /// The Low-importance path only logs and never opens the dialog.
        /// </summary>
        private void Report(string message, string stackTrace)
        {
            Report(message, stackTrace, ErrorImportance.Low);
        }

        private void Report(string message, string stackTrace, ErrorImportance importance)
        {
            var sb = new StringBuilder();

            sb.AppendLine(string.Format("Date:     {0}", DateTime.Now.ToString()));

            // A failure to read the version only drops the Version line and does not stop the
            // report.
            try {
                sb.AppendLine(string.Format("Version:  {0}", App.ApplicationVersion));
            }
            catch (Exception) {
            }

            sb.AppendLine(string.Format("User Level: {0}", App.UserLevel));
            sb.AppendLine();

            if (!string.IsNullOrEmpty(message)) {
                sb.Append("Message:");
                sb.AppendLine();
                sb.Append(message);
                sb.AppendLine();
                sb.AppendLine();
            }

            if (!string.IsNullOrEmpty(stackTrace)) {
                sb.Append("Stack Trace:");
                sb.AppendLine();
                sb.Append(stackTrace);
                sb.AppendLine();
                sb.AppendLine();
            }

            string finalMessage = sb.ToString();

            // Failures while writing the log are swallowed, so a High-importance dialog is still
            // shown.
            try {
                WriteToFile(finalMessage);
            }
            catch {
            }

            if (importance == ErrorImportance.High) {
                try {
                    ShowDialog(finalMessage);
                }
                catch (Exception exc) {
                    // A failing dialog is logged at Low importance, which opens no dialog, so the
                    // recursion stops after one level.
                    Report(exc, ErrorImportance.Low);
                }
            }
        }

        private void WriteToFile(string message)
        {
            lock (logFileLock) {
                string content = string.Empty;

                // The new entry goes first, so the log reads newest to oldest.
                if (FileUtility.Exists(this.LogFileName)) {
                    // Read current content

                    var builder = new StringBuilder();
                    builder.Append(message);
                    builder.AppendLine();
                    builder.AppendLine("---");
                    builder.AppendLine();

                    using (var oldReader = File.OpenText(this.LogFileName)) {
                        // Older lines beyond LogFileSize are dropped, which keeps the file from
                        // growing without bound.
                        for (int i = 0; i < LogFileSize; i++) {
                            string line = oldReader.ReadLine();

                            if (line == null)
                                break;
                            else
                                builder.AppendLine(line);
                        }
                    }

                    content = builder.ToString();

                    // The delete and recreate happen under the lock, so no other write from this
                    // instance sees the file missing.
                    File.Delete(this.LogFileName);
                }
                else
                    content = message;

                // Write new content

                using (var writer = File.CreateText(this.LogFileName)) {
                    writer.Write(content);
                }
            }
        }

        private void ShowDialog(string message)
        {
            var dialog = new Dialogs.ExceptionDialog(message);
            dialog.ShowDialog();
        }
    }
}
