using System;
using System.ComponentModel.Composition;
using System.Globalization;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen
{
    [Export(typeof(ITimeUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    internal class TimeUpdateExtensionPoint2 : ITimeUpdateExtensionPoint
    {
        /// <summary>
        /// Copies the PC's local time into controller registers. A register that SafeGetRegister
        /// does not return is skipped. When IsPreheated is false, NaN is passed instead of the time
        /// value.
        /// </summary>
        public void UpdateTime(IProjectContext projectContext)
        {
            // Read once so every register comes from the same instant, even if a minute or day
            // boundary passes during the writes.
            var time = DateTime.Now;

            var time_Min_Prescaled = projectContext.COM5003_DataChannelAccess.SafeGetRegister<RegisterNumeric>("Time_Min_Prescaled");
            if (time_Min_Prescaled != null)
            {
                time_Min_Prescaled.SetIfInvalid(new double?(projectContext.IsPreheated ? time.Minute : double.NaN));
            }

            var time_Hr_Prescaled = projectContext.COM5003_DataChannelAccess.SafeGetRegister<RegisterNumeric>("Time_Hr_Prescaled");
            if (time_Hr_Prescaled != null)
            {
                // Hour is 0–23, so 14:30 gives 14, stored alongside Time_AmPm.
                time_Hr_Prescaled.SetIfInvalid(new double?(projectContext.IsPreheated ? time.Hour : double.NaN));
            }

            var Time_AmPm = projectContext.COM5003_DataChannelAccess.SafeGetRegister<RegisterNumeric>("Time_AmPm");
            if (Time_AmPm != null)
            {
                // Invariant "tt" yields "AM" or "PM", and the first character's code is stored. So
                // 14:30 gives 'P' = 80 and 09:00 gives 'A' = 65.
                Time_AmPm.SetIfInvalid(new double?(projectContext.IsPreheated ? (int)time.ToString("tt", CultureInfo.InvariantCulture)[0] : double.NaN));
            }

           
            var THIS_DAY = projectContext.COM5003_DataChannelAccess.SafeGetRegister<RegisterNumeric>("THIS_DAY");
            if (THIS_DAY != null)
            {
                THIS_DAY.SetIfInvalid(new double?(projectContext.IsPreheated ? time.DayOfWeek.WeekDayNumber() : double.NaN));
            }

            var THIS_MONTH = projectContext.COM5003_DataChannelAccess.SafeGetRegister<RegisterNumeric>("THIS_MONTH");
            if (THIS_MONTH != null)
            {
                THIS_MONTH.SetIfInvalid(new double?(projectContext.IsPreheated ? time.Month : double.NaN));
            }

            var THIS_YEAR = projectContext.COM5003_DataChannelAccess.SafeGetRegister<RegisterNumeric>("THIS_YEAR");
            if (THIS_YEAR != null)
            {
                THIS_YEAR.SetIfInvalid(new double?(projectContext.IsPreheated ? time.Year : double.NaN));
            }
        }
    }
}
