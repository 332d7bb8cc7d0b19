/*
 * Callback signature receiving a single DecoderException and returning nothing.
 */
using Ixnemex.Devicelog.Domains;

namespace Ixnemex.Devicelog.Utilities
{
    public delegate void ErrorCallbackDelegate(DecoderException exception);

}
