/*
 * Exposes a NodaTime zone provider, the active time zone, and whether it was resolved.
 */
using Ixnemex.Best.Common.Properties;
using NodaTime;
using NodaTime.TimeZones;

namespace Ixnemex.Best.Common.Models
{
	public interface ITimeZoneManager
	{
		IDateTimeZoneProvider Provider { get; }
		DateTimeZone CurrentTimeZone { get; }
		bool IsTimeZoneResolved { get; }
	}
}
