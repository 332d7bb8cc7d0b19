/*
 * Does the reverse of the DateAndTime mappings: each of the six time registers reads one
 * tick-count parameter and extracts a single field from it. Hour, minute and second come from
 * "_USER.Time", and day, month and year come from "_USER.Date". Each register depends on that
 * parameter's User and Value properties, and a NaN parameter passes through as NaN.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;

namespace Ixnemex.Best.Zalmefen.LHV6E
{
    public partial class ZALMEFENLHV6EMappingLibrary
    {
        [RegisterMapping("Time.Second")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Time", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Time", ItemProperty.Value)]
        public double MapRegister_ZALMEFEN_Time_Second()
        {
            var time = Parameter.Get("_USER.Time");
            if (double.IsNaN(time))
                return double.NaN;

            // The TimeSpan ticks are read as DateTime ticks counted from 0001-01-01, so the time
            // of day falls out directly. For example, 12:30:05 is 450050000000 ticks, which gives
            // Second 5.
            return new DateTime((long)time).Second;
        }

        [RegisterMapping("Time.Minute")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Time", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Time", ItemProperty.User)]
        public double MapRegister_ZALMEFEN_Time_Minute()
        {
            var time = Parameter.Get("_USER.Time");
            if (double.IsNaN(time))
                return double.NaN;

            return new DateTime((long)time).Minute;
        }

        [RegisterMapping("Time.Hour")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Time", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Time", ItemProperty.User)]
        public double MapRegister_ZALMEFEN_Time_Hour()
        {
            var time = Parameter.Get("_USER.Time");
            if (double.IsNaN(time))
                return double.NaN;

            // A span of one day or more spills over into the date part: 26 hours reads here as
            // Hour 2.
            return new DateTime((long)time).Hour;
        }

        [RegisterMapping("Time.Day")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Date", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Date", ItemProperty.User)]
        public double MapRegister_ZALMEFEN_Time_Day()
        {
            var time = Parameter.Get("_USER.Date");
            if (double.IsNaN(time))
                return double.NaN;

            // Date parameters are midnight tick counts and exact in a double, so the fields come
            // back as they were stored; 630822816000000000 gives day 1, month 1, year 2000.
            return new DateTime((long)time).Day;
        }

        [RegisterMapping("Time.Month")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Date", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Date", ItemProperty.Value)]
        public double MapRegister_ZALMEFEN_Time_Month()
        {
            var time = Parameter.Get("_USER.Date");
            if (double.IsNaN(time))
                return double.NaN;

            return new DateTime((long)time).Month;
        }

        [RegisterMapping("Time.Year")]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Date", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.User, "_USER.Date", ItemProperty.Value)]
        public double MapRegister_ZALMEFEN_Time_Year()
        {
            var time = Parameter.Get("_USER.Date");
            if (double.IsNaN(time))
                return double.NaN;

            return new DateTime((long)time).Year;
        }
    }
}
