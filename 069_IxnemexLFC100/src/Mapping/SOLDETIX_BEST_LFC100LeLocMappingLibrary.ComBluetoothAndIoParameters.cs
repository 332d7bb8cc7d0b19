// using Ixnemex.Core.Interface;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Exceptions;
// using Ixnemex.Core.BitTools;

namespace Ixnemex.LFC100.Mapping
{
	public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
	{
		#region Public Methods (34) 

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("FaultLog10.AlarmCode", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("FaultLog10.AlarmCode", ItemProperty.Value)]
		public double MapFaultAlarmCode()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("FaultLog10.AlarmCode")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("FaultLog10.FaultCount", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("FaultLog10.FaultCount", ItemProperty.Value)]
		public double MapFaultCount()
		{
			// The FaultLog10 registers map to parameters of the same name, with no prefix added on
			// the parameter side.
			return ToDouble( MapParameterValueNumericDirect(Register.Get("FaultLog10.FaultCount")));
		}

		/// <summary>
		/// The LFC100._USER prefix appears only on the parameter name, not on the register name,
		/// for this method and the next four.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("LFC100._USER.CompStatus.PressSuc", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("CompStatus.PressSuc", ItemProperty.Value)]
		public double MapCompPressureSuction()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("CompStatus.PressSuc")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("LFC100._USER.CompStatus.PressDisc", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("CompStatus.PressDisc", ItemProperty.Value)]
		public double MapCompPressureDischarge()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("CompStatus.PressDisc")));
		}

		/// <summary>
		/// Same direct pattern: the parameter name keeps the register's AI2Pressure suffix
		/// unchanged.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("LFC100._USER.CompStatus.AI2Pressure", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("CompStatus.AI2Pressure", ItemProperty.Value)]
		public double MapCompAI2Pressure()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("CompStatus.AI2Pressure")));
		}

		/// <summary>
		/// The two ApplConfig limits below are mapped one-to-one with no scaling, so any unit
		/// conversion must happen inside MapParameterValueNumericDirect or elsewhere.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("LFC100._USER.ApplConfig.SucPresLow", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("ApplConfig.SucPresLow", ItemProperty.Value)]
		public double MapApplSuctionPresLow()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("ApplConfig.SucPresLow")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("LFC100._USER.ApplConfig.DisPresHigh", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("ApplConfig.DisPresHigh", ItemProperty.Value)]
		public double MapApplDischargePresHigh()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("ApplConfig.DisPresHigh")));
		}

		/// <summary>
		/// From here through MapSwVersion, the _MODBUSDOC prefix likewise sits only on the
		/// parameter names; the registers are FC_Status, COM_Config and VerInfoSW.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("FC_Status.StatusCmd", ItemProperty.Value)]
		public double MapFcStatusCmd()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("FC_Status.StatusCmd")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("FC_Status.StatusState", ItemProperty.Value)]
		public double MapFcStatusState()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("FC_Status.StatusState")));
		}

		/// <summary>
		/// Cmd, CmdReply, CfgStatus and ErrorCode each map to their own parameter, so every one is
		/// refreshed only when its own register changes.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_MODBUSDOC.COM_Config.Cmd", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("COM_Config.Cmd", ItemProperty.Value)]
		public double MapComConfigCmd()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("COM_Config.Cmd")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_MODBUSDOC.COM_Config.CmdReply", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("COM_Config.CmdReply", ItemProperty.Value)]
		public double MapComConfigCmdReply()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("COM_Config.CmdReply")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_MODBUSDOC.COM_Config.CfgStatus", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("COM_Config.CfgStatus", ItemProperty.Value)]
		public double MapComConfigCfgStatus()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("COM_Config.CfgStatus")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_MODBUSDOC.COM_Config.ErrorCode", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("COM_Config.ErrorCode", ItemProperty.Value)]
		public double MapComConfigErrorCode()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("COM_Config.ErrorCode")));
		}

		/// <summary>
		/// The software version comes through the same numeric path, so it is returned as a single
		/// double rather than as text.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_MODBUSDOC.VerInfoSW.SW_Version", MappingAttrFlags.Direct, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Value)]
		public double MapSwVersion()
		{
			return ToDouble( MapParameterValueNumericDirect(Register.Get("VerInfoSW.SW_Version")));
		}

		[ParameterMapping("CprOpTimeH_Formatted", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("OperatioData.MotorOprHrs", ItemProperty.Value)]
		public double MapMotorOperatingHours()
		{
			return ToDouble( Register.Get("OperatioData.MotorOprHrs"));
		}

		[ParameterMapping("FCOpTimeH_Formatted", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("OperatioData.FC_OprHrs", ItemProperty.Value)]
		public double MapFcOperatingHours()
		{
			return ToDouble( Register.Get("OperatioData.FC_OprHrs"));
		}

		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingNoDependency]
		public double MapBtPasswordUnavailable()
		{
			return ToDouble( double.NaN);
		}

		[MappingRegisterDependency("Bluetooth.Password", ItemProperty.Value)]
		[MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.Value, ItemProperty.Active)]
		public double MapBtPasswordEffective()
		{
			// This picks PasswordSet whenever that register is active and otherwise falls back to
			// Password. PasswordSet is also declared as an Active dependency because a change in
			// its activity switches which register is read. The method carries no ParameterMapping
			// attribute.
			return ToDouble( Register.Active("Bluetooth.PasswordSet") ? Register.Get("Bluetooth.PasswordSet") : Register.Get("Bluetooth.Password"));
		}

		/// <summary>
		/// Visibility of BTPassword hinges on FuncShowBluetooth, whose own Visible property
		/// MapBtEnabledFlag computes, so that result feeds this one.
		/// </summary>
		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.Visible)]
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Actual, ItemProperty.User)]
		[MappingParameterDependency("FuncShowBluetooth", ItemProperty.Visible)]
		public double MapBtPasswordShown()
		{
			// Both conditions must hold, and the Enable value must be exactly 1.0. Example: if the
			// user-or-actual Enable value is 2, MapBtEnabledFlag still reports FuncShowBluetooth
			// visible, but this comparison fails and BTPassword stays hidden.
			return ToDouble( Parameter.Visible("FuncShowBluetooth") && Register.GetUserOrActual("Bluetooth.Enable") == 1.0);
		}

		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.Enabled)]
		[MappingConnectionDependency()]
		public double MapBtPasswordLocked()
		{
			// BTPassword is editable when there is no connection or the connection is a direct
			// cable; any other connected state disables it.
			return ToDouble( !Property.IsConnected || Property.IsConnectedCableDirect);
		}

		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Bluetooth.Password", ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.ReadOnly, ItemProperty.Active)]
		[MappingConnectionDependency()]
		public double MapBtPasswordReadOnly()
		{
			// ReadOnly is true when connected other than by direct cable, which is the inverse of
			// the lock above. Otherwise it takes the read-only flag of the register
			// MapBtPasswordEffective would pick: PasswordSet when active, Password otherwise. The
			// single | evaluates both sides on every call, so the register query runs even when
			// the connection term is already true.
			return MappingLibrary.BooleanDouble( (Property.IsConnected && !Property.IsConnectedCableDirect) | ( Register.Active("Bluetooth.PasswordSet") ? Register.ReadOnly("Bluetooth.PasswordSet") : Register.ReadOnly("Bluetooth.Password")));
		}

		[ParameterMapping("FuncShowBluetooth", MappingAttrFlags.None, null, ItemProperty.Visible)]
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Actual, ItemProperty.Active)]
		public double MapBtEnabledFlag()
		{
			bool isShown = false;
			// The && chain short-circuits: an inactive register, or one with no actual value,
			// leaves isShown false before GetActual is called. Any nonzero actual value counts as
			// enabled, not only 1.
			if (Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") != 0)
			{
				isShown = true;
			}
			return MappingLibrary.BooleanDouble( isShown);
		}

		[ParameterMapping("IO_Status_DigInput1", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.Value)]
		public double MapDigInput1()
		{
			// All digital-input mappers decode one bit of the same IO_Status.DigInputs register,
			// so changing that register refreshes all of them.
			double registerValue = Register.Get("IO_Status.DigInputs");
			// The NaN check must come before the cast, because converting NaN to uint in C# gives
			// an unspecified value and a missing register could otherwise read as a set bit.
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Input N sits at bit N-1, and the uint cast truncates any fraction first. Example:
			// DigInputs 37 (binary 100101) gives input1 = 1, input2 = 0, input3 = 1, input4 = 0,
			// input6 = 1 and input7 = 0.
			return( ((uint)registerValue >> 0) & 1);
		}

		[ParameterMapping("IO_Status_DigInput2", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.Value)]
		public double MapDigInput2()
		{
			double registerValue = Register.Get("IO_Status.DigInputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Shift 1 selects bit 1, which is 0 for the value 37.
			return( ((uint)registerValue >> 1) & 1);
		}

		[ParameterMapping("IO_Status_DigInput3", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.Value)]
		public double MapDigInput3()
		{
			double registerValue = Register.Get("IO_Status.DigInputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Shift 2 selects bit 2, which is 1 for the value 37.
			return( ((uint)registerValue >> 2) & 1);
		}

		[ParameterMapping("IO_Status_DigInput4", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.Value)]
		public double MapDigInput4()
		{
			double registerValue = Register.Get("IO_Status.DigInputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Shift 3 selects bit 3, which is 0 for the value 37.
			return( ((uint)registerValue >> 3) & 1);
		}

		/// <summary>
		/// This serves only the Visible property of IO_Status_DigInput4; its Actual value still
		/// comes from MapDigInput4.
		/// </summary>
		[ParameterMapping("IO_Status_DigInput4", MappingAttrFlags.None, null, ItemProperty.Visible)]
		[MappingParameterDependency("LFC_has_STO", ItemProperty.Actual)]
		public double MapStoPresent()
		{
			// Only an actual value of exactly 1 shows the input. Any other value, including NaN
			// (since NaN == 1 is false), hides it.
			return ToDouble( Parameter.GetActual("LFC_has_STO") == 1);
		}

		[ParameterMapping("IO_Status_DigInput6", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.Value)]
		public double MapDigInput6()
		{
			double registerValue = Register.Get("IO_Status.DigInputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Input 6 reads bit 5, which keeps the bit N-1 rule; for the value 37 this gives 1.
			return( ((uint)registerValue >> 5) & 1);
		}

		[ParameterMapping("IO_Status_DigInput7", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.Value)]
		public double MapDigInput7()
		{
			double registerValue = Register.Get("IO_Status.DigInputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Input 7 reads bit 6, which is 0 for the value 37.
			return( ((uint)registerValue >> 6) & 1);
		}

		[ParameterMapping("IO_Status_DigOutput1", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
		public double MapDigOutput12()
		{
			// The outputs follow the same rule on IO_Status.DigOutputs: output N sits at bit N-1
			// and NaN is passed through unchanged.
			double registerValue = Register.Get("IO_Status.DigOutputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// The outer uint cast changes nothing, because the shift already yields a uint.
			// Example: DigOutputs 18 (binary 10010) gives output1 = 0 here, output2 = 1 and
			// output5 = 1.
			return( (uint)((uint)registerValue >> 0) & 1);
		}

		[ParameterMapping("IO_Status_DigOutput2", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
		public double MapDigOutput22()
		{
			double registerValue = Register.Get("IO_Status.DigOutputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Shift 1 selects bit 1, which is 1 for the value 18.
			return( (uint)((uint)registerValue >> 1) & 1);
		}

		[ParameterMapping("IO_Status_DigOutput3", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
		public double MapDigOutput3()
		{
			double registerValue = Register.Get("IO_Status.DigOutputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Shift 2 selects bit 2, which is 0 for the value 18.
			return( (uint)((uint)registerValue >> 2) & 1);
		}

		[ParameterMapping("IO_Status_DigOutput4", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
		public double MapDigOutput4()
		{
			double registerValue = Register.Get("IO_Status.DigOutputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Shift 3 selects bit 3, which is 0 for the value 18.
			return( (uint)((uint)registerValue >> 3) & 1);
		}

		[ParameterMapping("IO_Status_DigOutput5", MappingAttrFlags.None, null, ItemProperty.Actual)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
		public double MapDigOutput5()
		{
			double registerValue = Register.Get("IO_Status.DigOutputs");
			if( double.IsNaN( registerValue))
				return double.NaN;
			// Shift 4 selects bit 4, which is 1 for the value 18, so output 5 reads as set.
			return( (uint)((uint)registerValue >> 4) & 1);
		}

		#endregion Public Methods 
	}
}
