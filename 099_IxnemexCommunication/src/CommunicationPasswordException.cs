/*
 * Signals a password failure; it derives from CommunicationException, so a handler catching that
 * base type also catches it.
 */
using System;

namespace Ixnemex.Communication
{
	public class CommunicationPasswordException : CommunicationException
	{
		public CommunicationPasswordException() { }

		public CommunicationPasswordException(string message)
			: base(message) { }

		public CommunicationPasswordException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
