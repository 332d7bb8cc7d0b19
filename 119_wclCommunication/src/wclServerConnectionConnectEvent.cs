/*
 * Handler signature that passes a server's client connection and an error code.
 */
namespace wclCommunication
{
    public delegate void wclServerConnectionConnectEvent(object Sender, wclServerClientConnection Client, int Error);
}
