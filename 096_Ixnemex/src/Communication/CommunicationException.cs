using System;

namespace Ixnemex.Communication
{
	/// <summary>
	/// Raised when communication with a device fails.
	/// </summary>
	public class CommunicationException : Exception
	{
		public CommunicationException() { }

		public CommunicationException(string message)
			: base(message) { }

		public CommunicationException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
