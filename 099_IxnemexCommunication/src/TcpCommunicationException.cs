/*
 * Derives straight from Exception rather than CommunicationException, so catching
 * CommunicationException does not catch this.
 */
using System;

namespace Ixnemex.Communication
{
	public class TcpCommunicationException : Exception
	{
		public TcpCommunicationException() { }

		public TcpCommunicationException(string message)
			: base(message) { }

		public TcpCommunicationException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
