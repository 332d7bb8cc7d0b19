/*
 * Base mapping library for ZALMEFEN LHV6 devices that converts between device time registers and
 * combined date and time parameters. _USER.Date packs Time.Year, Time.Month and Time.Day into tick
 * counts, and _USER.Time does the same for hour, minute and second. The register mappings unpack
 * those ticks back into single fields. It also reads the forced FC type from a register default
 * and gives DeviceRun fixed default and read-only values.
 */
using System;
using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ZALMEFEN.LHV6
{
	public class ZALMEFENLHV6MappingLibrary : MappingLibrary
	{
		public ZALMEFENLHV6MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter) { }

		/// <summary>
		/// The numeric values are the integers read from FCAPI.FCTypeForced.
		/// </summary>
		protected enum FCType
		{
			_FCT_NONE = 0,
			_FCT_DORREVIA = 1,
			_FCT_BRATALOR = 2,
			_FCT_0_10V = 3
		}

		[MappingRegisterDependency("FCAPI.FCTypeForced", ItemProperty.DefaultValue)]
		[MappingHelperMethod]
		protected FCType GetFCType()
		{
			// A NaN default yields _FCT_NONE. Any other value is rounded by Convert.ToInt32 and
			// cast, so 2.0 gives _FCT_BRATALOR.
			var value = Register.GetDefault("FCAPI.FCTypeForced");
			return double.IsNaN(value) ? FCType._FCT_NONE : (FCType)Convert.ToInt32(value);
		}

        [MappingRegisterDependency("Time.Day", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Time.Month", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Time.Year", ItemProperty.Value, ItemProperty.UserValue)]
        [ParameterMapping("_USER.Date")]
        public double MapParameter_ZALMEFEN_USER_Date()
        {
            // For ReadOnly and Step queries the Time.Year register is returned as is, not a packed
            // date.
            if ((Property.Current == ItemProperty.ReadOnly) || (Property.Current == ItemProperty.Step))
            {
				return Register.Get("Time.Year");
            }

            bool getUserValue = Property.Current == ItemProperty.UserValue;

            var dateLongValues = new double[] {
				(getUserValue ? Register.GetUser("Time.Year") : Register.Get("Time.Year")),
				(getUserValue ? Register.GetUser("Time.Month") : Register.Get("Time.Month")),
				(getUserValue ? Register.GetUser("Time.Day") : Register.Get("Time.Day"))};

            // One missing component makes the whole date NaN rather than a partial date.
            if (dateLongValues.Any(double.IsNaN))
            {
                return double.NaN;
            }

            try
            {
                // Casting truncates fractions. An impossible date, such as month 13, throws
                // ArgumentOutOfRangeException, which is caught so that NaN is returned. Example:
                // year 1, month 1, day 2 gives 864000000000 ticks.
                var dateValues = dateLongValues.Select(v => (int)v).ToArray();
                var time = new DateTime(dateValues[0], dateValues[1], dateValues[2]);
                return (double)time.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            return double.NaN;
        }

        [MappingRegisterDependency("Time.Hour", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Time.Minute", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Time.Second", ItemProperty.Value, ItemProperty.UserValue)]
        [ParameterMapping("_USER.Time")]
        public double MapParameter_ZALMEFEN_USER_Time()
        {
            if ((Property.Current == ItemProperty.ReadOnly) || (Property.Current == ItemProperty.Step))
            {
				return Register.Get("Time.Hour");
            }

            bool getUserValue = Property.Current == ItemProperty.UserValue;

            var timeLongValues = new double[] {
				(getUserValue ? Register.GetUser("Time.Hour") : Register.Get("Time.Hour")),
				(getUserValue ? Register.GetUser("Time.Minute") : Register.Get("Time.Minute")),
				(getUserValue ? Register.GetUser("Time.Second") : Register.Get("Time.Second"))};

            if (timeLongValues.Any(double.IsNaN))
            {
                return double.NaN;
            }

            try
            {
                // The TimeSpan constructor accepts components beyond their usual ranges, so 25, 0,
                // 0 gives more than a day of ticks; only totals outside TimeSpan's range reach the
                // catch. Example: 1, 30, 0 gives 54000000000 ticks.
                var timeValues = timeLongValues.Select(v => (int)v).ToArray();
                var time = new TimeSpan(timeValues[0], timeValues[1], timeValues[2]);
                return (double)time.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            return double.NaN;
        }

        /// <summary>
        /// DeviceRun has a constant default of 0, and its read-only property is always 1.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.Default)]
        public double MapParameter_DeviceRun_Value()
        {
            return 0;
        }

        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly)]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            return 1;
        }
		
		#region Time register mappings

        [MappingParameterDependency("_USER.Time", ItemProperty.Value)]
        [RegisterMapping("Time.Second")]
        public double MapRegister_ZALMEFEN_Time_Second()
        {
            // _USER.Time holds TimeSpan ticks. Read as DateTime ticks, they count from day one of
            // year 1, so Second, Minute and Hour recover the stored parts while the value stays
            // under one day.
            var src = Parameter.Get("_USER.Time");
            if (double.IsNaN(src)) return double.NaN;

            return new DateTime((long)src).Second;
        }

        [MappingParameterDependency("_USER.Time", ItemProperty.Value)]
        [RegisterMapping("Time.Minute")]
        public double MapRegister_ZALMEFEN_Time_Minute()
        {
            var src = Parameter.Get("_USER.Time");
            if (double.IsNaN(src)) return double.NaN;

            return new DateTime((long)src).Minute;
        }

        [MappingParameterDependency("_USER.Time", ItemProperty.Value)]
        [RegisterMapping("Time.Hour")]
        public double MapRegister_ZALMEFEN_Time_Hour()
        {
            var src = Parameter.Get("_USER.Time");
            if (double.IsNaN(src)) return double.NaN;

            return new DateTime((long)src).Hour;
        }

        [MappingParameterDependency("_USER.Date", ItemProperty.Value)]
        [RegisterMapping("Time.Day")]
        public double MapRegister_ZALMEFEN_Time_Day()
        {
            // _USER.Date holds the DateTime ticks built by MapParameter_ZALMEFEN_USER_Date, and
            // Day, Month and Year reverse that packing. For example, 864000000000 gives day 2,
            // month 1 and year 1.
            var src = Parameter.Get("_USER.Date");
            if (double.IsNaN(src)) return double.NaN;

            return new DateTime((long)src).Day;
        }

        [MappingParameterDependency("_USER.Date", ItemProperty.Value)]
        [RegisterMapping("Time.Month")]
        public double MapRegister_ZALMEFEN_Time_Month()
        {
            var src = Parameter.Get("_USER.Date");
            if (double.IsNaN(src)) return double.NaN;

            return new DateTime((long)src).Month;
        }

        [MappingParameterDependency("_USER.Date", ItemProperty.Value)]
        [RegisterMapping("Time.Year")]
        public double MapRegister_ZALMEFEN_Time_Year()
        {
            var src = Parameter.Get("_USER.Date");
            if (double.IsNaN(src)) return double.NaN;

            return new DateTime((long)src).Year;
        }
		
		#endregion
	}
}
