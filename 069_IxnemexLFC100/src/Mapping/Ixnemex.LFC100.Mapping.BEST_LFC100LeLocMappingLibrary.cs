/*
 * Maps controller register values, and a few other parameters and connection state, onto display
 * parameters. Each public method returns one double for the parameter named in its
 * ParameterMapping attribute and the item properties listed there. Its dependency attributes name
 * the registers, parameters, helper method or connection state the method reads. Most methods pass
 * one register's value through unchanged. Others pick single bits out of the digital input and
 * output registers, or combine several sources to set the Bluetooth password parameter's value,
 * visibility, enabled state and read-only state. The methods only read and keep no state between
 * calls, so they can be called in any order.
 */
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Utilities;
using System.Runtime.CompilerServices;
// using Ixnemex.LFC.Mapping;
// using Ixnemex.Datalog.Common.SpecialDatalog;
// using Ixnemex.Datalog.Common.SpecialDatalog.Entries;
using Ixnemex.Mapping.Models;
// using Ixnemex.Shared.Mapping;
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.Common;
using System.ComponentModel;


namespace Ixnemex.LFC100.Mapping
{
	public partial class BEST_LFC100LeLocMappingLibrary: LFC100_MappingLibrary
	{
		/// <summary>
		/// The dependency attributes name the same register and helper that the body reads, so
		/// changing the register name or the helper in the body means changing the matching
		/// attribute as well. The same pattern repeats through SoftwareVersion.
		/// </summary>
		[MappingRegisterDependency("FaultLog10.AlarmCode", ItemProperty.ActualValue)]
		[ParameterMapping("FaultLog10.AlarmCode", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FaultAlarmCode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog10.AlarmCode")));
		}
		[MappingRegisterDependency("FaultLog10.FaultCount", ItemProperty.ActualValue)]
		[ParameterMapping("FaultLog10.FaultCount", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FaultCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog10.FaultCount")));
		}
		/// <summary>
		/// From here on, the mapped parameter name carries a "LFC100._USER." prefix that the
		/// register name does not have, so each pair has to be renamed separately.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.PressSuc", ItemProperty.ActualValue)]
		[ParameterMapping("LFC100._USER.CompStatus.PressSuc", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		public double SuctionPressure()
		{
			return ToDouble(MapParameterValueNumericDirect( Register.Get("CompStatus.PressSuc")));
		}
		[ParameterMapping("LFC100._USER.CompStatus.PressDisc", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.PressDisc", ItemProperty.ActualValue)]
		public double DischargePressure()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.PressDisc")));
		}
		[ParameterMapping("LFC100._USER.CompStatus.AI2Pressure", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.AI2Pressure", ItemProperty.ActualValue)]
		public double AnalogInput2Pressure()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.AI2Pressure")));
		}
		/// <summary>
		/// This threshold maps straight through in the same way as the live pressure readings, with
		/// no comparison against them here.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("ApplConfig.SucPresLow", ItemProperty.ActualValue)]
		[ParameterMapping("LFC100._USER.ApplConfig.SucPresLow", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		public double SuctionPressureLow()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.SucPresLow")));
		}
		[ParameterMapping("LFC100._USER.ApplConfig.DisPresHigh", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("ApplConfig.DisPresHigh", ItemProperty.ActualValue)]
		public double DischargePressureHigh()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.DisPresHigh")));
		}
		/// <summary>
		/// These targets use a "_MODBUSDOC." prefix in front of the register name, unlike the
		/// "LFC100._USER." entries above.
		/// </summary>
		[ParameterMapping("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FC_Status.StatusCmd", ItemProperty.ActualValue)]
		public double FcStatusCommand()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.StatusCmd")));
		}
		[ParameterMapping("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FC_Status.StatusState", ItemProperty.ActualValue)]
		public double FcStatusState()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.StatusState")));
		}
		[ParameterMapping("_MODBUSDOC.COM_Config.Cmd", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("COM_Config.Cmd", ItemProperty.ActualValue)]
		public double ComConfigCommand()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.Cmd")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("COM_Config.CmdReply", ItemProperty.ActualValue)]
		[ParameterMapping("_MODBUSDOC.COM_Config.CmdReply", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		public double ComConfigCommandReply()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.CmdReply")));
		}
		/// <summary>
		/// Configuration status and error code are passed through as plain numbers, and no code in
		/// this class interprets them.
		/// </summary>
		[ParameterMapping("_MODBUSDOC.COM_Config.CfgStatus", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("COM_Config.CfgStatus", ItemProperty.ActualValue)]
		public double ComConfigStatus()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.CfgStatus")));
		}
		[ParameterMapping("_MODBUSDOC.COM_Config.ErrorCode", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("COM_Config.ErrorCode", ItemProperty.ActualValue)]
		public double ComConfigErrorCode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.ErrorCode")));
		}
		/// <summary>
		/// The version goes through the same numeric helper, so the parameter holds a number, not a
		/// text version string.
		/// </summary>
		[ParameterMapping("_MODBUSDOC.VerInfoSW.SW_Version", MappingAttrFlags.CircularReferencing, null, ItemProperty.DisplayValueText, ItemProperty.Value, ItemProperty.UserEditValue, ItemProperty.Uom, ItemProperty.UomIndex, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.ActualValue)]
		public double SoftwareVersion()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.SW_Version")));
		}
		/// <summary>
		/// Unlike the entries above, this maps only the Value property, uses MappingAttrFlags.None
		/// and skips the numeric helper, so the raw register value reaches the parameter.
		/// </summary>
		[ParameterMapping("CprOpTimeH_Formatted", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("OperatioData.MotorOprHrs", ItemProperty.ActualValue)]
		public double MotorOperatingHours()
		{
			// The register name spelling "OperatioData" must match the register exactly, because
			// the string is the lookup key.
			return ToDouble(Register.Get("OperatioData.MotorOprHrs"));
		}
		[MappingRegisterDependency("OperatioData.FC_OprHrs", ItemProperty.ActualValue)]
		[ParameterMapping("FCOpTimeH_Formatted", MappingAttrFlags.None, null, ItemProperty.Value)]
		public double FcOperatingHours()
		{
			return ToDouble(Register.Get("OperatioData.FC_OprHrs"));
		}
		/// <summary>
		/// BTPassword's Value is always NaN, and the attribute declares no dependencies. Four
		/// methods set BTPassword's properties: Value here, and Visible, Enabled and ReadOnly
		/// below.
		/// </summary>
		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingNoDependency]
		public double BluetoothPassword()
		{
			return ToDouble(double.NaN);
		}
		/// <summary>
		/// This method has no ParameterMapping attribute. Active is listed for PasswordSet because
		/// it decides which register is read.
		/// </summary>
		[MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.ActualValue, ItemProperty.Active)]
		[MappingRegisterDependency("Bluetooth.Password", ItemProperty.ActualValue)]
		public double EffectiveBluetoothPassword()
		{
			// When PasswordSet is active, its value is used. Otherwise the value comes from
			// Password.
			return ToDouble(Register.Active("Bluetooth.PasswordSet") ? Register.Get("Bluetooth.PasswordSet") : Register.Get("Bluetooth.Password"));
		}
		/// <summary>
		/// BTPassword is shown only if FuncShowBluetooth is visible and Bluetooth.Enable is exactly
		/// 1, and a pending user edit counts ahead of the actual value. For example, a user edit of
		/// 1 shows it before the value is written, while an Enable value of 2 hides it.
		/// </summary>
		[MappingParameterDependency("FuncShowBluetooth", ItemProperty.Visible)]
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Value, ItemProperty.UserEditValue)]
		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.Visible)]
		public double BluetoothEnabledWhenVisible()
		{
			// FuncShowBluetooth's visibility comes from BluetoothEnabledActual, so BTPassword
			// needs that check to pass as well as this one.
			return ToDouble(Parameter.Visible("FuncShowBluetooth") && Register.GetUserOrActual("Bluetooth.Enable") == 1);
		}
		/// <summary>
		/// Returns 1 when there is no connection or when the connection is a direct cable. A
		/// connection that is not a direct cable returns 0, which disables editing BTPassword.
		/// </summary>
		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.Enabled)]
		[MappingConnectionDependency]
		public double BluetoothNotDirectConnected()
		{
			// Example: IsConnected true and IsConnectedCableDirect false gives false or false, so
			// the result is 0. When not connected, the result is 1 whatever the cable flag says.
			return ToDouble(!Property.IsConnected || Property.IsConnectedCableDirect);
		}
		/// <summary>
		/// The dependencies cover both password registers' ReadOnly state, PasswordSet's Active
		/// flag and the connection, because any of them can change the result.
		/// </summary>
		[MappingConnectionDependency]
		[MappingRegisterDependency("Bluetooth.Password", ItemProperty.ReadOnly)]
		[ParameterMapping("BTPassword", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.ReadOnly, ItemProperty.Active)]
		public double BluetoothPasswordReadOnly()
		{
			// BTPassword is read-only when the connection is not a direct cable, or when the
			// password register chosen as in EffectiveBluetoothPassword is read-only. The
			// non-short-circuit | evaluates both sides, but the result is the same as with ||.
			return BooleanDouble((Property.IsConnected && !Property.IsConnectedCableDirect) | (Register.Active("Bluetooth.PasswordSet") ? Register.ReadOnly("Bluetooth.PasswordSet") : Register.ReadOnly("Bluetooth.Password")));
		}
		/// <summary>
		/// FuncShowBluetooth becomes visible only from the actual register value, with user edits
		/// ignored. Any nonzero value counts, which is looser than the exact check for 1 in
		/// BluetoothEnabledWhenVisible.
		/// </summary>
		[ParameterMapping("FuncShowBluetooth", MappingAttrFlags.None, null, ItemProperty.Visible)]
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Value, ItemProperty.Active)]
		public double BluetoothEnabledActual()
		{
			// Starting at false hides the function when the register is inactive or has no actual
			// value yet.
			bool show = false;
			// Active and HasActualValue are checked first, so GetActual is only read when a value
			// exists.
			if(Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") != 0)
			{
				show = true;
			}
			return BooleanDouble(show);
		}
		/// <summary>
		/// Digital input n is bit n-1 of IO_Status.DigInputs. Shift binds tighter than &amp;, so
		/// each method computes (bits &gt;&gt; k) &amp; 1 and returns 0 or 1.
		/// </summary>
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.ActualValue)]
		[ParameterMapping("IO_Status_DigInput1", MappingAttrFlags.None, null, ItemProperty.Value)]
		public double DigitalInput1()
		{
			double value = Register.Get("IO_Status.DigInputs");
			// NaN is returned before the cast to uint, so an unknown register stays unknown
			// instead of turning into an arbitrary bit pattern.
			if(double.IsNaN(value))
				return double.NaN;

			// Example: DigInputs = 5 (0b101) gives input 1 = 1, input 2 = 0, input 3 = 1. Any
			// fractional part is dropped by the cast.
			return (uint)value >> 0 & 0b1;
		}
		[ParameterMapping("IO_Status_DigInput2", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.ActualValue)]
		public double DigitalInput2()
		{
			double value = Register.Get("IO_Status.DigInputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 1: with DigInputs = 6 (0b110) this returns 1.
			return (uint)value >> 1 & 0b1;
		}
		[ParameterMapping("IO_Status_DigInput3", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.ActualValue)]
		public double DigitalInput3()
		{
			double value = Register.Get("IO_Status.DigInputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 2: with DigInputs = 4 this returns 1, and with 3 it returns 0.
			return (uint)value >> 2 & 0b1;
		}
		[ParameterMapping("IO_Status_DigInput4", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.ActualValue)]
		public double DigitalInput4()
		{
			double value = Register.Get("IO_Status.DigInputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 3: DigInputs = 8 gives 1.
			return (uint)value >> 3 & 0b1;
		}
		/// <summary>
		/// Sets IO_Status_DigInput4's visibility, not its value. It is visible only when
		/// LFC_has_STO's actual value is exactly 1.
		/// </summary>
		[MappingParameterDependency("LFC_has_STO", ItemProperty.Value)]
		[ParameterMapping("IO_Status_DigInput4", MappingAttrFlags.None, null, ItemProperty.Visible)]
		public double HasSafeTorqueOff()
		{
			// A NaN actual value does not equal 1, so it hides the input.
			return ToDouble(Parameter.GetActual("LFC_has_STO") == 1);
		}
		/// <summary>
		/// Input 6 reads bit 5. Example: DigInputs = 96 (0b1100000) gives input 6 = 1 (bit 5, value
		/// 32) and input 7 = 1 (bit 6, value 64).
		/// </summary>
		[ParameterMapping("IO_Status_DigInput6", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.ActualValue)]
		public double DigitalInput6()
		{
			double value = Register.Get("IO_Status.DigInputs");
			if(double.IsNaN(value))
				return double.NaN;

			return (uint)value >> 5 & 0b1;
		}
		[MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.ActualValue)]
		[ParameterMapping("IO_Status_DigInput7", MappingAttrFlags.None, null, ItemProperty.Value)]
		public double DigitalInput7()
		{
			double value = Register.Get("IO_Status.DigInputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 6: DigInputs = 64 gives 1, and 32 gives 0.
			return (uint)value >> 6 & 0b1;
		}
		/// <summary>
		/// Outputs use the same bit scheme on IO_Status.DigOutputs, with output n at bit n-1.
		/// Example: DigOutputs = 18 (0b10010) gives output 2 = 1 and output 5 = 1, and the others
		/// 0.
		/// </summary>
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.ActualValue)]
		[ParameterMapping("IO_Status_DigOutput1", MappingAttrFlags.None, null, ItemProperty.Value)]
		public double DigitalOutput1()
		{
			double value = Register.Get("IO_Status.DigOutputs");
			// As with the inputs, NaN is handled before the uint cast.
			if(double.IsNaN(value))
				return double.NaN;

			return (uint)value >> 0 & 0b1;
		}
		[ParameterMapping("IO_Status_DigOutput2", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.ActualValue)]
		public double DigitalOutput2()
		{
			double value = Register.Get("IO_Status.DigOutputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 1: DigOutputs = 2 gives 1.
			return (uint)value >> 1 & 0b1;
		}
		[ParameterMapping("IO_Status_DigOutput3", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.ActualValue)]
		public double DigitalOutput3()
		{
			double value = Register.Get("IO_Status.DigOutputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 2: DigOutputs = 4 gives 1.
			return (uint)value >> 2 & 0b1;
		}
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.ActualValue)]
		[ParameterMapping("IO_Status_DigOutput4", MappingAttrFlags.None, null, ItemProperty.Value)]
		public double DigitalOutput4()
		{
			double value = Register.Get("IO_Status.DigOutputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 3: DigOutputs = 8 gives 1, and 7 gives 0.
			return (uint)value >> 3 & 0b1;
		}
		[ParameterMapping("IO_Status_DigOutput5", MappingAttrFlags.None, null, ItemProperty.Value)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.ActualValue)]
		public double DigitalOutput5()
		{
			double value = Register.Get("IO_Status.DigOutputs");
			if(double.IsNaN(value))
				return double.NaN;

			// Bit 4: DigOutputs = 16 gives 1. Higher bits are masked off by & 1.
			return (uint)value >> 4 & 0b1;
		}
	}
}
