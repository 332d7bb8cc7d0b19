/*
 * Runs two file flows against the local file system, each guarded by an in-memory flag. Receiving
 * runs BeginFileTransfer, then ReceiveFileChunk calls, then FileTransferComplete or
 * FileTransferAbort. Serving runs RequestFile, then TransferFileChunk calls, then
 * FileRequestComplete or FileRequestAbort. A chunk call throws CommunicationException unless its
 * flow was started first. Both flows read and write one stored file name, and the file is reopened
 * for each chunk, so nothing stays open between calls.
 */
namespace Ixnemex.Comm.LeProt.DeviceAbstraction.Default
{
	using Ixnemex.Comm.Core;
	using System.IO;

	public class DefaultFileTransferAbstraction : ILeProtFileTransferAbstraction
	{
		private string _fileName;
		private bool _fileTransferInProgress;
		/// <summary>
		/// Holds the stream position after the last written chunk, which is the end offset of that
		/// chunk rather than a running byte total.
		/// </summary>
		private uint _fileTransferByteCnt;
		private uint _fileTransferExpectedSize;

		private bool _fileDownloadInProgress;
		private uint _fileDownloadSize;

		public DefaultFileTransferAbstraction()
		{ }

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
			// A short file throws and leaves the transfer flagged in progress, so more chunks can
			// still be received.
			if (_fileTransferByteCnt < _fileTransferExpectedSize) { throw new CommunicationException("Received file does not match expected size."); }

			_fileTransferByteCnt = 0;
			_fileTransferInProgress = false;
		}

		public uint ReceiveFileChunk(byte[] chunk, uint fileOffset)
		{
			if (_fileTransferInProgress)
			{
				using (var fs = File.OpenWrite(_fileName))
				{
					if (fs.Position != fileOffset)
						fs.Seek(fileOffset, SeekOrigin.Begin);

					fs.Write(chunk, 0, chunk.Length);
					// Example: offset 512 with a 256-byte chunk returns 768. OpenWrite keeps
					// existing content, so chunks may arrive in any order.
					_fileTransferByteCnt = (uint)fs.Position;
				}
				return _fileTransferByteCnt;
			}
			else { throw new CommunicationException("Receive file chunk unexpected at this point."); }
		}

		public byte[] RequestFile(string fileName)
		{
			var response = new FileXferFileInfo() { FileName = fileName };
			// A missing file gets a reply with only the name set, and no download is started.
			if (File.Exists(fileName))
			{
				using (var fs = File.OpenRead(fileName))
				{
					_fileDownloadSize = (uint)fs.Length;
					response.Crc32 = Crc32.ComputeCrc32(fs);
					response.FileSize = _fileDownloadSize;
					_fileName = fileName;
					_fileDownloadInProgress = true;
					return response.Serialize();
				}
			}
			else
			{
				return response.Serialize();
			}
		}

		public byte[] TransferFileChunk(uint fileOffset, uint chunkSize)
		{
			if (_fileDownloadInProgress)
			{
				var response = new FileXferRequestFilePartData() { FileOffset = fileOffset };

				using (var fs = File.OpenRead(_fileName))
				{
					if (fs.Position != fileOffset)
						fs.Seek(fileOffset, SeekOrigin.Begin);

					// Reads only the bytes that are left: a 1000-byte file at offset 900 with
					// chunkSize 256 gives 100 bytes.
					var len = System.Math.Min(chunkSize, fs.Length - fs.Position);
					response.Chunk = new byte[len];
					fs.Read(response.Chunk, 0, (int)len);
				}
				return response.Serialize();
			}
			else { throw new CommunicationException("Transfer file chunk unexpected at this point."); }
		}

		public bool BeginFileTransfer(string fileName, uint fileSize, uint crc32)
		{
			_fileTransferByteCnt = 0;

			_fileName = fileName;
			_fileTransferExpectedSize = fileSize;
			_fileTransferInProgress = true;

			// If an existing file already has the announced size and CRC, it counts as fully
			// received and false is returned. Any other existing file is deleted, and true asks
			// for the content.
			if (File.Exists(fileName))
			{
				uint currentCrc = 0;
				using (var fs = File.OpenRead(fileName))
				{
					if (fs.Length == fileSize)
					{
						currentCrc = Crc32.ComputeCrc32(fs, currentCrc);
						if (currentCrc == crc32)
						{
							_fileTransferByteCnt = _fileTransferExpectedSize; // no file content to transfer
							return false;
						}
					}
				}
				File.Delete(fileName);
			}
			return true;
		}
	}
}
