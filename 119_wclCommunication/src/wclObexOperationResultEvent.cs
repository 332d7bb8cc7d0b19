/*
 * Handler signature for a result: the sender, an int error code and a description.
 */
namespace wclCommunication
{
    public delegate void wclObexOperationResultEvent(object Sender, int Error, string Description);
}
