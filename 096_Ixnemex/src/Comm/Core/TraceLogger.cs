/*
 * Logger that keeps a rolling history of recent lower-level messages and dumps it when an
 * error-level message arrives. Messages below Error are stored as deferred formatter calls in a
 * fixed-size circular buffer. They are also echoed to the console when at or above Level. Error,
 * Critical and None flush the buffer to Trace between console markers, then print themselves.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Comm.Core
{
  public class TraceLogger : ILogger
  {
    private readonly CircularBuffer<Func<string>> _shortTermLog;
    private const int DefaultSize = 250;

    public TraceLogger(LogLevel level, int? size = null)
    {
      Level = level;
      _shortTermLog = new CircularBuffer<Func<string>>(size ?? DefaultSize);
    }

    public LogLevel Level { get; set; }

    public IDisposable BeginScope<TState>(TState state)
    {
      return Disposable.Create(() => F.Nothing, _ => { });
    }

    public bool IsEnabled(LogLevel logLevel)
    {
      return true;
    }

    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
      Func<TState, Exception, string> formatter)
    {
      if (logLevel >= LogLevel.Error && logLevel <= LogLevel.None)
      {
        Console.WriteLine("--- Recorded log message ---");

        LogShortTermLog();

        Console.WriteLine("--- End ---");
        Console.WriteLine(formatter(state, exception));
      }
      else
      {
        // Storing a closure defers formatting until a flush, but it keeps state and exception
        // alive until their slot is overwritten or reset.
        _shortTermLog.Append(() => formatter(state, exception));
        if (Level <= logLevel) Console.WriteLine(formatter(state, exception));
      }
    }

    public void LogShortTermLog()
    {
      // Entries are formatted oldest first and the buffer is then emptied, so each stored message
      // is dumped at most once.
      _shortTermLog.ToArray().Iterate(f => Trace.WriteLine(f()));
      _shortTermLog.Reset();
    }

    private class CircularBuffer<T>
    {
      public CircularBuffer(int size)
      {
        _circular = new T[size];
        _index = 0;
        _count = 0;
      }

      public void Reset()
      {
        _index = 0;
        _count = 0;
        Enumerable.Range(0, _circular.Length).Iterate(i => { _circular[i] = default(T); });
      }

      public void Append(T item)
      {
        // The write slot sits count places after the oldest entry. Once the buffer is full, the
        // oldest slot is overwritten and _index advances. For example, size 3 holding a,b,c at
        // index 0: appending d writes slot 0 and sets index 1, so ToArray yields b,c,d. Size must
        // be positive, or the modulo throws.
        var i = (_index + _count) % _circular.Length;
        if (_count < _circular.Length)
          _count++;
        else
          _index = (_index + 1) % _circular.Length;
        _circular[i] = item;
      }

      public ImmutableArray<T> ToArray()
      {
        return Enumerable.Range(0, _count).Select(i => _circular[(i + _index) % _circular.Length])
          .ToImmutableArray();
      }

      private readonly T[] _circular;
      private int _index;
      private int _count;
    }
  }
}
