/*
 * Connection status service whose IsConnected is fixed by the constructor argument and never
 * changes afterwards. Subscribe keeps no reference to the observer and returns a disposable whose
 * Dispose does nothing.
 */
using System;
using Ixnemex.Device;

namespace Ixnemex.Best.Common.Device;

public abstract class FixedConnectionStatusService : IConnectionStatusService, IObservable<ConnectionStatus>
{
    public FixedConnectionStatusService(bool isConnected) {
        _isConnected = isConnected;
        ConnectionStatusChanged?.Invoke(this, new ConnectionStatusChangedEventArgs(IsConnected ? ConnectionStatus.Connected : ConnectionStatus.Disconnected));
    }

    public event EventHandler<ConnectionStatusChangedEventArgs>? ConnectionStatusChanged;
    private readonly bool _isConnected;
    public bool IsConnected => _isConnected;
    public IDisposable Subscribe(IObserver<ConnectionStatus> observer) {
        return Disposable.Empty;
    }
}
