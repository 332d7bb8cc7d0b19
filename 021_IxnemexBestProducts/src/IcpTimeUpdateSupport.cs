using System;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Products
{
	/// <summary>
	/// Register ids of the Icp products' clock: the packed date (year, month, day) and the packed time of day
	/// (the products' "DateAndTime" registers).
	/// </summary>
	public static class RegisterIds
	{
		public const string RegisterItemSystemDayOfMonth = "DateAndTime.Date";

		public const string RegisterItemSystemDayOfWeek = "DateAndTime.Time";
	}

	/// <summary>
	/// The older project API the time update point is written against, on the current project context:
	/// the main item is the current project (its register lookup), and it has values while a device is connected.
	/// </summary>
	internal static class IcpTimeUpdateSupport
	{
		extension(IProjectContext projectContext)
		{
			internal IProject MainItem => projectContext.CurrentProject;

			internal bool HasValues => projectContext.IsConnected;
		}

		/// <summary>
		/// Sets the register's user value; NaN leaves it empty.
		/// </summary>
		internal static void SafeSetValue(this RegisterNumeric register, double value)
		{
			register.UserValue = double.IsNaN(value) ? null : value;
		}
	}
}
