/*
 * Declares the device side of file transfers in both directions: starting a transfer with name,
 * size and CRC-32 and taking chunks at file offsets, or serving a requested file chunk by chunk,
 * each ended by a complete or abort call.
 */
using System.Security.Cryptography;

namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
    public interface ILeProtFileTransferAbstraction
    {
        bool BeginFileTransfer(string fileName, uint fileSize, uint crc32);

        uint ReceiveFileChunk(byte[] chunk, uint fileOffset);

        byte[] RequestFile(string fileName);

        byte[] TransferFileChunk(uint fileOffset, uint chunkSize);

        void FileRequestAbort();

        void FileTransferAbort();

        void FileTransferComplete();

        void FileRequestComplete();
    }
}
