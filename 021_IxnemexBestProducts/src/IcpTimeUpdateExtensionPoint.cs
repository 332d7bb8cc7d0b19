/*
 * Writes the current local date and time into two numeric registers of the project's main item,
 * packed as bit fields, or writes NaN when the project holds no values.
 */
using System;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Core;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Products
{
	public class IcpTimeUpdateExtensionPoint : ITimeUpdateExtensionPoint
	{
		public IcpTimeUpdateExtensionPoint()
		{
		}

		public void UpdateTime(IProjectContext projectContext)
		{
			DateTime now = DateTime.Now;

			RegisterNumeric day_month = projectContext.MainItem.SafeGetRegister<RegisterNumeric>(RegisterIds.RegisterItemSystemDayOfMonth);
			if (day_month != null)
			{
				// Day sits in bits 0–4, month in bits 5–8, and the two-digit year from bit 9 up.
				day_month.SafeSetValue(projectContext.HasValues ? (uint)(now.Year % 100 << 9 | now.Month << 5 | now.Day) : Double.NaN);
			}

			RegisterNumeric day_week = projectContext.MainItem.SafeGetRegister<RegisterNumeric>(RegisterIds.RegisterItemSystemDayOfWeek);
			if (day_week != null)
			{
				// Hours sit in bits 27–31, minutes in bits 21–26, and seconds in bits 15–20,
				// leaving the low 15 bits zero.
				day_week.SafeSetValue(!projectContext.HasValues ? Double.NaN : (uint)(now.TimeOfDay.Hours << 27 | now.TimeOfDay.Minutes << 21 | now.TimeOfDay.Seconds << 15));
			}
		}
	}
}
