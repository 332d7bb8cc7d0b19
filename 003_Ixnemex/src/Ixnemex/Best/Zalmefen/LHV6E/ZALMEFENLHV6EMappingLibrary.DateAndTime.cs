/*
 * Builds the "_USER.Date" and "_USER.Time" parameters from three registers each and returns them
 * as .NET tick counts. Year, month and day become a DateTime; hour, minute and second become a
 * TimeSpan. Property.Current chooses the source: the User property reads the user-side register
 * values through Register.GetUser, while Default, Value, Min and Max read through Register.Get.
 * ReadOnly and Visible skip the combining step and return the first register's plain reading. A
 * NaN component, or a combination the constructor rejects, yields NaN instead of an exception. The
 * register mappings in TimeRegisters split these tick counts back into components.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;
using System.Linq;

namespace Ixnemex.Best.Zalmefen.LHV6E
{
    public partial class ZALMEFENLHV6EMappingLibrary
    {

        /// <summary>
        /// Each of the seven parameter properties is paired with the same property of Time.Year,
        /// Time.Month and Time.Day, and also with their User property; the User rows pair with
        /// Value instead. That gives six rows per property and 42 in all. Adding a property or a
        /// register means adding both rows for every combination, so that a change on either side
        /// is tracked.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Year", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Year", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Month", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Month", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Day", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Day", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Year", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Year", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Month", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Month", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Day", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Day", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Year", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Year", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Month", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Month", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Day", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Day", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Year", ItemProperty.Min)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Year", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Month", ItemProperty.Min)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Month", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Day", ItemProperty.Min)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Day", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Year", ItemProperty.Max)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Year", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Month", ItemProperty.Max)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Month", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Day", ItemProperty.Max)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Day", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Year", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Year", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Month", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Month", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Day", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Day", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Year", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Year", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Month", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Month", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Day", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Day", ItemProperty.User)]
        [ParameterMapping("_USER.Date")]
        public double MapParameter_ZALMEFEN_USER_Date()
        {
            // ReadOnly and Visible are flags rather than dates, so the year register's reading is
            // returned as it is. Month and day play no part in these two properties.
            if (Property.Current == ItemProperty.ReadOnly || Property.Current == ItemProperty.Visible)
                return Register.Get("Time.Year");

            // Only the User property switches to user-side values. Every other property, including
            // Min and Max, reads the same Register.Get value.
            bool useUserTimeAndDate = Property.Current == ItemProperty.User;
            // The order year, month, day must match the argument order of the DateTime constructor
            // below, because the values are taken by index.
            double[] values = {
                                  useUserTimeAndDate ? Register.GetUser("Time.Year") : Register.Get("Time.Year"),
                                  useUserTimeAndDate ? Register.GetUser("Time.Month") : Register.Get("Time.Month"),
                                  useUserTimeAndDate ? Register.GetUser("Time.Day") : Register.Get("Time.Day"),
                              };

            // The check must come before the int cast, because converting NaN to int in an
            // unchecked context gives an unspecified number and would build a date from garbage.
            if (values.Any(double.IsNaN))
                return double.NaN;

            // An out-of-range component is turned into NaN rather than left to escape to the
            // caller.
            try
            {
                // The cast truncates toward zero, so 2024.9 becomes 2024 and 12.7 becomes 12;
                // fractions are dropped, not rounded.
                var ints = values.Select(v => (int)v).ToArray();
                // The constructor throws ArgumentOutOfRangeException for a year outside 1 to 9999,
                // a month outside 1 to 12, or a day past the month's end. For example, 2023, 2, 29
                // throws because 2023 is not a leap year.
                var date = new DateTime(ints[0], ints[1], ints[2]);
                // Ticks count 100-nanosecond steps since midnight, 0001-01-01; for example,
                // 2000-01-01 gives 630822816000000000. A midnight date is a multiple of
                // 864000000000, which has 2^14 as a factor, so its value stays exact in a double
                // even though it is larger than 2^53.
                return date.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            { }

            // This line is reached only when the constructor threw and the exception was swallowed
            // above.
            return double.NaN;
        }

        /// <summary>
        /// Uses the same 42-row pattern as the date mapping, with Time.Hour, Time.Minute and
        /// Time.Second in place of year, month and day.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Hour", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Hour", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Minute", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Minute", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Second", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "Time.Second", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Hour", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Hour", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Minute", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Minute", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Second", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Time.Second", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Hour", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Hour", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Minute", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Minute", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Second", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.User, "Time.Second", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Hour", ItemProperty.Min)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Hour", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Minute", ItemProperty.Min)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Minute", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Second", ItemProperty.Min)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Min, "Time.Second", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Hour", ItemProperty.Max)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Hour", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Minute", ItemProperty.Max)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Minute", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Second", ItemProperty.Max)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Max, "Time.Second", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Hour", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Hour", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Minute", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Minute", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Second", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Time.Second", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Hour", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Hour", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Minute", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Minute", ItemProperty.User)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Second", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Time.Second", ItemProperty.User)]
        [ParameterMapping("_USER.Time")]
        public double MapParameter_ZALMEFEN_USER_Time()
        {
            // As with the date, ReadOnly and Visible return the hour register's reading alone.
            if (Property.Current == ItemProperty.ReadOnly || Property.Current == ItemProperty.Visible)
                return Register.Get("Time.Hour");

            // As in the date mapping, only the User property reads user-side values; all other
            // properties use Register.Get.
            bool useUserTimeAndDate = Property.Current == ItemProperty.User;
            // The order hour, minute, second matches the TimeSpan(hours, minutes, seconds)
            // constructor, which takes its arguments by index.
            double[] values = {
                                  useUserTimeAndDate ? Register.GetUser("Time.Hour") : Register.Get("Time.Hour"),
                                  useUserTimeAndDate ? Register.GetUser("Time.Minute") : Register.Get("Time.Minute"),
                                  useUserTimeAndDate ? Register.GetUser("Time.Second") : Register.Get("Time.Second"),
                              };

            // NaN is checked before the int cast for the same reason as in the date mapping.
            if (values.Any(double.IsNaN))
                return double.NaN;

            // Unlike DateTime, this path throws only when the total exceeds the range of TimeSpan.
            try
            {
                // The cast truncates toward zero, so 59.9 seconds becomes 59.
                var ints = values.Select(v => (int)v).ToArray();
                // This constructor does not bound each field: 1, 90, 0 is accepted and becomes 2
                // hours 30 minutes, and negative parts are allowed too. It throws
                // ArgumentOutOfRangeException only when the total overflows TimeSpan, for example
                // with an hour count near int.MaxValue.
                var date = new TimeSpan(ints[0], ints[1], ints[2]);
                // One second is 10,000,000 ticks, so 12:30:00 gives 45000 seconds, or 450000000000
                // ticks.
                return date.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            { }

            // This line is reached only after an overflow in the TimeSpan constructor.
            return double.NaN;
        }
    }
}
