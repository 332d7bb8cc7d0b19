namespace Ixnemex.Alarms.Models
{
	/// <summary>
	/// Whether a group lists active or recent alarms.
	/// </summary>
	public enum AlarmGroupType
	{
		Active,
		Recent,
		// Named by the product alarm managers.
		None,
		Temperature,
		Analog,
		Binary,
		Digital,
		FaultLog,
		Group,
		Internal,
		Other
	}
}
