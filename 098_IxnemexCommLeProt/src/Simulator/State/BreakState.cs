/*
 * Waits for at least two 0x55 bytes followed by any other byte, then switches to MainState and
 * passes that byte on.
 */
namespace Ixnemex.Comm.LeProt.Simulator.State
{
	using System.Collections.Generic;

	class BreakState : BaseState
	{
		private byte _nofBreaks;

		public BreakState(LaBussProtocol laBuss) : base(laBuss)
		{ }

		public override bool DataReceived(IStateContext context, byte data)
		{
			if (data == 0x55)
			{
				_nofBreaks++;
			}
			else
			{
				if (_nofBreaks >= 2)
				{
					context.State = new MainState(_laBuss);
					context.State.DataReceived(context, data);
				}
				_nofBreaks = 0;
			}
			return true;
		}

		public override void DecodeTelegram(IStateContext context, List<byte> response)
		{ }
	}
}
