using System;

namespace CALMENO.Utilities
{
	/// <summary>
	/// Raised when the configuration file cannot be read or parsed.
	/// </summary>
	public class ConfigurationException : Exception
	{
		public ConfigurationException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
