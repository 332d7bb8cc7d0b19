/*
 * Handles the log filter configuration telegram, in which the master either writes a new filter
 * spec to the device or reads the current one back.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.LeProt.DeviceAbstraction;

namespace Ixnemex.Comm.LeProt.Simulator.State
{
    internal class LogConfigState: BaseState
    {
        public LogConfigState(LaBussProtocol laBuss) : base(laBuss) { }

        public override bool DataReceived(IStateContext context, byte data)
        {
            // After the current spec has been sent, the next complete telegram is taken as the
            // master's acknowledge.
            if (base.DataReceived(context, data))
            {
                _laBuss.DecodeAck(_response.ToArray());
                context.State = new BreakState(_laBuss);
            }

            return true;
        }

        public override void DecodeTelegram(IStateContext context, List<byte> response)
        {
            var laBussTelegram = _laBuss.DecodeLog(response.ToArray());
            // Only the Config offset is handled; any other offset leaves the state unchanged with
            // nothing sent.
            if (laBussTelegram.Offset == (int) LogCommand.Config)
            {
                // A write must carry exactly 0x13 (19) bytes of spec; a write of any other length
                // gets no reply.
                if (laBussTelegram.Transmit && laBussTelegram.Data.Length == 0x13)
                {
                    context.DeviceAbstraction.LogFilterSpec = LeProtLogFilterSpec.Deserialize(laBussTelegram.Data, 0);
                    // The state switches before the acknowledge is sent, so no acknowledge from
                    // the master is awaited after a write.
                    context.State = new BreakState(_laBuss);
                    context.Send(LaBussProtocol.SlaveEncodeAck(false));
                    return;
                }

                if (!laBussTelegram.Transmit)
                {
                    // A read returns the stored spec and stays in this state to await the
                    // acknowledge.
                    var data = context.DeviceAbstraction.LogFilterSpec.Serialize();
                    context.Send(LaBussProtocol.EncodeTxd(0, LaBussTelegramType.Log, (ushort) LogCommand.Config, data, false));
                    return;
                }
            }
        }
    }
}
