/*
 * A plain Exception subtype, created empty or with a message.
 */
namespace Ixnemex.Comm.LeProt.Simulator
{
	using System;

	public class CommunicationException : Exception
	{
		public CommunicationException()
		{
		}
		public CommunicationException(string message)
		: base(message)
		{
		}
	}
}
