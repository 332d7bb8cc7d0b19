using System;

namespace wclCommunication
{
    // The client state and client events, as declared in wclClientDataConnection.cs (a file left out of
    // the build: it holds a second, TCP-based wclClientDataConnection).

    /// <summary>
    /// Occurs when a length-based data has been received by the client connection
    /// </summary>
    public delegate void wclConnectionDataEvent(Object Sender, byte[] Data);

    /// <summary>
    /// Occurs when a client connection has been connected
    /// </summary>
    public delegate void wclClientConnectionConnectEvent(Object Sender, int Error);

    /// <summary>
    /// Occurs when a client connection has been disconnected
    /// </summary>
    public delegate void wclClientConnectionDisconnectEvent(Object Sender, int Reason);

    /// <summary>
    /// Represents state of a client network connection
    /// </summary>
    public enum wclClientState : int
    {
        csDisconnected = 0,
        csPreparing = 1,
        csConnecting = 2,
        csConnected = 3,
        csDisconnecting = 4
    }
}
