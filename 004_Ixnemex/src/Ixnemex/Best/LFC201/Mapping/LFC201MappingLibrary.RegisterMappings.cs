/*
 * Translates values in both directions between two keyed stores of the base mapping library:
 * methods tagged with ParameterMappingAttribute return a named parameter's value read from
 * base.Register, and methods tagged with RegisterMappingAttribute return a named register's value
 * computed from base.Parameter. Each MappingDependencyAttribute names the item a mapping reads and
 * pairs a source property with a target property, so the dependencies are declared next to the
 * read itself. Most mappings copy a value unchanged. The ramp and bypass registers are scaled with
 * GetDefaultRmpMax, the speed limits go through PercentToRpm, and date and time go through
 * MapRegisterTo_FORM_DDMMYY and MapRegisterTo_FORM_HHMMSS. None of these methods keeps state
 * between calls.
 */
namespace Ixnemex.Best.LFC201.Mapping
{
	public partial class LFC201MappingLibrary : Ixnemex.Mapping.Mapping.MappingLibrary
	{
		/// <summary>
		/// Each of the five parameter mappings uses dependency category 1 and the same eight
		/// property pairs: seven identity pairs (1, 2, 4, 5, 6, 8 and 3 to 3) plus one extra pair
		/// from source property 3 to target property 2. The order of the attributes differs from
		/// method to method, but the set is the same. If you add a sibling mapping, copy all eight
		/// pairs, including the 3-to-2 one.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("AlarmStatus_8")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)1, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)1)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)8, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)8)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)6, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)6)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)5, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)5)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)4, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)4)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)2, "AlarmStatus.Alarm8", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapParameterAlarmStatus8()
		{
			// The register value is returned as is, with no scaling. The key string must match the
			// item named in this method's dependency attributes; otherwise the declared dependency
			// and the value actually read refer to different registers.
			return base.Register.Get("AlarmStatus.Alarm8");
		}

		/// <summary>
		/// This follows the same pattern as AlarmStatus_8, with the same eight property pairs
		/// listed in a different order. Only the parameter name and the register key change.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("AlarmStatus_9")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)8, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)8)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)5, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)5)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)4, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)4)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)2, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)6, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)6)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)1, "AlarmStatus.Alarm9", (Ixnemex.Core.Mapping.ItemProperty)1)]
		public double MapParameterAlarmStatus9()
		{
			// This returns the raw register value, keyed by the same string as every dependency
			// attribute on this method.
			return base.Register.Get("AlarmStatus.Alarm9");
		}

		/// <summary>
		/// This is the third alarm-status parameter. Its eight dependency pairs match the other two
		/// exactly, including the extra pair from property 3 to property 2.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("AlarmStatus_10")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)4, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)4)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)6, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)6)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)5, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)5)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)2, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)1, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)1)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)8, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)8)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "AlarmStatus.Alarm10", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapParameterAlarmStatus10()
		{
			// No conversion happens here. Whatever double the register store returns for
			// "AlarmStatus.Alarm10" becomes the parameter value.
			return base.Register.Get("AlarmStatus.Alarm10");
		}

		/// <summary>
		/// The parameter and the register it reads from share the name "TimedRsetCfg.Enabled".
		/// MapRegister_TimedRsetCfgEnabled maps the same name in the opposite direction, so the
		/// value passes through unchanged both ways.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("TimedRsetCfg.Enabled")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)8, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)8)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)6, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)6)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)5, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)5)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)4, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)4)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)2, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)1, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)1)]
		public double MapParameter_TimedRsetCfgEnabled()
		{
			// The value is copied straight through. Because MapRegister_TimedRsetCfgEnabled is
			// also a plain copy, writing either side and mapping it back returns the same number.
			return base.Register.Get("TimedRsetCfg.Enabled");
		}

		/// <summary>
		/// Like the Enabled entry, this parameter shares its name with the register it reads, and
		/// MapRegister_TimedRsetCfgInterval performs the reverse copy. Its dependency set is the
		/// usual eight pairs.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("TimedRsetCfg.Interval")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)2, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)5, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)5)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)4, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)4)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)1, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)1)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)6, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)6)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)1, (Ixnemex.Core.Mapping.ItemProperty)8, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)8)]
		public double MapParameter_TimedRsetCfgInterval()
		{
			// The interval is returned in whatever unit the register holds; no unit conversion is
			// applied in either direction.
			return base.Register.Get("TimedRsetCfg.Interval");
		}

		/// <summary>
		/// Register mappings use dependency category 5 and only two property pairs, both from
		/// source property 3 (to 2 and to 3). Every register mapping in this file follows that
		/// shape.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.RampTimeUp")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "RampUpTime", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "RampUpTime", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapRegister_ApplConfig_RampTimeUp()
		{
			// The first factor of 100 is applied to the parameter before the division below. With
			// RampUpTime = 3, f = 300.
			double f = 100 * base.Parameter.Get("RampUpTime");
			// The overall result is 10000 × RampUpTime / GetDefaultRmpMax(). For example,
			// RampUpTime 3 with a GetDefaultRmpMax() of 1500 gives 300 × 100 / 1500 = 20. Because
			// f is a double, the division is floating point: a zero divisor yields infinity, or
			// NaN when the parameter is also 0, rather than throwing.
			return 100 * f / GetDefaultRmpMax();
		}

		/// <summary>
		/// This is the down-ramp counterpart of MapRegister_ApplConfig_RampTimeUp, with identical
		/// scaling and dependencies but reading RampDownTime.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.RampTimeDown")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "RampDownTime", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "RampDownTime", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapRegister_ApplConfig_RampTimeDown()
		{
			// As in the up-ramp mapping, the parameter is multiplied by 100 before the second
			// factor of 100 and the division.
			double f = 100 * base.Parameter.Get("RampDownTime");
			// The result is 10000 × RampDownTime / GetDefaultRmpMax(). For example, RampDownTime
			// 1.5 with a divisor of 1500 gives 150 × 100 / 1500 = 10. A zero divisor gives
			// infinity or NaN, not an exception.
			return 100 * f / GetDefaultRmpMax();
		}

		/// <summary>
		/// The three bypass ranges each have a low and a high register. Each one treats its CRRange
		/// parameter as a percentage of GetDefaultRmpMax().
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.Bypass1Low")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange1Start", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange1Start", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_Bypass1Low()
		{
			// The multiplication happens before the division by 100.0, so the result is a double.
			// For example, a divisor of 1500 and CRRange1Start 20 give 1500 × 20 / 100.0 = 300.
			return GetDefaultRmpMax() * base.Parameter.Get("CRRange1Start") / 100.0;
		}

		/// <summary>
		/// This is the upper bound of the first bypass range. It uses the same percentage scaling
		/// as Bypass1Low, and nothing here checks that the upper bound is at least the lower bound.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.Bypass1High")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange1End", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange1End", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_Bypass1High()
		{
			// For example, CRRange1End 40 with GetDefaultRmpMax() 1500 gives 600.
			return GetDefaultRmpMax() * base.Parameter.Get("CRRange1End") / 100.0;
		}

		/// <summary>
		/// This is the lower bound of the second bypass range, mapped from CRRange2Start.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.Bypass2Low")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange2Start", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange2Start", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_Bypass2Low()
		{
			// This uses the same percentage-of-GetDefaultRmpMax scaling as the other bypass
			// bounds.
			return GetDefaultRmpMax() * base.Parameter.Get("CRRange2Start") / 100.0;
		}

		/// <summary>
		/// This is the upper bound of the second bypass range, mapped from CRRange2End.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.Bypass2High")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange2End", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange2End", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_Bypass2High()
		{
			// The parameter is treated as a percentage of GetDefaultRmpMax(). A value of 100
			// returns GetDefaultRmpMax() itself.
			return GetDefaultRmpMax() * base.Parameter.Get("CRRange2End") / 100.0;
		}

		/// <summary>
		/// This is the lower bound of the third bypass range, mapped from CRRange3Start.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.Bypass3Low")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange3Start", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange3Start", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_Bypass3Low()
		{
			// This is the same scaling as the other bypass bounds. A parameter of 0 gives 0
			// whatever GetDefaultRmpMax() returns.
			return GetDefaultRmpMax() * base.Parameter.Get("CRRange3Start") / 100.0;
		}

		/// <summary>
		/// This is the upper bound of the third bypass range, mapped from CRRange3End.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.Bypass3High")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange3End", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "CRRange3End", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_Bypass3High()
		{
			// This follows the bypass pattern: GetDefaultRmpMax() × CRRange3End / 100.0.
			return GetDefaultRmpMax() * base.Parameter.Get("CRRange3End") / 100.0;
		}

		/// <summary>
		/// The lower speed limit is derived from the MinLoad parameter. It uses PercentToRpm rather
		/// than the inline GetDefaultRmpMax scaling used by the bypass registers.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.SpeedLimLow")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "MinLoad", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "MinLoad", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_SpeedLimLow()
		{
			// PercentToRpm alone determines the register value. Any range handling for MinLoad
			// happens inside it, if it happens at all.
			return PercentToRpm(base.Parameter.Get("MinLoad"));
		}

		/// <summary>
		/// The upper speed limit mirrors SpeedLimLow, reading MaxLoad through the same conversion.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.SpeedLimHigh")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "MaxLoad", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "MaxLoad", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_SpeedLimHigh()
		{
			// Nothing here checks that MaxLoad is at least MinLoad, so the two limits are
			// converted independently.
			return PercentToRpm(base.Parameter.Get("MaxLoad"));
		}

		/// <summary>
		/// The method name differs from the register it maps. Search for the attribute string
		/// "ApplConfig.StartToStart" rather than the method name when tracing this mapping.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ApplConfig.StartToStart")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "StartInterval", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "StartInterval", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_ApplConfig_Strt2StrtMin()
		{
			// StartInterval is copied to the register without scaling.
			return base.Parameter.Get("StartInterval");
		}

		/// <summary>
		/// The Date parameter is converted by MapRegisterTo_FORM_DDMMYY before being stored in the
		/// register, so the register holds that helper's result rather than the raw parameter
		/// value.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DateAndTime.Date")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "Date", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "Date", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_DateAndTime_Date()
		{
			// The whole conversion is delegated to the helper; this method adds only the parameter
			// lookup.
			return MapRegisterTo_FORM_DDMMYY(base.Parameter.Get("Date"));
		}

		/// <summary>
		/// The Time parameter is handled like Date but goes through MapRegisterTo_FORM_HHMMSS. The
		/// order of its two dependency attributes is reversed compared with Date, but the pairs are
		/// the same.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DateAndTime.Time")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "Time", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "Time", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapRegister_DateAndTime_Time()
		{
			// The register value is whatever MapRegisterTo_FORM_HHMMSS returns for the Time
			// parameter.
			return MapRegisterTo_FORM_HHMMSS(base.Parameter.Get("Time"));
		}

		/// <summary>
		/// The serial-control timeout function register takes ModbusCtrlTOFunc unchanged.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("SerialCtlCfg.TimeoutFnct")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusCtrlTOFunc", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusCtrlTOFunc", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_SerialCtlCfg_TimeoutFnct()
		{
			// This is a direct copy, with no validation of which values are allowed.
			return base.Parameter.Get("ModbusCtrlTOFunc");
		}

		/// <summary>
		/// The serial-control timeout time register takes ModbusCtrlTO unchanged.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("SerialCtlCfg.TimeoutTm")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusCtrlTO", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusCtrlTO", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapRegister_SerialCtlCfg_TimeoutTm()
		{
			// The timeout is passed through in the parameter's own unit.
			return base.Parameter.Get("ModbusCtrlTO");
		}

		/// <summary>
		/// This is the reverse of MapParameter_TimedRsetCfgEnabled. Both sides use the same item
		/// name and copy the value unchanged.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("TimedRsetCfg.Enabled")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Enabled", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapRegister_TimedRsetCfgEnabled()
		{
			// This is a plain copy from the parameter store into the register of the same name.
			return base.Parameter.Get("TimedRsetCfg.Enabled");
		}

		/// <summary>
		/// This is the reverse of MapParameter_TimedRsetCfgInterval, using the same name on both
		/// sides.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("TimedRsetCfg.Interval")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "TimedRsetCfg.Interval", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_TimedRsetCfgInterval()
		{
			// This is a plain copy; the interval keeps its unit.
			return base.Parameter.Get("TimedRsetCfg.Interval");
		}

		/// <summary>
		/// The communication address register takes ModbusAddr as is.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM_Config.Address")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusAddr", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusAddr", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_COM_Config_Address()
		{
			// No range check is applied to the address here.
			return base.Parameter.Get("ModbusAddr");
		}

		/// <summary>
		/// The baud-rate register is copied from ModbusBaudRate. Its two dependency attributes are
		/// listed in reverse order compared with the neighbouring entries, but the pairs are the
		/// same.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM_Config.Baudrate")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusBaudRate", (Ixnemex.Core.Mapping.ItemProperty)3)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusBaudRate", (Ixnemex.Core.Mapping.ItemProperty)2)]
		public double MapRegister_COM_Config_Baudrate()
		{
			// The parameter value is returned unchanged.
			return base.Parameter.Get("ModbusBaudRate");
		}

		/// <summary>
		/// The parity register is copied from ModbusParity.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM_Config.Parity")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusParity", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusParity", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_COM_Config_Parity()
		{
			// The value is passed through unchanged, so the parameter and the register must use
			// the same encoding.
			return base.Parameter.Get("ModbusParity");
		}

		/// <summary>
		/// The stop-bits register is copied from ModbusStopBits.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM_Config.StopBits")]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusStopBits", (Ixnemex.Core.Mapping.ItemProperty)2)]
		[Ixnemex.Mapping.Mapping.MappingDependencyAttribute((Ixnemex.Mapping.Mapping.MappingDependencyCategory)5, (Ixnemex.Core.Mapping.ItemProperty)3, "ModbusStopBits", (Ixnemex.Core.Mapping.ItemProperty)3)]
		public double MapRegister_COM_Config_StopBits()
		{
			// The value is passed through unchanged.
			return base.Parameter.Get("ModbusStopBits");
		}
	}
}
