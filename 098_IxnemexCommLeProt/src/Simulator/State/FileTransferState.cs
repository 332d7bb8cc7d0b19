/*
 * Receives a file from the master. The telegram's offset field selects the transfer command and
 * the payload carries its arguments. Most commands are answered with a Success status, but
 * commands that are not defined and TransferFileStatus get no reply.
 */
namespace Ixnemex.Comm.LeProt.Simulator.State
{
	using Ixnemex.Comm.LeProt.DeviceAbstraction;
	using System;
	using System.Collections.Generic;

	class FileTransferState : BaseState
	{
		public FileTransferState(LaBussProtocol laBuss) : base(laBuss)
		{ }

		public override void DecodeTelegram(IStateContext context, List<byte> response)
		{
			var resp = response.ToArray();
			var xferCommand = LaBussProtocol.DecodeOffset(resp);
			var data = _laBuss.DecodeAnswer(resp, LaBussTelegramType.FileXfer).Data;

			if (Enum.IsDefined(typeof(XferCommand), xferCommand))
			{
				var cmd = (XferCommand)xferCommand;
				switch (cmd)
				{
					case XferCommand.TransferFileStatus:
						break;
					case XferCommand.StartFileTransfer:
						{
							var fileInfo = FileXferFileInfo.Deserialize(data, 0);

							// A false result means an identical file is already present, so the
							// status reports FileSize as the number of bytes already received.
							if (context.DeviceAbstraction.BeginFileTransfer(fileInfo.FileName, fileInfo.FileSize, fileInfo.Crc32)) { data = LaBussProtocol.EncodeFileXferStatus(FileXferStatus.Success); }
							else { data = LaBussProtocol.EncodeFileXferStatus(FileXferStatus.Success, fileInfo.FileSize); }

							context.Send(data);
							break;
						}
					case XferCommand.TransferFilePartData:
						{
							// Separates the file offset from the chunk bytes. The reply's count is
							// the position that ReceiveFileChunk returns.
							data = LaBussProtocol.DecodeFileOffset(data, out uint fileOffset);

							var cnt = context.DeviceAbstraction.ReceiveFileChunk(data, fileOffset);

							data = LaBussProtocol.EncodeFileXferStatus(FileXferStatus.Success, cnt);
							context.Send(data);
							break;
						}
					case XferCommand.TransferComplete:
						// If completion throws, for example on a short file with the default
						// handler, no status is sent.
						context.DeviceAbstraction.FileTransferComplete();
						data = LaBussProtocol.EncodeFileXferStatus(FileXferStatus.Success);
						context.Send(data);
						break;
					case XferCommand.TransferAbort:
						context.DeviceAbstraction.FileTransferAbort();
						data = LaBussProtocol.EncodeFileXferStatus(FileXferStatus.Success);
						context.Send(data);
						break;
					default:
						break;
				}
			}
		}

		public override bool DataReceived(IStateContext context, byte data)
		{
			// A complete telegram is decoded as an acknowledgement before the machine goes back to
			// BreakState.
			var fileTransferReceived = base.DataReceived(context, data);
			if (fileTransferReceived)
			{
				_laBuss.DecodeAck(_response.ToArray());
				context.State = new BreakState(_laBuss);
			}
			return true;
		}
	}
}
