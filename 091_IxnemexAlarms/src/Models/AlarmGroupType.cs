namespace Ixnemex.Alarms.Models
{
	/// <summary>
	/// Whether a group lists active or recent alarms.
	/// </summary>
	public enum AlarmGroupType
	{
		Active,
		Recent
	}
}
