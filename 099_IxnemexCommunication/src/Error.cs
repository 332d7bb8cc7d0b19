/*
 * Formats an exception, or a message and stack trace, into a dated text block and adds it to the
 * top of a log file in the work folder. Report(Exception) adds the inner exception's text and
 * passes the result to Report(string, string). That method adds the current time and the assembly
 * version, then hands the block to WriteToFile. WriteToFile rewrites the whole file under a lock,
 * keeping at most 2000 earlier lines below the new entry. The single instance is created by a
 * nested class's static field.
 */
using System;
using System.Reflection;

namespace Ixnemex.Communication
{
    /// <summary>
    /// アプリケーションのエラーハンドリング
    /// 凝ったことはしない
    /// </summary>
    public sealed class Error
    {
        /// <summary>
        /// Maximum number of existing lines carried over on each write, so the file size stays
        /// bounded.
        /// </summary>
        private const int LogFileSize = 2000;
        /// <summary>
        /// Serializes WriteToFile so that concurrent reports from threads of this process do not
        /// interleave the read, delete and recreate steps.
        /// </summary>
        private object logFileLock;
        /// <summary>
        /// クラスのインスタンスを取得する
        /// </summary>
        /// <value>クラスのインスタンス</value>
        public static Error Instance { get => Nested.instance; }
        /// <summary>
        /// output file path.
        /// </summary>
        public string LogFileName { get => System.IO.Path.Combine(Folder.WorkFolder, "IxnemexCommunication.txt"); }
        /// <summary>
        /// 隠しコンストラクタ
        /// </summary>
        private Error() { this.logFileLock = new object(); }
        /// <summary>
        /// Builds the message from the exception's ToString, a blank line, then the inner
        /// exception's ToString when there is one; only one inner level is added explicitly, and
        /// the stack trace is passed separately.
        /// </summary>
        public void Report(System.Exception e)
        {
            System.Text.StringBuilder message = new System.Text.StringBuilder();
            message.Append(e.ToString());
            message.AppendLine();
            message.AppendLine();
            if (e.InnerException != null)
            {
                message.Append("Inner Exception: ");
                message.AppendLine();
                message.Append(e.InnerException.ToString());
                message.AppendLine();
                message.AppendLine();
            }
            this.Report(message.ToString(), e.StackTrace);
        }
        /// <summary>
        /// Either argument may be null or empty, and its section is then omitted, leaving only the
        /// Date and Version lines.
        /// </summary>
        public void Report(string message,string stackTrace)
        {
            System.Text.StringBuilder messageBuilder = new System.Text.StringBuilder();
            messageBuilder.AppendLine(string.Format("Date:     {0}", System.DateTime.Now.ToString()));
            // If the version lookup fails, only this line is dropped.
            try{ messageBuilder.AppendLine(string.Format("Version:  {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version)); }
            catch (Exception) {}
            if (string.IsNullOrEmpty(message) == false)
            {
                messageBuilder.Append("Message:");
                messageBuilder.AppendLine();
                messageBuilder.Append(message);
                messageBuilder.AppendLine();
                messageBuilder.AppendLine();
            }
            if (string.IsNullOrEmpty(stackTrace) == false)
            {
                messageBuilder.Append("Stack Trace:");
                messageBuilder.AppendLine();
                messageBuilder.Append(stackTrace);
                messageBuilder.AppendLine();
                messageBuilder.AppendLine();
            }
            string szMessage = messageBuilder.ToString();
            // A failure to write the log file does not reach the caller.
            try
            {
                this.WriteToFile(szMessage);
            }
            catch
            {
            }
        }
        private void WriteToFile(string message)
        {
            lock (this.logFileLock)
            {
                string buffer = string.Empty;
                // When a log already exists, the file becomes the new entry, a "---" separator,
                // then up to LogFileSize old lines, so it reads newest to oldest; for example,
                // with 2500 old lines, the last 500 are lost.
                if (System.IO.File.Exists(LogFileName))
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.Append(message);
                    sb.AppendLine();
                    sb.AppendLine("---");
                    sb.AppendLine();
                    // 過去のログファイルをまとめて読み込む
                    using (System.IO.StreamReader r = System.IO.File.OpenText(LogFileName))
                        for (int i = 0; i < Error.LogFileSize; ++i)
                        {
                            string line = r.ReadLine();
                            if (line == null) break;
                            sb.AppendLine(line);
                        }
                    buffer = sb.ToString();
                    // 読み込んだら閉じて、ログファイルを削除する
                    System.IO.File.Delete(LogFileName);
                }
                else buffer = message;
                // ログファイルを開き、まとめた過去ログと今回のログを書き込む
                using (System.IO.StreamWriter w = System.IO.File.CreateText(LogFileName))
                {
                    w.Write(buffer);
                }
            }
        }
        /// <summary>
        /// The explicit static constructor makes the Error instance get created lazily on first
        /// access to Instance, with the runtime running type initialization only once.
        /// </summary>
        private class Nested
        {
            static Nested() { }
            internal static readonly Error instance = new Error();
        }
    }
}
