/*
 * Callback signature for handing a single DecoderException to a caller-supplied handler.
 */
namespace Ixnemex.DeviceLog.Utilities
{
    public delegate void ErrorCallbackDelegate(DecoderException exception);
}
