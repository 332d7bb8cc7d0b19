/*
 * Turns LFC201 register settings into the parameters for load limits, start interval, ramp times
 * and the first two bypass ranges. Each public method carries a ParameterMapping attribute naming
 * the parameter and properties it produces, and MappingDependency attributes listing the register
 * or parameter properties its result is read from. Speed registers are combined in rpm and then
 * turned into percent by RpmToPercent. Ramp and bypass values are scaled against GetDefaultRmpMax
 * instead. Read-only answers come back as 1 or 0 in a double, because every mapping method returns
 * double.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.LFC201.Mapping
{
    /// <summary>
    /// A mapping library for the LFC201 product
    /// </summary>
    public partial class LFC201MappingLibrary : MappingLibrary
    {

        #region MinLoad

        /// <summary>
        /// Upper bound for MinLoad. Each dependency mirrors a register read below: the maximum of
        /// SpeedLimLow, plus both Value and UserValue of SpeedMax and SpeedLimHigh, because
        /// GetUserOrActual may return either.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "ApplConfig.SpeedLimHigh", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "ApplConfig.SpeedLimLow", ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "CompConfig.SpeedMax", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "CompConfig.SpeedMax", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "ApplConfig.SpeedLimHigh", ItemProperty.UserValue)]
        [ParameterMapping("MinLoad", ItemProperty.MaximumValue)]
        public double MapParameter_MinLoad_MaxValue()
        {
            // Uses the configured ceiling of the low-speed register, not its current value.
            double minRpmLimitLow = Register.GetMaximum("ApplConfig.SpeedLimLow");
            // The compressor speed maximum, taken as the user value when present and otherwise the
            // actual one.
            double maxRpmSpeedMax = Register.GetUserOrActual("CompConfig.SpeedMax");
            // The current high-speed limit also caps MinLoad, so the minimum load can't be pushed
            // above the chosen maximum speed.
            double maxRpmLimitHigh = Register.GetUserOrActual("ApplConfig.SpeedLimHigh");

            // All three limits are combined while still in rpm, so the comparison happens before
            // any conversion to percent.
            double minRpmLimit = MappingLibrary.MostRestrictiveMax(minRpmLimitLow, maxRpmSpeedMax, maxRpmLimitHigh);

            // Only the single chosen rpm limit is converted to a percentage.
            return RpmToPercent(minRpmLimit);
        }

        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.SpeedLimLow", ItemProperty.Active)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.SpeedLimLow", ItemProperty.ReadOnly)]
        [ParameterMapping("MinLoad", ItemProperty.ReadOnly)]
        public double MapParameter_MinLoad_ReadOnly()
        {
            // The ternary binds looser than ||, so the whole OR is the condition: a read-only or
            // inactive SpeedLimLow register locks MinLoad (1), otherwise 0.
            return Register.ReadOnly("ApplConfig.SpeedLimLow") || !Register.Active("ApplConfig.SpeedLimLow") ? 1 : 0;
        }

        #endregion

        #region MaxLoad

        /// <summary>
        /// One method supplies Value, UserValue and DefaultValue of MaxLoad, each paired with the
        /// same property of SpeedLimHigh; UserValue also depends on the register's Value.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.SpeedLimHigh", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.DefaultValue, "ApplConfig.SpeedLimHigh", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.SpeedLimHigh", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.Value, "ApplConfig.SpeedLimHigh", ItemProperty.Value)]
        [ParameterMapping("MaxLoad", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.DefaultValue)]
        public double MapParameter_MaxLoad_Value()
        {
            // Reads the high-speed limit in rpm and reports it as a percent, the same conversion
            // used for the load bounds.
            return RpmToPercent(Register.Get("ApplConfig.SpeedLimHigh"));
        }

        /// <summary>
        /// Lower bound for MaxLoad, the mirror of MinLoad's upper bound: SpeedLimHigh's own
        /// minimum, the compressor speed minimum and the current low-speed limit.
        /// </summary>
        [ParameterMapping("MaxLoad", ItemProperty.MinimumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "ApplConfig.SpeedLimLow", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "ApplConfig.SpeedLimLow", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "CompConfig.SpeedMin", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "CompConfig.SpeedMin", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "ApplConfig.SpeedLimHigh", ItemProperty.MinimumValue)]
        public double MapParameter_MaxLoad_MinValue()
        {
            // The configured floor of the high-speed register itself.
            double maxRpmLimitHigh = Register.GetMinimum("ApplConfig.SpeedLimHigh");
            double minRpmSpeedMin = Register.GetUserOrActual("CompConfig.SpeedMin");
            // Including the current low-speed limit ties MaxLoad's floor to the low limit.
            double minRpmLimitLow = Register.GetUserOrActual("ApplConfig.SpeedLimLow");

            // Combined in rpm through MostRestrictiveMin before conversion, like the upper bound
            // of MinLoad.
            double maxRpmLimit = MappingLibrary.MostRestrictiveMin(maxRpmLimitHigh, minRpmSpeedMin, minRpmLimitLow);

            return RpmToPercent(maxRpmLimit);
        }

        /// <summary>
        /// Upper bound for MaxLoad uses only two inputs; SpeedLimLow is not involved, unlike the
        /// lower bound.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "CompConfig.SpeedMax", ItemProperty.UserValue)]
        [ParameterMapping("MaxLoad", ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "CompConfig.SpeedMax", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "ApplConfig.SpeedLimHigh", ItemProperty.MaximumValue)]
        public double MapParameter_MaxLoad_MaxValue()
        {
            double maxRpmLimitHigh = Register.GetMaximum("ApplConfig.SpeedLimHigh");
            double maxRpmSpeedMax = Register.GetUserOrActual("CompConfig.SpeedMax");

            // The register ceiling and the compressor maximum, both in rpm, go through
            // MostRestrictiveMax.
            double maxRpmLimit = MappingLibrary.MostRestrictiveMax(maxRpmLimitHigh, maxRpmSpeedMax);

            return RpmToPercent(maxRpmLimit);
        }

        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.SpeedLimHigh", ItemProperty.ReadOnly)]
        [ParameterMapping("MaxLoad", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.SpeedLimHigh", ItemProperty.Active)]
        public double MapParameter_MaxLoad_ReadOnly()
        {
            // Same rule as MinLoad, applied to SpeedLimHigh: locked when read-only or inactive.
            return Register.ReadOnly("ApplConfig.SpeedLimHigh") || !Register.Active("ApplConfig.SpeedLimHigh") ? 1 : 0;
        }

        #endregion

        #region StartInterval

        /// <summary>
        /// StartInterval maps Value, UserValue, DefaultValue and MaximumValue through one method,
        /// each tied to the same property of ApplConfig.StartToStart.
        /// </summary>
        [ParameterMapping("StartInterval", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.Value, "ApplConfig.StartToStart", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "ApplConfig.StartToStart", ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.DefaultValue, "ApplConfig.StartToStart", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.StartToStart", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.StartToStart", ItemProperty.Value)]
        public double MapParameter_StartInterval()
        {
            // Passed through as is, with no percent or scale conversion.
            return Register.Get("ApplConfig.StartToStart");
        }

        /// <summary>
        /// Lower bound combines the register's own minimum with the compressor's start-to-start
        /// minimum.
        /// </summary>
        [ParameterMapping("StartInterval", ItemProperty.MinimumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "CompConfig.Strt2StrtMin", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "ApplConfig.StartToStart", ItemProperty.MinimumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "CompConfig.Strt2StrtMin", ItemProperty.Value)]
        public double MapParameter_StartInterval_MinValue()
        {
            var minLimit = Register.GetMinimum("ApplConfig.StartToStart");
            // User value of Strt2StrtMin when present, otherwise the actual value, matching its
            // two dependencies.
            var minBitLimit = Register.GetUserOrActual("CompConfig.Strt2StrtMin");

            // Result stays in the register's units; no conversion is applied here.
            return MostRestrictiveMin(minLimit, minBitLimit);
        }

        [ParameterMapping("StartInterval", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.StartToStart", ItemProperty.Active)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.StartToStart", ItemProperty.ReadOnly)]
        public double MapParameter_StartInterval_ReadOnly()
        {
            // Locked when StartToStart is read-only or inactive, the same pattern as the load
            // parameters.
            return Register.ReadOnly("ApplConfig.StartToStart") || !Register.Active("ApplConfig.StartToStart") ? 1 : 0;
        }

        #endregion

        #region RampUpTime

        /// <summary>
        /// One method serves all five value properties of RampUpTime, including both bounds, each
        /// paired with the same property of ApplConfig.RampTimeUp.
        /// </summary>
        [ParameterMapping("RampUpTime", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinimumValue, ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.RampTimeUp", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.Value, "ApplConfig.RampTimeUp", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.DefaultValue, "ApplConfig.RampTimeUp", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "ApplConfig.RampTimeUp", ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.RampTimeUp", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "ApplConfig.RampTimeUp", ItemProperty.MinimumValue)]
        public double MapParameter_RampUpTime_Value()
        {
            // Scales the register by GetDefaultRmpMax and divides by 100 twice, that is by 10000;
            // for example, a register value of 500 with a GetDefaultRmpMax of 3000 gives 3000 ×
            // 500 / 100 / 100 = 150.
            return GetDefaultRmpMax() * Register.Get("ApplConfig.RampTimeUp") / 100 / 100;
        }

        [ParameterMapping("RampUpTime", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.RampTimeUp", ItemProperty.ReadOnly)]
        public double MapParameter_RampUpTime_ReadOnly()
        {
            // Unlike the load and start-interval parameters, only the register's read-only flag is
            // consulted; its Active state plays no part.
            return Register.ReadOnly("ApplConfig.RampTimeUp") ? 1 : 0;
        }

        #endregion

        #region RampDownTime

        /// <summary>
        /// Same layout as RampUpTime, against ApplConfig.RampTimeDown.
        /// </summary>
        [ParameterMapping("RampDownTime", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinimumValue, ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.RampTimeDown", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.RampTimeDown", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MinimumValue, "ApplConfig.RampTimeDown", ItemProperty.MinimumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.Value, "ApplConfig.RampTimeDown", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.MaximumValue, "ApplConfig.RampTimeDown", ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.DefaultValue, "ApplConfig.RampTimeDown", ItemProperty.DefaultValue)]
        public double MapParameter_RampDownTime_Value()
        {
            // Identical scaling to ramp-up: GetDefaultRmpMax times the register, divided by 10000.
            return GetDefaultRmpMax() * Register.Get("ApplConfig.RampTimeDown") / 100 / 100;
        }

        [ParameterMapping("RampDownTime", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.RampTimeDown", ItemProperty.ReadOnly)]
        public double MapParameter_RampDownTime_ReadOnly()
        {
            // Read-only follows the register flag alone.
            return Register.ReadOnly("ApplConfig.RampTimeDown") ? 1 : 0;
        }

        #endregion

        #region CRRange1Start

        /// <summary>
        /// Value, UserValue and DefaultValue of CRRange1Start come from ApplConfig.Bypass1Low.
        /// </summary>
        [ParameterMapping("CRRange1Start", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.Bypass1Low", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.Bypass1Low", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.DefaultValue, "ApplConfig.Bypass1Low", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.Value, "ApplConfig.Bypass1Low", ItemProperty.Value)]
        public double MapParameter_CRRange1Start_Value()
        {
            // Expresses the bypass register as a percent of GetDefaultRmpMax, the inverse
            // direction of the ramp scaling; a register value of 900 with a GetDefaultRmpMax of
            // 3000 gives 100 × 900 / 3000 = 30.
            return 100 * Register.Get("ApplConfig.Bypass1Low") / GetDefaultRmpMax();
        }

        [ParameterMapping("CRRange1Start", ItemProperty.MinimumValue)]
        public double MapParameter_CRRange1Start_MinValue()
        {
            // Fixed lower bound with no dependencies.
            return 0;
        }

        /// <summary>
        /// The dependency category is Value, not Limit, because the bound is read from another
        /// parameter rather than a register.
        /// </summary>
        [ParameterMapping("CRRange1Start", ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MaximumValue, "CRRange1End", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MaximumValue, "CRRange1End", ItemProperty.UserValue)]
        public double MapParameter_CRRange1Start_MaxValue()
        {
            // Caps the start at 100 and at the range end's user or actual value, so the start
            // can't exceed the end; CRRange1End's lower bound reads this parameter back the same
            // way.
            return MappingLibrary.MostRestrictiveMax(100, Parameter.GetUserOrActual("CRRange1End"));
        }

        /// <summary>
        /// One method answers both ReadOnly and ActiveAccess, paired with the matching properties
        /// of ApplConfig.Bypass1Low.
        /// </summary>
        [ParameterMapping("CRRange1Start", ItemProperty.ReadOnly, ItemProperty.ActiveAccess)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ActiveAccess, "ApplConfig.Bypass1Low", ItemProperty.ActiveAccess)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.Bypass1Low", ItemProperty.ReadOnly)]
        public double MapParameter_CRRange1Start_ReadOnly()
        {
            return Register.Get("ApplConfig.Bypass1Low");
        }

        #endregion

        #region CRRange1End

        /// <summary>
        /// CRRange1End mirrors CRRange1Start, using ApplConfig.Bypass1High.
        /// </summary>
        [ParameterMapping("CRRange1End", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.Bypass1High", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.Bypass1High", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.DefaultValue, "ApplConfig.Bypass1High", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.Value, "ApplConfig.Bypass1High", ItemProperty.Value)]
        public double MapParameter_CRRange1End_Value()
        {
            // Same percent-of-GetDefaultRmpMax conversion as the range start.
            return 100 * Register.Get("ApplConfig.Bypass1High") / GetDefaultRmpMax();
        }

        /// <summary>
        /// Lower bound depends on the CRRange1Start parameter, which closes the cross-link with the
        /// start's upper bound.
        /// </summary>
        [ParameterMapping("CRRange1End", ItemProperty.MinimumValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MinimumValue, "CRRange1Start", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MinimumValue, "CRRange1Start", ItemProperty.UserValue)]
        public double MapParameter_CRRange1End_MinValue()
        {
            // The start's user or actual value is combined with 0 through MostRestrictiveMin.
            return MappingLibrary.MostRestrictiveMin(0, Parameter.GetUserOrActual("CRRange1Start"));
        }

        [ParameterMapping("CRRange1End", ItemProperty.MaximumValue)]
        public double MapParameter_CRRange1End_MaxValue()
        {
            // Fixed upper bound, matching the 100 that caps CRRange1Start.
            return 100;
        }

        /// <summary>
        /// ReadOnly and ActiveAccess handled together, tied to ApplConfig.Bypass1High.
        /// </summary>
        [ParameterMapping("CRRange1End", ItemProperty.ReadOnly, ItemProperty.ActiveAccess)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ActiveAccess, "ApplConfig.Bypass1High", ItemProperty.ActiveAccess)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.Bypass1High", ItemProperty.ReadOnly)]
        public double MapParameter_CRRange1End_ReadOnly()
        {
            return Register.Get("ApplConfig.Bypass1High");
        }

        #endregion

        #region CRRange2Start

        /// <summary>
        /// Second bypass range start, same pattern as range 1 but read from ApplConfig.Bypass2Low.
        /// </summary>
        [ParameterMapping("CRRange2Start", ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.Bypass2Low", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.UserValue, "ApplConfig.Bypass2Low", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.Value, "ApplConfig.Bypass2Low", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.DefaultValue, "ApplConfig.Bypass2Low", ItemProperty.DefaultValue)]
        public double MapParameter_CRRange2Start_Value()
        {
            // Percent of GetDefaultRmpMax, as for range 1.
            return 100 * Register.Get("ApplConfig.Bypass2Low") / GetDefaultRmpMax();
        }

        [ParameterMapping("CRRange2Start", ItemProperty.MinimumValue)]
        public double MapParameter_CRRange2Start_MinValue()
        {
            // Fixed lower bound with no dependencies.
            return 0;
        }

        [ParameterMapping("CRRange2Start", ItemProperty.MaximumValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MaximumValue, "CRRange2End", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MaximumValue, "CRRange2End", ItemProperty.UserValue)]
        public double MapParameter_CRRange2Start_MaxValue()
        {
            // Bounded by 100 and by the CRRange2End parameter's user or actual value.
            return MappingLibrary.MostRestrictiveMax(100, Parameter.GetUserOrActual("CRRange2End"));
        }

        /// <summary>
        /// ReadOnly and ActiveAccess of CRRange2Start both come from this one method, tied to the
        /// matching properties of ApplConfig.Bypass2Low.
        /// </summary>
        [ParameterMapping("CRRange2Start", ItemProperty.ReadOnly, ItemProperty.ActiveAccess)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ActiveAccess, "ApplConfig.Bypass2Low", ItemProperty.ActiveAccess)]
        [MappingDependency(MappingDependencyCategory.Limit, ItemProperty.ReadOnly, "ApplConfig.Bypass2Low", ItemProperty.ReadOnly)]
        public double MapParameter_CRRange2Start_ReadOnly()
        {
            return Register.Get("ApplConfig.Bypass2Low");
        }

        #endregion
    }

}
