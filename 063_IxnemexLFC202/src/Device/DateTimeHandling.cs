/*
 * Supplies the date and time parameter ids that the inherited LFC date/time handling uses, taken
 * from resources when constructed.
 */
using Ixnemex.LFC.Device;
using Ixnemex.LFC202.Properties;

namespace Ixnemex.LFC202.Device;

public class DateTimeHandling : LFCDeviceDateTimeHandling
{
	private readonly string m_getDateParameterId = Resources.DateSet;

	private readonly string m_getTimeParameterId = Resources.TimeSet;

	public override string GetDateParameterId => m_getDateParameterId;

	public override string GetTimeParameterId => m_getTimeParameterId;
}
