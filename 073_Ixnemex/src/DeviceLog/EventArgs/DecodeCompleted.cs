/*
 * Handler signature taking a sender and DecodeCompletedEventArgs, returning nothing.
 */
using Ixnemex.Devicelog.Domains;

namespace Ixnemex.Devicelog.EventArgs
{
    public delegate void DecodeCompletedEventHandler(object sender, DecodeCompletedEventArgs e);
}
