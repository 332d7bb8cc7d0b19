/*
 * Keeps files in an in-memory dictionary keyed by name and serves both transfer directions. An
 * upload runs BeginFileTransfer, then ReceiveFileChunk into a buffer preallocated at the announced
 * size, then FileTransferComplete. A download runs RequestFile, then TransferFileChunk, then
 * FileRequestComplete or FileRequestAbort. The two directions have separate in-progress flags but
 * share _fileName, so the latest Begin or successful Request decides which file chunks address.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt.DeviceAbstraction;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.LeProt;

namespace Ixnemex.ProductSupport.Demo
{
    class DemoFileTransferAbstraction : ILeProtFileTransferAbstraction
    {
        readonly IDictionary<string, byte[]> _files = new Dictionary<string, byte[]>();

        private string _fileName;
        private bool _fileTransferInProgress;
        private uint _fileTransferByteCnt;
        private uint _fileTransferExpectedSize;

        private bool _fileDownloadInProgress;
        private uint _fileDownloadSize;

        public void FileRequestAbort()
        {
            _fileDownloadInProgress = false;
        }

        public void FileTransferAbort()
        {
            _fileTransferByteCnt = 0;
            _fileTransferInProgress = false;
        }

        public void FileRequestComplete()
        {
            _fileDownloadInProgress = false;
        }

        public void FileTransferComplete()
        {
            // Fails only when fewer bytes arrived than announced. The transfer state is reset only
            // when the check passes.
            if (_fileTransferByteCnt < _fileTransferExpectedSize)
            {
                throw new CommunicationException("Received file does not match expected size.");
            }

            _fileTransferByteCnt = 0;
            _fileTransferInProgress = false;
        }

        /// <summary>
        /// The count is set to the end of the latest chunk, not added up, so a final chunk at the
        /// right offset satisfies the size check. A chunk reaching past the preallocated buffer
        /// makes Array.Copy throw, which is reported as CommunicationException.
        /// </summary>
        public uint ReceiveFileChunk(byte[] chunk, uint fileOffset)
        {
            var res = 0u;

            if (_fileTransferInProgress)
            {
                try
                {
                    var file = _files[_fileName];

                    System.Array.Copy(chunk, 0, file, fileOffset, chunk.Length);

                    _fileTransferByteCnt = fileOffset + (uint)chunk.Length;

                    res = _fileTransferByteCnt;
                }
                catch (System.Exception e)
                {
                    throw new CommunicationException("Receive file chunk failed with message: " + e.Message + ".", e);
                }
            }
            else
            {
                throw new CommunicationException("Receive file chunk unexpected at this point.");
            }
            return res;
        }

        /// <summary>
        /// An unknown or null name returns info holding just the name and leaves the download state
        /// unchanged.
        /// </summary>
        public byte[] RequestFile(string fileName)
        {
            var fXferFileInfo = new FileXferFileInfo();

            fXferFileInfo.FileName = fileName;
            
            if (fileName != null && _files.TryGetValue(fileName, out var file))
            {
                _fileDownloadSize = (uint)file.Length;
                fXferFileInfo.Crc32 = Ixnemex.Comm.LeProt.Crc32.ComputeCrc32(file, 0, file.Length, 0);
                fXferFileInfo.FileSize = _fileDownloadSize;
                _fileName = fileName;
                _fileDownloadInProgress = true;

                return fXferFileInfo.Serialize();
            }

            return fXferFileInfo.Serialize();
        }

        public byte[] TransferFileChunk(uint fileOffset, uint chunkSize)
        {
            byte[] res;
            if (_fileDownloadInProgress)
            {
                try
                {
                    var fXferRequestFilePartData = new FileXferRequestFilePartData();

                    fXferRequestFilePartData.FileOffset = fileOffset;

                    if (_files.TryGetValue(_fileName, out var file))
                    {
                        // Skip and Take stop at the end of the file. For example, a 100-byte file
                        // read at offset 90 with size 32 returns 10 bytes, and an offset past the
                        // end returns none.
                        fXferRequestFilePartData.Chunk = file.Skip((int)fileOffset).Take((int)chunkSize).ToArray();
                    }

                    res = fXferRequestFilePartData.Serialize();
                }
                catch (System.Exception e)
                {
                    throw new CommunicationException("Transfer file chunk error: " + e.Message, e);
                }
            }
            else
            {
                throw new CommunicationException("Transfer file chunk unexpected at this point.");
            }

            return res;
        }

        /// <summary>
        /// Returns false when a stored file has the same size and CRC, and sets the count to the
        /// expected size so FileTransferComplete passes with no chunks. Otherwise any old file is
        /// replaced by a zeroed buffer of fileSize, and true asks for the data.
        /// </summary>
        public bool BeginFileTransfer(string fileName, uint fileSize, uint crc32)
        {
            _fileTransferByteCnt = 0;
            _fileName = fileName;
            _fileTransferExpectedSize = fileSize;

            _fileTransferInProgress = true;

            if (_files.TryGetValue(_fileName, out var file))
            {
                var crc32OfFileOnPersistStorage = 0u;

                if(file.Length == fileSize){
                    
                    crc32OfFileOnPersistStorage = Ixnemex.Comm.LeProt.Crc32.ComputeCrc32(file, 0, file.Length, crc32OfFileOnPersistStorage);

                    if(crc32OfFileOnPersistStorage == crc32){
                        _fileTransferByteCnt = _fileTransferExpectedSize;
                        return false;
                    }
                }
                _files.Remove(_fileName);
            }
            _files.Add(_fileName, new byte[fileSize]);

            return true;
        }
    }
}
