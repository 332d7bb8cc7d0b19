/*
 * Handler signature that delivers a client data connection and received bytes.
 */
namespace wclCommunication
{
    public delegate void wclServerConnectionDataEvent(object Sender, wclServerClientDataConnection Client, byte[] Data);
}
