/*
 * Reports hardware other than what was expected; it derives from CommunicationException and can
 * carry both the expected and found identifiers.
 */
using System;

namespace Ixnemex.Communication
{
	public class UnsupportedHardwareException : CommunicationException
	{
		public string ExpectedIdentifier { get; }

		public string FoundIdentifier { get; }

		/// <summary>
		/// Both identifier properties stay null here and in the next constructor; only the
		/// four-argument constructor sets them.
		/// </summary>
		public UnsupportedHardwareException(string message)
			: base(message) { }

		public UnsupportedHardwareException(string message, Exception innerException)
			: base(message, innerException) { }

		public UnsupportedHardwareException(string message, string expectedIdentifier, string foundIdentifier, Exception innerException = null)
			: base(message, innerException)
		{
			this.FoundIdentifier = foundIdentifier;
			this.ExpectedIdentifier = expectedIdentifier;
		}
	}
}
