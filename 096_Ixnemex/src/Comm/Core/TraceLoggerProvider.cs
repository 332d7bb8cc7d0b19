/*
 * Creates a TraceLogger per category. When a root prefix is set, categories outside it get level
 * None, so they echo only None-level messages to the console but still buffer and flush on errors.
 */
using System;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Comm.Core
{
  [PublicAPI]
  public sealed class TraceLoggerProvider : ILoggerProvider
  {
    private readonly LogLevel _logLevel;
    private readonly string _root;

    public TraceLoggerProvider(LogLevel logLevel, string root = null)
    {
      _logLevel = logLevel;
      _root = root;
    }

    public ILogger CreateLogger(string categoryName)
    {
      if (!string.IsNullOrEmpty(_root) && !categoryName.StartsWith(_root))
        return new TraceLogger(LogLevel.None);
      return new TraceLogger(_logLevel);
    }

    public void Dispose()
    {
    }
  }
}
