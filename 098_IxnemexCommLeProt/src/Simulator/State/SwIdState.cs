/*
 * State entered from MainState for a software identification telegram; it sends one reply and
 * leaves after the next complete telegram.
 */
using System.Collections.Generic;

namespace Ixnemex.Comm.LeProt.Simulator.State
{
    internal class SwIdState: BaseState
    {
        public SwIdState(LaBussProtocol laBuss) : base(laBuss) { }

        public override void DecodeTelegram(IStateContext context, List<byte> response)
        {
            // Replies with the software identification built from IxnemexInfo, then waits for the
            // acknowledge.
            var payload = ProjectHelper.IxnemexInfoData(context.DeviceAbstraction.IxnemexInfo);

            var ide = LaBussProtocol.EncodeSwIdInformation(payload.ToArray());
            context.Send(ide);
        }

        public override bool DataReceived(IStateContext context, byte data)
        {
            if (base.DataReceived(context, data))
            {
                // The next complete telegram is treated as the acknowledge; DataReceived returns
                // true in every case.
                _laBuss.DecodeAck(_response.ToArray());
                context.State = new BreakState(_laBuss);
            }

            return true;
        }
    }
}
