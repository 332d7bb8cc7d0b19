/*
 * Turns an exception into a text crash report, prepends it to a per-user crash log and, for
 * critical errors only, also shows it in a modal dialog. Report flattens the exception into a
 * title, and PublishEvent adds a header with the time, version and user level before saving and
 * possibly showing it. SaveCrashReportToLog serializes writers on an instance lock and rewrites
 * the whole file each time. Save failures are swallowed, and a failing dialog is reported again at
 * High importance, which logs it without opening another dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

using Ixnemex.Best.Dialogs;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common.Utilities;

namespace App.Bindings
{
    internal sealed class ErrorReporter : IError
    {
        #region Private Fields

        /// <summary>
        /// Guards the read, delete and rewrite sequence on the log file; it only serializes callers
        /// sharing this instance, which the locator registers as a singleton.
        /// </summary>
        private readonly object _lock = new object();

        #endregion Private Fields

        #region Private Properties

        /// <summary>
        /// Points to Crash.log in IXNEMEX\BEST under the roaming application data folder, and calls
        /// FileUtility.EnsureFolderExist on every read so the folder is there before the file is
        /// touched.
        /// </summary>
        private string LogFilePath
        {
            get
            {
                string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string folderPath = System.IO.Path.Combine(appDataFolder, "IXNEMEX", "BEST");
                FileUtility.EnsureFolderExist(folderPath);
                return FileUtility.Combine(folderPath, "Crash.log");
            }
        }

        #endregion Private Properties

        #region Public Methods

        public void Report(Exception e, ErrorImportance importance)
        {
            var contentToPublish = new StringBuilder();
            contentToPublish.Append(e.ToString());
            contentToPublish.AppendLine();
            contentToPublish.AppendLine();
            // Only one level of inner exception gets its own section here.
            if (e.InnerException != null)
            {
                contentToPublish.Append("Inner Exception:");
                contentToPublish.AppendLine();
                contentToPublish.Append(e.InnerException.ToString());
                contentToPublish.AppendLine();
                contentToPublish.AppendLine();
            }
            // The flattened exception text becomes the report title and the stack trace becomes
            // its content.
            PublishEvent(contentToPublish.ToString(), e.StackTrace, importance);
        }

        /// <summary>
        /// Publish crash report (no screenshot).
        /// </summary>
        private void PublishEvent(string title, string content)
        {
            PublishEvent(title, content, ErrorImportance.High);
        }

        /// <summary>
        /// Publish crash report.
        /// </summary>
        private void PublishEvent(string title, string content, ErrorImportance importance)
        {
            var contentToPublish = new StringBuilder();

            contentToPublish.AppendLine(string.Format("Date: {0}", DateTime.Now.ToString()));
            try
            {
                // If reading the application version throws, the version line is left out and the
                // report carries on.
                contentToPublish.AppendLine(string.Format("BEST Version: {0}", Ixnemex.Best.App.ApplicationVersion));
            }
            catch (Exception e)
            { 
                // ignored
            }

            contentToPublish.AppendLine(string.Format("User Level: {0}", Ixnemex.Best.App.UserLevel));
            contentToPublish.AppendLine();

            // A null or empty title or content skips its whole section, so a report can consist of
            // the header alone.
            if (!string.IsNullOrEmpty(title))
            {
                contentToPublish.Append("Title: ");
                contentToPublish.AppendLine();
                contentToPublish.Append(title);
                contentToPublish.AppendLine();
                contentToPublish.AppendLine();
            }

            if (!string.IsNullOrEmpty(content))
            {
                contentToPublish.Append("Content: ");
                contentToPublish.AppendLine();
                contentToPublish.Append(content);
                contentToPublish.AppendLine();
                contentToPublish.AppendLine();
            }

            var fullContentString = contentToPublish.ToString();


            // Always save the crash report in the local log file.
            try
            {
                // Logging errors are swallowed so that a critical report still reaches the dialog
                // below.
                SaveCrashReportToLog(fullContentString);
            }
            catch
            {
            }

            if (importance == ErrorImportance.Critical)
            {
                try
                {
                    ShowCrashReportDialog(fullContentString);
                }
                catch (Exception e)
                {
                    // Reporting at High keeps this call out of the Critical branch, so the dialog
                    // failure is logged but cannot recurse into another dialog.
                    Report(e,ErrorImportance.High);
                }   
            }
        }

        #endregion Public Methods

        #region Private Methods
        private void SaveCrashReportToLog(string crashReport)
        {
            lock (_lock)
            {
                string fullText = string.Empty;

                // With an existing log, the new report goes first, then a marker line, then the
                // old file's lines, so the file reads newest first.
                if (FileUtility.Exists(LogFilePath))
                {
                    // Limit the size of the log file to 1k lines.
                    var logBuilder = new StringBuilder();
                    logBuilder.Append(crashReport);
                    logBuilder.Append(Environment.NewLine);
                    logBuilder.Append("PREVIOUSLY APPENDED CRASH REPORTS: ");
                    logBuilder.Append(Environment.NewLine);
                    logBuilder.Append(Environment.NewLine);

                    using (var existingLogReader = File.OpenText(LogFilePath))
                    {
                        // The counter steps by 5 up to 5000, so at most 1000 old lines are copied;
                        // with a 1200-line log, its last 200 lines, the oldest reports, are
                        // dropped.
                        for(var i = 0; i < 5000; i += 5)
                        {
                            var nextLine = existingLogReader.ReadLine();

                            if(nextLine == null)
                            {
                                break;
                            }

                            logBuilder.AppendLine(nextLine);
                        }
                    }

                    fullText = logBuilder.ToString();
                    // The reader is already closed by the using block, so the file can be deleted
                    // and then rewritten from fullText.
                    File.Delete(LogFilePath);
                }
                else
                {
                    fullText = crashReport;
                }

                // On first run this writes a log holding only the new report.
                using (var writer = File.CreateText(LogFilePath))
                {
                    writer.Write(fullText);
                }
            }
        }

        private void ShowCrashReportDialog(string crashReport)
        {
            var exceptionDialog = new ExceptionDialog(crashReport);
            exceptionDialog.ShowDialog();
        }
        #endregion Private Methods
    }
}
