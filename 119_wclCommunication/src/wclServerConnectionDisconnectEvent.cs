/*
 * Handler signature that passes a client connection and an int reason.
 */
namespace wclCommunication
{
    public delegate void wclServerConnectionDisconnectEvent(object Sender, wclServerClientConnection Client, int Reason);
}
