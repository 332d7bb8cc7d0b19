namespace Ixnemex.LMC320DALROTIX.Mapping
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Ixnemex.Core.Mapping;
	using Ixnemex.Mapping.Mapping;
	using Ixnemex.Mapping.Models;

	public partial class BEST_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
	{
		/// <summary>
		/// Handles mapping of _USER.Modbus.Address to data model Modbus.Address
		/// </summary>
		[ParameterMapping("_USER.Modbus.Address", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Modbus.Address", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusAddress()
		{
			// Reads the raw `Modbus.Address` register, lets the inherited numeric direct helper
			// shape it, and converts the helper's result to `double`. The string passed to
			// `Register.Get` is the same as the one in `MappingRegisterDependency`, so a rename
			// has to change both.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Address")));
		}

		/// <summary>
		/// Handles mapping of _USER.Defrost.Mode to data model Defrost.Mode
		/// </summary>
		[ParameterMapping("_USER.Defrost.Mode", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Defrost.Mode", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDefrostMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Defrost.Mode")));
		}

		/// <summary>
		/// Handles mapping of _USER.CprControl.CprMode to data model CprControl.CprMode
		/// </summary>
		[ParameterMapping("_USER.CprControl.CprMode", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CprControl.CprMode", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCprMode()
		{
			// `CprControl.CprMode` goes through the same direct numeric path. No code here checks
			// that the value is a valid mode; it is only converted to `double`.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CprControl.CprMode")));
		}

		/// <summary>
		/// Handles mapping of _USER.EEVCtrl.OnOff to data model EEVCtrl.OnOff
		/// </summary>
		[ParameterMapping("_USER.EEVCtrl.OnOff", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("EEVCtrl.OnOff", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEevOnOff()
		{
			// `EEVCtrl.OnOff` is read and returned as a number through the direct helper, not as a
			// boolean, so callers see whatever numeric value the helper produces.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.OnOff")));
		}

		/// <summary>
		/// Handles mapping of _USER.Heating.Source2 to data model Heating.Source
		/// </summary>
		[ParameterMapping("_USER.Heating.Source2", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Heating.Source", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHeatingSource()
		{
			// The parameter name ends in `Source2` but the register read here is `Heating.Source`,
			// without the suffix. A rename must keep the `ParameterMapping` name, the dependency
			// attribute and this string consistent, each on its own side. The same register is
			// also read as an actual value by `MapHeatSetpointControlActive`.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.Source")));
		}

		/// <summary>
		/// Handles mapping of _USER.HotWater.Source2 to data model HotWater.Source
		/// </summary>
		[ParameterMapping("_USER.HotWater.Source2", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("HotWater.Source", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHotWaterSource()
		{
			// Like the heating mapping above, the `_USER.HotWater.Source2` parameter is fed from
			// the register `HotWater.Source`, which has no suffix.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.Source")));
		}

		/// <summary>
		/// Handles mapping of _USER.CprControl.Cpr1Cap to data model CprControl.Cpr1Cap
		/// </summary>
		[ParameterMapping("_USER.CprControl.Cpr1Cap", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CprControl.Cpr1Cap", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCpr1Capacity()
		{
			// Compressor 1 capacity is mapped on its own from `CprControl.Cpr1Cap`. Nothing here
			// combines it with compressor 2.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CprControl.Cpr1Cap")));
		}

		/// <summary>
		/// Handles mapping of _USER.CprControl.Cpr2Cap to data model CprControl.Cpr2Cap
		/// </summary>
		[ParameterMapping("_USER.CprControl.Cpr2Cap", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CprControl.Cpr2Cap", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCpr2Capacity()
		{
			// Mirrors the compressor 1 mapping, with only the register string changed to
			// `CprControl.Cpr2Cap`. Adding a further compressor would need a new method with its
			// own attributes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CprControl.Cpr2Cap")));
		}

		/// <summary>
		/// Handles mapping of _USER.Output.HotSidePump to data model Output.HotSidePump
		/// </summary>
		[ParameterMapping("_USER.Output.HotSidePump", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Output.HotSidePump", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHotSidePump()
		{
			// The `Output.HotSidePump` register goes straight through the direct numeric helper.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HotSidePump")));
		}

		/// <summary>
		/// Handles mapping of _USER.Input.LPSwitch to data model Input.LPSwitch
		/// </summary>
		[ParameterMapping("_USER.Input.LPSwitch", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Input.LPSwitch", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapLowPressureSwitch()
		{
			// The `Input.LPSwitch` state is returned as a number via the direct helper; no code
			// here turns it into an alarm or a flag.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.LPSwitch")));
		}

		/// <summary>
		/// Handles mapping of _USER.Input.HPSwitch to data model Input.HPSwitch
		/// </summary>
		[ParameterMapping("_USER.Input.HPSwitch", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Input.HPSwitch", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHighPressureSwitch()
		{
			// Same direct path for `Input.HPSwitch`.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.HPSwitch")));
		}

		/// <summary>
		/// Handles mapping of _USER.Output.ColdPump to data model Output.ColdPump
		/// </summary>
		[ParameterMapping("_USER.Output.ColdPump", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Output.ColdPump", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapColdPump()
		{
			// Same direct path for `Output.ColdPump`.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ColdPump")));
		}

		/// <summary>
		/// Handles mapping of _USER.Input.BPSwitch to data model Input.BPSwitch
		/// </summary>
		[ParameterMapping("_USER.Input.BPSwitch", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Input.BPSwitch", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapBypassSwitch()
		{
			// Same direct path for `Input.BPSwitch`.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.BPSwitch")));
		}

		/// <summary>
		/// Handles mapping of _USER.Input.Tsuc to data model Input.Tsuc
		/// </summary>
		[ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Input.Tsuc", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSuctionTemperature()
		{
			// The temperature register `Input.Tsuc` is passed through unchanged by this method.
			// Any scaling or unit handling can happen only inside the helper.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
		}

		/// <summary>
		/// Handles mapping of _USER.Input.Tdis to data model Input.Tdis
		/// </summary>
		[ParameterMapping("_USER.Input.Tdis", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Input.Tdis", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDischargeTemperature()
		{
			// Same direct path for `Input.Tdis`. The method itself applies no range check or
			// offset.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tdis")));
		}

		/// <summary>
		/// Handles mapping of _USER.Input.Tmixing to data model Input.Tmixing
		/// </summary>
		[ParameterMapping("_USER.Input.Tmixing", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Input.Tmixing", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMixingTemperature()
		{
			// Same direct path for `Input.Tmixing`.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tmixing")));
		}

		/// <summary>
		/// Handles mapping of _USER.Output.MixingVolt to data model Output.MixingVolt
		/// </summary>
		[ParameterMapping("_USER.Output.MixingVolt", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.Min, ItemProperty.Max, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Output.MixingVolt", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMixingVoltage()
		{
			// Same direct path for `Output.MixingVolt`. It is the last register-to-parameter
			// mapping before the derived flag below.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MixingVolt")));
		}

		/// <summary>
		/// Handles mapping of _USER.Animate.Heating with user computations
		/// </summary>
		[ParameterMapping("_USER.Animate.Heating", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
		[MappingRegisterDependency("Heating.Source", new ItemProperty[] { ItemProperty.Actual })]
		[MappingRegisterDependency("HeatSPCtrl.Type", new ItemProperty[] { ItemProperty.Actual })]
		public double MapHeatSetpointControlActive()
		{
			// This flag uses `MappingAttrFlags.None` and depends on the Actual property of two
			// registers, not on Value as the direct mappings do. It therefore checks for actual
			// values before reading either one.
			if (!Register.HasActualValue("Heating.Source")
				|| !Register.HasActualValue("HeatSPCtrl.Type"))
			{
				// Returning NaN when either actual value is absent keeps a missing input apart
				// from a computed 0. It also keeps `GetActual` from being called on a register
				// that has no actual value.
				return double.NaN;
			}

			// Fetch values from actual registers
			double heatingWaterSource = Register.GetActual("Heating.Source");
			// Go by the register strings, not the local names: `heatingWaterSource` holds
			// `Heating.Source`, and `heatingSource` holds `HeatSPCtrl.Type`.
			double heatingSource = Register.GetActual("HeatSPCtrl.Type");

			// Both conditions must hold, and the source is compared for exact equality with 3. For
			// example, source 3 with type 5 gives 1. Source 3 with type 4 gives 0, because the
			// comparison is strictly greater than 4. Source 2 with type 7 gives 0, and a
			// fractional source such as 3.0001 never matches.
			if (heatingWaterSource == 3 && heatingSource > 4)
			{
				// A result of 1 marks the combination that the check above accepts.
				return 1;
			}

			// A result of 0 covers every other pair of present actual values, including a type of
			// exactly 4.
			return 0;
		}

		/// <summary>
		/// Handles mapping of Alarm.Count to data model _USER.Alarm.Count
		/// </summary>
		[RegisterMapping("Alarm.Count", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Count", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCount2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Count"), Parameter.DisplayFormat("_USER.Alarm.Count")));
		}

		/// <summary>
		/// Handles mapping of Alarm.CountActive to data model _USER.Alarm.CountActive
		/// </summary>
		[RegisterMapping("Alarm.CountActive", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.CountActive", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCountActive2()
		{
			// Same parameter-to-register path, for the count of active alarms. Value and display
			// format are both read from the same `_USER` name.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.CountActive"), Parameter.DisplayFormat("_USER.Alarm.CountActive")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Level to data model _USER.Alarm.Level
		/// </summary>
		[RegisterMapping("Alarm.Level", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Level", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmLevel2()
		{
			// `Alarm.Level` is written from `_USER.Alarm.Level` through the same helper. This
			// method does not limit the value to any range.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Level"), Parameter.DisplayFormat("_USER.Alarm.Level")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Reset to data model _USER.Alarm.Reset
		/// </summary>
		[RegisterMapping("Alarm.Reset", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Reset", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmReset2()
		{
			// `Alarm.Reset` is produced numerically from the parameter like the other alarm
			// registers. No reset logic runs in this method.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Reset"), Parameter.DisplayFormat("_USER.Alarm.Reset")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Code1 to data model _USER.Alarm.Code1
		/// </summary>
		[RegisterMapping("Alarm.Code1", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Code1", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCode12()
		{
			// Alarm code slot 1. Each slot from 1 to 6 has its own method, and the same number
			// appears in the register, the parameter and the method name.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code1"), Parameter.DisplayFormat("_USER.Alarm.Code1")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Code2 to data model _USER.Alarm.Code2
		/// </summary>
		[RegisterMapping("Alarm.Code2", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Code2", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCode22()
		{
			// Alarm code slot 2, with the same value-plus-format path as slot 1.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code2"), Parameter.DisplayFormat("_USER.Alarm.Code2")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Code3 to data model _USER.Alarm.Code3
		/// </summary>
		[RegisterMapping("Alarm.Code3", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Code3", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCode32()
		{
			// Alarm code slot 3, identical except for the slot number in the strings.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code3"), Parameter.DisplayFormat("_USER.Alarm.Code3")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Code4 to data model _USER.Alarm.Code4
		/// </summary>
		[RegisterMapping("Alarm.Code4", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Code4", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCode42()
		{
			// Alarm code slot 4, with the same path.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code4"), Parameter.DisplayFormat("_USER.Alarm.Code4")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Code5 to data model _USER.Alarm.Code5
		/// </summary>
		[RegisterMapping("Alarm.Code5", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Code5", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCode52()
		{
			// Alarm code slot 5, with the same path.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code5"), Parameter.DisplayFormat("_USER.Alarm.Code5")));
		}

		/// <summary>
		/// Handles mapping of Alarm.Code6 to data model _USER.Alarm.Code6
		/// </summary>
		[RegisterMapping("Alarm.Code6", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Alarm.Code6", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmCode62()
		{
			// Alarm code slot 6, the last slot. A seventh code would need a new method with its
			// own attributes.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code6"), Parameter.DisplayFormat("_USER.Alarm.Code6")));
		}

		/// <summary>
		/// Handles mapping of Time.Year to data model _USER.Time.Year
		/// </summary>
		[RegisterMapping("Time.Year", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Time.Year", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimeYear2()
		{
			// The year is built from `_USER.Time.Year` and its display format. Each time field is
			// mapped separately, and nothing here checks that the fields form a valid date.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Year"), Parameter.DisplayFormat("_USER.Time.Year")));
		}

		/// <summary>
		/// Handles mapping of Time.Month to data model _USER.Time.Month
		/// </summary>
		[RegisterMapping("Time.Month", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Time.Month", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimeMonth2()
		{
			// The month is mapped alone from its parameter. This method does not check that the
			// value falls within 1 to 12.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Month"), Parameter.DisplayFormat("_USER.Time.Month")));
		}

		/// <summary>
		/// Handles mapping of Time.Day to data model _USER.Time.Day
		/// </summary>
		[RegisterMapping("Time.Day", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Time.Day", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimeDay2()
		{
			// The day is mapped alone, with no check against the month or year above.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Day"), Parameter.DisplayFormat("_USER.Time.Day")));
		}

		/// <summary>
		/// Handles mapping of Time.Hour to data model _USER.Time.Hour
		/// </summary>
		[RegisterMapping("Time.Hour", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Time.Hour", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimeHour2()
		{
			// The hour goes through the same value-plus-format helper. No 0 to 23 range is
			// enforced here.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Hour"), Parameter.DisplayFormat("_USER.Time.Hour")));
		}

		/// <summary>
		/// Handles mapping of Time.Minute to data model _USER.Time.Minute
		/// </summary>
		[RegisterMapping("Time.Minute", MappingAttrFlags.Direct)]
		[MappingParameterDependency("_USER.Time.Minute", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimeMinute2()
		{
			// The minute is the last time field and uses the same helper. No 0 to 59 range is
			// enforced in this method.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Minute"), Parameter.DisplayFormat("_USER.Time.Minute")));
		}
	}
}
