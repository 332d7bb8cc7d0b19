/*
 * Acknowledges a command telegram, acts on it by command id, then goes back to BreakState.
 */
namespace Ixnemex.Comm.LeProt.Simulator.State
{
	using System.Collections.Generic;

	class CommandState : BaseState
	{
		public CommandState(LaBussProtocol laBuss) : base(laBuss)
		{ }

		public override void DecodeTelegram(IStateContext context, List<byte> response)
		{
			byte[] ackBytes = LaBussProtocol.SlaveEncodeAck(false);
			context.Send(ackBytes);

			// Id 1 is only decoded. For id 2, the first data byte picks the baud rate: 1 gives
			// 9600, 0 or 2 gives 19200, 3 gives 38400, 4 gives 115200, and other values change
			// nothing.
			int cmdId = LaBussProtocol.DecodeOffset(response.ToArray());
			switch (cmdId)
			{
				case 1:
					_laBuss.DecodeCommand(response.ToArray());
					break;
				case 2:
					int b = _laBuss.DecodeCommand(response.ToArray())[0];
					switch (b)
					{
						case 1:
							context.DeviceAbstraction.ChangeBaud(9600);
							break;
						case 0:
						case 2:
							context.DeviceAbstraction.ChangeBaud(19200);
							break;
						case 3:
							context.DeviceAbstraction.ChangeBaud(38400);
							break;
						case 4:
							context.DeviceAbstraction.ChangeBaud(115200);
							break;
					}
					break;
			}
			context.State = new BreakState(_laBuss);
		}
	}
}
