using System;

namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// Open or closed state reported with each ConnectionChanged notification.
    /// </summary>
    public enum TransportStatus
    {
        Closed,

        Open
    }

    /// <summary>
    /// Represents an entry of the communcation stack. The transport provides a root
    /// which the <see cref="IMaster{TDevice}"/> utilites for performing operations on the
    /// <see cref="IDevice"/>.
    /// </summary>
    public interface ITransport : IDisposable
    {
        /// <summary>
        /// Notifies when connection is lost with a device. No further operations may be started
        /// on the notified device.
        /// </summary>
        IObservable<(TransportStatus connectionStatus, IDataStream dataStream)> ConnectionChanged { get; }

        /// <summary>
        /// Information about the underlying transport connection.
        /// </summary>
        TransportInfo ConnectionInfo { get; }
    }
}
