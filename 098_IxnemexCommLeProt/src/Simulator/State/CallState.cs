/*
 * Answers a call telegram with an acknowledgement built from true, then goes back to BreakState to
 * wait for the next break.
 */
namespace Ixnemex.Comm.LeProt.Simulator.State
{
	using System.Collections.Generic;

	class CallState : BaseState
	{
		public CallState(LaBussProtocol laBuss) : base(laBuss)
		{ }

		public override void DecodeTelegram(IStateContext context, List<byte> response)
		{
			byte[] ackBytes = LaBussProtocol.SlaveEncodeAck(true);
			context.Send(ackBytes);

			context.State = new BreakState(_laBuss);
		}
	}
}
