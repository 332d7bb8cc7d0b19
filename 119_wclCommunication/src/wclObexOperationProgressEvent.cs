/*
 * Handler signature that reports progress as a Size and a Position.
 */
namespace wclCommunication
{
    public delegate void wclObexOperationProgressEvent(object Sender, uint Size, uint Position);
}
