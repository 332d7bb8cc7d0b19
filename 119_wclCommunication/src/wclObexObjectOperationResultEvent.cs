/*
 * Handler signature that carries an error code, a description and a Stream.
 */
using System.IO;

namespace wclCommunication
{
    public delegate void wclObexObjectOperationResultEvent(object Sender, int Error, string Description, Stream Stream);
}
