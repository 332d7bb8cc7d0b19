/*
 * Read-only event data for a change in connection status, holding the new status and an optional
 * exception, communication info and message, all set once in the constructor.
 */
using System;
using Ixnemex.Best.Common.Models;
using Ixnemex.Device;

namespace Ixnemex.Best.Common.Device;

public class ConnectionStatusChangedEventArgs : EventArgs
{
    private readonly Exception? _e;
    private readonly ConnectionStatus _status;
    private readonly CommunicationInfo? _commInfo;
    private readonly string _message;

    public ConnectionStatusChangedEventArgs(ConnectionStatus status, Exception e = null, CommunicationInfo commInfo=null, string message=null)
    {
        _status = status;
        _e = e;
        _commInfo = commInfo;
        // A null message is stored as an empty string, so Message never returns null.
        _message = message ?? string.Empty;
    }

    public Exception? ConnectException => _e;
    public ConnectionStatus Status => _status;
    public CommunicationInfo? CommInfo => _commInfo;
    public string Message => _message;
}
