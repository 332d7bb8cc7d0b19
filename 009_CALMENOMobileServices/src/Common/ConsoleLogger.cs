/*
 * Logs tagged exceptions and messages by writing them to System.Diagnostics.Trace, so the text
 * goes to whatever trace listeners are attached. The sendNow and extraInfo arguments are accepted
 * but never used.
 */
using CALMENO.Utilities;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace CALMENO.Mobile.Services.Common
{
  public class ConsoleLogger : CCLoggerBase
  {
    public override async void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
    {
      // The exception is formatted with its ToString text after the bracketed tag, e.g. tag "db"
      // gives "[db] System.IO.IOException: ...".
      Trace.WriteLine(string.Format("[{0}] {1}", tag, ex));
    }

    /// <summary>
    /// The line is written synchronously, and only then is an already finished task returned.
    /// </summary>
    public override Task LogExceptionAsync(string tag, Exception ex, Dictionary<string, string> extraInfo = null)
    {
      Trace.WriteLine(string.Format("[{0}] {1}", tag, ex));
      return Task.FromResult(true);
    }

    public override void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
    {
      Trace.WriteLine(string.Format("[{0}] {1}", tag, ex));
    }

    public async override void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null)
    {
      Trace.WriteLine("[" + tag + "] " + message);
    }

    public async override Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo = null)
    {
      Trace.WriteLine(tag, message);
      await Task.FromResult(true);
    }

  }
}
