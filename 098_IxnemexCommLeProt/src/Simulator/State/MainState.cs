/*
 * Dispatches each telegram received while idle. DataReceived collects bytes through the base state
 * until a telegram is complete, then DecodeTelegram routes it by telegram type to the state that
 * handles it: call, command, fumogram, log configuration or read, software identification, file
 * transfer or file request. The context's State property is the shared switch: each handler
 * replaces it, and the state it leaves in place receives the following bytes.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Comm.LeProt.Simulator.State
{
    internal class MainState : BaseState
    {
        public MainState(LaBussProtocol laBuss) : base(laBuss) { }

        public override bool DataReceived(IStateContext context, byte data)
        {
            if (base.DataReceived(context, data))
            {
                // Decoding happens once the telegram is complete; the return value is true in
                // every case.
                DecodeTelegram(context, _response);
            }

            return true;
        }

        public override void DecodeTelegram(IStateContext context, List<byte> response)
        {
            // Type and address are read from the raw bytes before any state-specific decoding.
            var type = LaBussProtocol.DecodeTelegramType(response);
            // Telegrams for another address, unhandled types and undefined log or transfer
            // commands are ignored: the simulator waits for the next break.
            context.State = new BreakState(_laBuss);
            if (LaBussProtocol.DecodeAddress(response) == context.Fumo.SlaveAddress)
            {
                if (type == LaBussTelegramType.Call)
                {
                    context.State = new CallState(_laBuss);
                }
                else if (type == LaBussTelegramType.Command)
                {
                    context.State = new CommandState(_laBuss);
                }
                else if (type == LaBussTelegramType.Fumogram)
                {
                    context.State = new FumoState(_laBuss);
                }
                else if (type == LaBussTelegramType.Log)
                {
                    // Log telegrams are decoded with the Call type only to read their offset,
                    // which carries the log command.
                    var laBussTelegram = _laBuss.DecodeAnswer(response.ToArray(), LaBussTelegramType.Call);
                    // Offsets outside LogCommand leave BreakState in place.
                    if (Enum.IsDefined(typeof(LogCommand), laBussTelegram.Offset))
                    {
                        switch ((LogCommand)laBussTelegram.Offset)
                        {
                            case LogCommand.Config:
                                context.State = new LogConfigState(_laBuss);
                                break;
                            case LogCommand.ReadFirst:
                            case LogCommand.ReadNext:
                            case LogCommand.ReadSame:
                                // All three read commands share one state class, which is told the
                                // command it serves.
                                context.State = new LogReadState((LogCommand) laBussTelegram.Offset, _laBuss);
                                break;
                        }

                    }
                } else if (type == LaBussTelegramType.SwId)
                {
                    context.State = new SwIdState(_laBuss);
                }
                else if (type == LaBussTelegramType.FileXfer)
                {
                    // For file transfers the offset field carries the XferCommand.
                    var offset = LaBussProtocol.DecodeOffset(response.ToArray());
                    if (Enum.IsDefined(typeof(XferCommand), offset))
                    {
                        switch ((XferCommand)offset)
                        {
                            // Transfers to the device go to FileTransferState; requests for files
                            // from it go to FileRequestState.
                            case XferCommand.StartFileTransfer:
                            case XferCommand.TransferFilePartData:
                            case XferCommand.TransferComplete:
                                context.State = new FileTransferState(_laBuss);
                                break;
                            case XferCommand.FileRequest:
                            case XferCommand.RequestFilePart:
                            case XferCommand.RequestComplete:
                            case XferCommand.FileInfo:
                                context.State = new FileRequestState(_laBuss);
                                break;
                            // Aborts get no reply, so the break state is kept.
                            case XferCommand.TransferAbort:
                            case XferCommand.RequestAbort:
                            // case XferCommand.Error: (no such transfer command in this protocol version)
                            // case XferCommand.Cancel:
                                context.State = new BreakState(_laBuss);
                                break;
                        }
                    }
                }

                // The chosen state decodes the same telegram immediately, so the reply goes out
                // without waiting for more bytes; the break state's decode does nothing.
                context.State.DecodeTelegram(context, response);
            }
        }
    }
}
