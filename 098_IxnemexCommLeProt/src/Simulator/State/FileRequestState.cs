/*
 * Serves a file to the master. The telegram's offset field carries the transfer command and its
 * data carries the arguments. The device abstraction supplies the file info and chunks, and
 * command values that are not defined are ignored.
 */
namespace Ixnemex.Comm.LeProt.Simulator.State
{
	using Ixnemex.Comm.LeProt.DeviceAbstraction;
	using System;
	using System.Collections.Generic;
	using System.Text;

	class FileRequestState : BaseState
	{
		public FileRequestState(LaBussProtocol laBuss) : base(laBuss)
		{ }

		public override void DecodeTelegram(IStateContext context, List<byte> response)
		{
			var resp = response.ToArray();
			var xferCommand = LaBussProtocol.DecodeOffset(resp);
			var data = _laBuss.DecodeAnswer(resp, LaBussTelegramType.FileXfer).Data;

			if (Enum.IsDefined(typeof(XferCommand), xferCommand))
			{
				switch ((XferCommand)xferCommand)
				{
					case XferCommand.FileRequest: // Master wants info about a certain file
						{
							// Trailing NUL padding is removed from the UTF-8 file name before the
							// lookup.
							var fileName = Encoding.UTF8.GetString(data).TrimEnd('\0');
							data = context.DeviceAbstraction.RequestFile(fileName);


							context.Send(LaBussProtocol.EncodeFileXferInfo(data));
						}
						break;
					case XferCommand.RequestFilePart:
						{
							var fileRequest = FileXferRequestFilePart.Deserialize(data, 0);

							context.Send(LaBussProtocol.EncodeFileXferChunk(context.DeviceAbstraction.TransferFileChunk(fileRequest.FileOffset, fileRequest.NumberOfBytes)));
						}
						break;
					// Completion and abort only clear the download state and send no reply.
					case XferCommand.RequestComplete:
						context.DeviceAbstraction.FileRequestComplete();
						break;
					case XferCommand.RequestAbort:
						context.DeviceAbstraction.FileRequestAbort();
						break;
				}
			}
		}

		public override bool DataReceived(IStateContext context, byte data)
		{
			// Once a full telegram has been collected, it is decoded as an acknowledgement and the
			// machine goes back to BreakState. True is returned for every byte.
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
