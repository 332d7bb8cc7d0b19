using System.Collections.Generic;

namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// Represents an abstraction of the byte stream, IO communcation.
    /// A stream is typically constructed by the top level <see cref="IMaster{TDevice}"/>,
    /// and passed down the communication stack until it outputs to the <see cref="ITransport"/>.
    /// </summary>
    public interface IDataStream
    {
        /// <summary>
        /// Read a stream of bytes from the inner-most underlying communication channel.
        /// </summary>
        /// <param name="numBytes">The number of bytes to read.</param>
        /// <returns>A stream of bytes from the data stream.</returns>
        IEnumerable<byte> Read(int numBytes);

        /// <summary>
        /// Write a stream of bytes from the inner-most underlying communication channel.
        /// </summary>
        /// <param name="bytes">The byte stream to write.</param>
        /// <param name="numBytes">The number of bytes to write, if less than the number of bytes present in the byte stream,
        /// the stream will be truncated, and if greater than what is present, the remaining bytes will be zero.</param>
        void Write(IEnumerable<byte> bytes, int? numBytes = null);

        /// <summary>
        /// Gets additional information about the underlying transport, and where this data stream is located in the stack.
        /// </summary>
        TransportInfo ConnectionInfo { get; }

        /// <summary>
        /// Flush the data stream to the underlying communication channel.
        /// </summary>
        void Flush();
    }
}
