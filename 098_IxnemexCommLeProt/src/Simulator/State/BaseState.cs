/*
 * Collects incoming bytes into one telegram and returns true once the telegram is complete.
 */
namespace Ixnemex.Comm.LeProt.Simulator.State
{
	using System.Collections.Generic;

	abstract class BaseState : IState
	{
		protected List<byte> _response = new List<byte>();
		protected LaBussProtocol _laBuss;

		public BaseState(LaBussProtocol laBuss)
		{
			_laBuss = laBuss;
		}

		private int telegramLength;
		public virtual bool DataReceived(IStateContext context, byte data)
		{
			_response.Add(data);

			if (telegramLength == 0 && _response.Count >= 5)
			{
				// At five bytes the length is fixed: the decoded response length for a valid
				// header, otherwise exactly five. For example, a length of 12 makes the twelfth
				// byte return true.
				telegramLength = LaBussProtocol.DecodeTransmit(_response.ToArray()) ? LaBussProtocol.ResponseLength(_response) : 5; // Invalid telegram received
			}

			if (_response.Count == telegramLength)
			{
				return true;
			}

			return false;
		}

		public abstract void DecodeTelegram(IStateContext context, List<byte> response);
	}
}
