namespace Ixnemex.LFC100.Mapping
{
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Core.Managers;
    // using Ixnemex.LFC.Mapping;
    // using Ixnemex.LFC100.Console.Mapping;
    // using Ixnemex.LFC100.DataFoundation.DataBoundary;
    // using Ixnemex.LFC100.DataFoundation.Managers;
	// using Ixnemex.Device.Register.Data;
	// using Ixnemex.LFC.Mapping.Framework.Register;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
		/// <summary>
		/// Exposes parameter "MotorCurrent", which reads the differently named register
		/// FC_Status.OutCurrent. Like every mapping here, it is flagged ReadOnly and lists seven
		/// item properties. PhysicalUnit is not in that list and is tied to the register dependency
		/// instead.
		/// </summary>
		[ParameterMapping("MotorCurrent", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FC_Status.OutCurrent", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMotorCurrent()
		{
			// Calls run from the inside out: fetch the register, map it with the direct numeric
			// helper, then convert to double. The path string must match the
			// MappingRegisterDependency above exactly.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.OutCurrent")));
		}

		/// <summary>
		/// Exposes "MotorVoltage" from FC_Status.OutVoltage. The parameter name and the register
		/// name differ, so a search for one will not find the other.
		/// </summary>
		[ParameterMapping("MotorVoltage", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FC_Status.OutVoltage", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMotorVoltage()
		{
			// Same three-step chain as MapMotorCurrent, with only the register path changed.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.OutVoltage")));
		}

		/// <summary>
		/// Exposes "OilTemp" from a register in the CompStatus group rather than FC_Status. This
		/// shows that one method may draw on any register group.
		/// </summary>
		[ParameterMapping("OilTemp", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("CompStatus.TempOil", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapOilTemp()
		{
			// If the register path here is edited, the attribute above must get the same string,
			// because the compiler does not check that the two literals match.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompStatus.TempOil")));
		}

		/// <summary>
		/// Exposes "OutputPower" from FC_Status.OutputPower. This is the first mapping in the file
		/// whose parameter name matches the register's field name.
		/// </summary>
		[ParameterMapping("OutputPower", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FC_Status.OutputPower", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapOutputPower()
		{
			// Returns the mapped output power as a double, with no scaling applied in this method
			// itself.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.OutputPower")));
		}

		/// <summary>
		/// Exposes "PowerBoardTemp" from HW_Status.TempPIB. The register name is used exactly as
		/// written.
		/// </summary>
		[ParameterMapping("PowerBoardTemp", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("HW_Status.TempPIB", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapPowerBoardTemp()
		{
			// Reads HW_Status.TempPIB through the shared numeric helper.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HW_Status.TempPIB")));
		}

		/// <summary>
		/// Exposes "PowerModuleTemp" from HW_Status.TempPwrMod, the second of two HW_Status
		/// mappings in this file.
		/// </summary>
		[ParameterMapping("PowerModuleTemp", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("HW_Status.TempPwrMod", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapPowerModuleTemp()
		{
			// Reads HW_Status.TempPwrMod through the same chain as the other temperature readings.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HW_Status.TempPwrMod")));
		}

		/// <summary>
		/// Here the parameter name and the register path are the same string,
		/// "SerialCtlCfg.SerCtrlSrc". From this mapping to the end of the file, every parameter
		/// name equals its register path.
		/// </summary>
		[ParameterMapping("SerialCtlCfg.SerCtrlSrc", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("SerialCtlCfg.SerCtrlSrc", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSerialControlSource()
		{
			// The method name MapSerialControlSource appears in no attribute string, so renaming
			// the method does not change the mapping metadata.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerialCtlCfg.SerCtrlSrc")));
		}

		/// <summary>
		/// Exposes "Time" from DateAndTime.Time. The C# method is named MapClockTime, so the method
		/// name and the parameter name differ.
		/// </summary>
		[ParameterMapping("Time", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("DateAndTime.Time", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapClockTime()
		{
			// The clock value comes back as a double like every other mapping, so any split into
			// time fields happens outside this method.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Time")));
		}

		/// <summary>
		/// Exposes the TimedRsetCfg.Enabled setting as a read-only parameter, even though it sits
		/// in a configuration group.
		/// </summary>
		[ParameterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("TimedRsetCfg.Enabled", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTimedResetEnabled()
		{
			// An enable setting is still returned as a double, not a bool, so callers compare the
			// value numerically.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Enabled")));
		}

		/// <summary>
		/// Exposes TimedRsetCfg.Interval, the second setting of the TimedRsetCfg group, with the
		/// same ReadOnly flag and property list as its neighbour.
		/// </summary>
		[ParameterMapping("TimedRsetCfg.Interval", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("TimedRsetCfg.Interval", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTimedResetInterval()
		{
			// Returns the interval exactly as the helper maps it. Any unit is carried by the
			// PhysicalUnit dependency, not by this code.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Interval")));
		}

		/// <summary>
		/// The fault log is exposed as nine numbered slots, FaultLog1 to FaultLog9. Each slot has
		/// one AlarmCode mapping and one FaultCount mapping, which gives eighteen methods.
		/// </summary>
		[ParameterMapping("FaultLog1.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog1.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog1AlarmCode()
		{
			// To add or renumber a slot, change the parameter name, the register dependency, this
			// Get path and the method name together.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog1.AlarmCode")));
		}

		/// <summary>
		/// Exposes the FaultCount of slot 1. It reads a separate register from the slot's
		/// AlarmCode, so the two values are fetched independently.
		/// </summary>
		[ParameterMapping("FaultLog1.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog1.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog1FaultCount()
		{
			// Returns slot 1's count as a double through the same helper as the alarm code.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog1.FaultCount")));
		}

		/// <summary>
		/// Exposes the AlarmCode of slot 2, following the slot 1 pattern with only the digit
		/// changed.
		/// </summary>
		[ParameterMapping("FaultLog2.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog2.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog2AlarmCode()
		{
			// The slot digit appears four times per method, in the parameter, the dependency, this
			// path and the method name.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog2.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 2's FaultCount.
		/// </summary>
		[ParameterMapping("FaultLog2.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog2.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog2FaultCount()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog2.FaultCount")));
		}

		/// <summary>
		/// Exposes slot 3's AlarmCode.
		/// </summary>
		[ParameterMapping("FaultLog3.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog3.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog3AlarmCode()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog3.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 3's FaultCount.
		/// </summary>
		[ParameterMapping("FaultLog3.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog3.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog3FaultCount()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog3.FaultCount")));
		}

		/// <summary>
		/// Exposes slot 4's AlarmCode.
		/// </summary>
		[ParameterMapping("FaultLog4.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog4.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog4AlarmCode()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog4.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 4's FaultCount.
		/// </summary>
		[ParameterMapping("FaultLog4.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog4.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog4FaultCount()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog4.FaultCount")));
		}

		/// <summary>
		/// Exposes slot 5's AlarmCode.
		/// </summary>
		[ParameterMapping("FaultLog5.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog5.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog5AlarmCode()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog5.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 5's FaultCount.
		/// </summary>
		[ParameterMapping("FaultLog5.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog5.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog5FaultCount()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog5.FaultCount")));
		}

		/// <summary>
		/// Exposes slot 6's AlarmCode.
		/// </summary>
		[ParameterMapping("FaultLog6.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog6.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog6AlarmCode()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog6.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 6's FaultCount.
		/// </summary>
		[ParameterMapping("FaultLog6.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog6.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog6FaultCount()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog6.FaultCount")));
		}

		/// <summary>
		/// Exposes slot 7's AlarmCode.
		/// </summary>
		[ParameterMapping("FaultLog7.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog7.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog7AlarmCode()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog7.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 7's FaultCount.
		/// </summary>
		[ParameterMapping("FaultLog7.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog7.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog7FaultCount()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog7.FaultCount")));
		}

		/// <summary>
		/// Exposes slot 8's AlarmCode.
		/// </summary>
		[ParameterMapping("FaultLog8.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog8.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog8AlarmCode()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog8.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 8's FaultCount.
		/// </summary>
		[ParameterMapping("FaultLog8.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog8.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog8FaultCount()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog8.FaultCount")));
		}

		/// <summary>
		/// Exposes slot 9's AlarmCode, the highest slot mapped here. No FaultLog10 mapping exists
		/// in this class.
		/// </summary>
		[ParameterMapping("FaultLog9.AlarmCode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog9.AlarmCode", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog9AlarmCode()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog9.AlarmCode")));
		}

		/// <summary>
		/// Exposes slot 9's FaultCount, the last mapping in this part of the class.
		/// </summary>
		[ParameterMapping("FaultLog9.FaultCount", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.AccessLevel })]
		[MappingRegisterDependency("FaultLog9.FaultCount", ItemProperty.PhysicalUnit)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFaultLog9FaultCount()
		{
			// This path must match the "FaultLog9.FaultCount" dependency string above.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog9.FaultCount")));
		}
    }
}
