namespace Ixnemex.Alarms.Core.Models
{
	/// <summary>
	/// Shared values of the alarm information shown for an alarm.
	/// </summary>
	public static class AlarmInfo
	{
		/// <summary>
		/// Text shown when an alarm has no code.
		/// </summary>
		public const string NOT_AVAILABLE_STRING = "N/A";
	}
}
