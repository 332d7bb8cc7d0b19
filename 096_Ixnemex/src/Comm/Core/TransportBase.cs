/*
 * Base for transports that publish open and closed states together with the current data stream. A
 * non-null stream signals Open, and null signals Closed. The ReplaySubject replays every past
 * state to late subscribers.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Ixnemex.Comm.Core
{
  public abstract class TransportBase : ITransport, IDisposable
  {
    private readonly ReplaySubject<(TransportStatus status, IDataStream dataStream)> _subject
      = new ReplaySubject<(TransportStatus status, IDataStream dataStream)>();


    public IObservable<(TransportStatus connectionStatus, IDataStream dataStream)> ConnectionChanged =>
      _subject.AsObservable();

    public TransportInfo ConnectionInfo { get; protected set; }

    protected void ChangeConnection(IDataStream dataStream)
    {
      if (disposedValue) throw new ObjectDisposedException(nameof(TransportBase));
      if (_subject.IsDisposed) throw new ObjectDisposedException($"{nameof(TransportBase)}.ReplaySubject");
      if (dataStream != null)
        _subject.OnNext((TransportStatus.Open, dataStream));
      else
        _subject.OnNext((TransportStatus.Closed, null));
    }

    #region IDisposable Support

    private bool disposedValue;

    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          // Runs before disposedValue is set, so the guard in ChangeConnection still passes and
          // subscribers receive a final Closed before completion.
          ChangeConnection(null);
          _subject.OnCompleted();
          _subject.Dispose();
        }

        disposedValue = true;
      }
    }

    // This code added to correctly implement the disposable pattern.
    public void Dispose()
    {
      Dispose(true);
    }

    #endregion
  }
}
