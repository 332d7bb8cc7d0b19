/*
 * Computes derived properties of "_USER." items and of a few internal "Func" items from register
 * values and from other parameters. The derived properties are availability, maximum value, actual
 * value, read-only state and user-value-combination validity. Each mapping method is tagged with
 * one ParameterMapping attribute naming the target item and property, and with MappingDependency
 * attributes naming the source items and properties it reads. The Func items form a chain:
 * FuncShowBluetooth, FuncShowTauxHideExtStart and FuncIsCO2_Compressor are computed here, and
 * other methods then read them through Parameter.Visible or Parameter.GetActual. The class holds
 * no fields, so every call reads its inputs fresh through Register, Parameter or Property.
 */
using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.CM_RC_01._CodeGen.Mapping
{
	/// <summary>
	/// Mapping methods return doubles where true and false become 1.0 and 0.0, except the two
	/// Bluetooth.IdString methods, which return "1" or "0" strings. Many methods are the same
	/// one-line rule applied to different target items, so a change to one rule may need repeating
	/// across its siblings.
	/// </summary>
	[MappingLibraryIdentity("1b4003cf47556773880f73d2549e01940156cefc")]
	public class CM_RC_01_GeneratedMappingLibrary : Ixnemex.CM_RC_01.Mapping.Cmrc01MappingLibrary
	{
		/// <summary>
		/// Forwards the three services unchanged to the base class and does no work of its own.
		/// </summary>
		public CM_RC_01_GeneratedMappingLibrary(Ixnemex.Mapping.Mapping.IProperty property, Ixnemex.Mapping.Mapping.IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter)
			: base(property, register, parameter)
		{
		}

		private double ToDouble (bool value)
		{
			return value ? 1.0 : 0.0;
		}

		/// <summary>
		/// Identity overload for double-valued expressions, chosen by overload resolution. It does
		/// no clamping or normalising, so a raw value such as 2.0 or NaN comes back unchanged.
		/// </summary>
		private double ToDouble (double value)
		{
			return value;
		}

		private string ToStr (bool value)
		{
			return value ? "1" : "0";
		}

		/// <summary>
		/// Identity overload so string-valued expressions can share the ToStr call.
		/// </summary>
		private string ToStr (string value)
		{
			return value;
		}

		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue)]
		[ParameterMapping("_USER.Control.ControlWord", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
		public double ParameterMap__USER_Control_ControlWord_Visible() {
			// Visible whenever the serial control source is anything but exactly 0.0. Because NaN
			// != 0.0 is true in C#, a missing or NaN source value also makes the item visible. For
			// example, source 2 gives 1.0, and source 0 gives 0.0.
			return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
		[ParameterMapping("_USER.Control.StatusWord", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_Control_StatusWord_Visible() {
			// Same rule as the ControlWord availability, so the status word is shown and hidden
			// together with the other serial-control items.
			return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
		[ParameterMapping("_USER.Control.SerCtrlWord", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_Control_SerCtrlWord_Visible() {
			// Uses the serial control source test again; any non-zero value, including NaN, yields
			// 1.0.
			return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.Control.SerSetpoint", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_Control_SerSetpoint_Visible() {
			// The serial setpoint follows the same serial-control-source test, so it disappears
			// together with the control and status words when the source is 0.
			return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncShowTauxHideExtStart", ItemProperty.Availability)]
		[ParameterMapping("_USER.DigIn.ExtStart", ItemProperty.Availability)]
		public double ParameterMap__USER_DigIn_ExtStart_Visible() {
			// Inverse of the Taux availability below: ExtStart is shown exactly when
			// FuncShowTauxHideExtStart is not visible. The two items are therefore never shown or
			// hidden together.
			return ToDouble(!Parameter.Visible("FuncShowTauxHideExtStart"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.ActualValue, "AnaIn.AI3", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.AnaIn.AI3", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.ActualValue, "AnaIn.CAI3", ItemProperty.ActualValue)]
		public double ParameterMap__USER_AnaIn_AI3_ActualValue() {
			// Starts from the raw AI3 actual value and scales it only when AnaIn.CAI3 holds no
			// value. For example, a raw 235 becomes 23.5 when CAI3 is empty, and stays 235 when
			// CAI3 has a value.
			double tempResult = Register.GetActual("AnaIn.AI3");
			if (!Register.HasValue("AnaIn.CAI3")) {
				double val3 = tempResult / 10.0;
				tempResult = val3;
			}
			return tempResult;
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.MaxValue, "COM1.Parity", ItemProperty.UserValue)]
		[ParameterMapping("_USER.COM1.StopBits", ItemProperty.MaxValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.MaxValue, "COM1.Parity", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.MaxValue, "COM1.Parity", ItemProperty.ActualValue)]
		public double ParameterMap__USER_COM1_StopBits_MaxValue() {
			return ToDouble(Register.GetUserOrActualOrDefault("COM1.Parity") == 0.0 ? 2.0 : 1.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
		[ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
		public double ParameterMap__USER_SerCtlCfg_TimeoutFnct_Visible() {
			// Timeout function visibility follows the same non-zero serial-control-source rule as
			// the Control items.
			return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.SerCtlCfg.TimeoutTm", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_SerCtlCfg_TimeoutTm_Visible() {
			// Kept in step with TimeoutFnct so the timeout time and its function appear together.
			return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.UserValue)]
		[ParameterMapping("_USER.Status.CapacityAct", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "_USER.CapacityReg.Enable", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_Status_CapacityAct_Visible() {
			// Both parts must hold: CapacityReg.Enable must equal exactly 1.0, and the Enable item
			// itself must be visible. Because && short-circuits, Parameter.Visible is only
			// consulted when the enable value is 1.0. A hidden Enable therefore hides this item
			// even if a stored value is 1.
			return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1.0 && Parameter.Visible("_USER.CapacityReg.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "_USER.CapacityReg.Enable", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.Status.CapacityAvg", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_Status_CapacityAvg_Visible() {
			// Same two-part rule as CapacityAct, so the actual and average capacity are shown or
			// hidden together.
			return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1.0 && Parameter.Visible("_USER.CapacityReg.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.Type", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.CapacityReg.Enable", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.Type", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.Type", ItemProperty.UserValue)]
		public double ParameterMap__USER_CapacityReg_Enable_Visible() {
			// Capacity regulation can be enabled only when the motor start type is not exactly 3.
			// Through the visibility test used on CapacityAct and the others, a start type of 3
			// also hides every item that depends on the Enable item.
			return ToDouble(Register.GetUserOrActualOrDefault("MotorStart.Type") != 3.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "_USER.CapacityReg.Enable", ItemProperty.Availability)]
		[ParameterMapping("_USER.CapacityReg.Valves", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_CapacityReg_Valves_Visible() {
			// Uses the same enable-and-visible rule; the upper limit of the same item is computed
			// by the next method.
			return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1.0 && Parameter.Visible("_USER.CapacityReg.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.MaxValue, "CapacityReg.CylHeads", ItemProperty.DefaultValue)]
		[ParameterMapping("_USER.CapacityReg.Valves", ItemProperty.MaxValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.MaxValue, "MotorStart.UnlType", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.MaxValue, "MotorStart.UnlType", ItemProperty.UserValue)]
		public double ParameterMap__USER_CapacityReg_Valves_MaxValue() {
			// The upper limit starts from the default cylinder-head count and loses one when the
			// unloader type, read as user or actual value, is exactly 1.0. For example, 4 heads
			// with unloader type 1 give a maximum of 3 valves, and with type 0 a maximum of 4. A
			// NaN default stays NaN.
			double tempResult = Register.GetDefault("CapacityReg.CylHeads");
			if (Register.GetUserOrActual("MotorStart.UnlType") == 1.0) {
				double val87 = tempResult - 1.0;
				tempResult = val87;
			}
			return tempResult;
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "_USER.CapacityReg.Enable", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.UserValue)]
		[ParameterMapping("_USER.Config.CapMin", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.ActualValue)]
		public double ParameterMap__USER_Config_CapMin_Visible() {
			// The minimum capacity setting follows the same enable-and-visible rule as the other
			// capacity items.
			return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1.0 && Parameter.Visible("_USER.CapacityReg.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "_USER.CapacityReg.Enable", ItemProperty.Availability)]
		[ParameterMapping("_USER.Config.CapMax", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_Config_CapMax_Visible() {
			// Paired with CapMin, so both capacity limits appear and disappear together.
			return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1.0 && Parameter.Visible("_USER.CapacityReg.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "_USER.CapacityReg.Enable", ItemProperty.Availability)]
		[ParameterMapping("_USER.Config.SetpointCtrl", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CapacityReg.Enable", ItemProperty.UserValue)]
		public double ParameterMap__USER_Config_SetpointCtrl_Visible() {
			// The setpoint control choice is also gated by the capacity-regulation rule.
			return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1.0 && Parameter.Visible("_USER.CapacityReg.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.Envelope.Enable", ItemProperty.Availability)]
		public double ParameterMap__USER_Envelope_Enable_Visible() {
			// Shown only when FuncIsCO2_Compressor's actual value is exactly 0.0; a value of 1.0,
			// or NaN, hides the envelope enable.
			return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0.0);
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.HeadFan.Enable", ItemProperty.Availability)]
		public double ParameterMap__USER_HeadFan_Enable_Visible() {
			// Same CO2 gate as the envelope enable.
			return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "HeadFan.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "HeadFan.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.HeadFan.RunTimeLeft", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "HeadFan.Enable", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_HeadFan_RunTimeLeft_Visible() {
			return ToDouble(Register.GetUserOrActualOrDefault("HeadFan.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.CompStatus.SatTempSuc", ItemProperty.Availability)]
		public double ParameterMap__USER_CompStatus_SatTempSuc_Visible() {
			// Saturated suction temperature uses the same CO2 gate, so it is shown only for a
			// non-CO2 result of exactly 0.0.
			return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0.0);
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.CompStatus.SatTempDis", ItemProperty.Availability)]
		public double ParameterMap__USER_CompStatus_SatTempDis_Visible() {
			// Same CO2 gate as the suction counterpart.
			return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0.0);
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncShowTauxHideExtStart", ItemProperty.Availability)]
		[ParameterMapping("_USER.CompStatus.Taux", ItemProperty.Availability)]
		public double ParameterMap__USER_CompStatus_Taux_Visible() {
			// Direct copy of the helper's visibility, the opposite sense of the ExtStart mapping.
			return ToDouble(Parameter.Visible("FuncShowTauxHideExtStart"));
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.LiquidInject.Enable", ItemProperty.Availability)]
		public double ParameterMap__USER_LiquidInject_Enable_Visible() {
			// Same CO2 gate as the other non-CO2 features.
			return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "LiquidInject.Enable", ItemProperty.DefaultValue)]
		[ParameterMapping("_USER.LiquidInject.OpenDegree", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "LiquidInject.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "LiquidInject.Enable", ItemProperty.ActualValue)]
		public double ParameterMap__USER_LiquidInject_OpenDegree_Visible() {
			// The raw LiquidInject.Enable value is returned unchanged as the availability, in the
			// same way as the HeadFan.RunTimeLeft mapping.
			return ToDouble(Register.GetUserOrActualOrDefault("LiquidInject.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "MotorStart.Type", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.UserValueCombinationValid, "FuncShowTauxHideExtStart", ItemProperty.Availability)]
		[ParameterMapping("_USER.MotorStart.Type", ItemProperty.UserValueCombinationValid)]
		public double ParameterMap__USER_MotorStart_Type_UserValueCombinationValid() {
			// The combination is valid by default and becomes invalid only when
			// FuncShowTauxHideExtStart is visible and the user's start type is 3 or 4. For
			// example, type 3 with the flag visible gives 0.0, and type 3 with the flag hidden
			// gives 1.0. A NaN user value matches neither case and stays valid.
			double _resultValue = 1.0;
			double value = Register.GetUser("MotorStart.Type");
			bool visible = Parameter.Visible("FuncShowTauxHideExtStart");
			if (visible && value == 3.0) {
				_resultValue = 0.0;
			}
			if (visible && value == 4.0) {
				_resultValue = 0.0;
			}
			return _resultValue;
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.Type", ItemProperty.UserValue)]
		[ParameterMapping("_USER.MotorStart.UnlType", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.Type", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.Type", ItemProperty.ActualValue)]
		public double ParameterMap__USER_MotorStart_UnlType_Visible() {
			// Same start-type test as the CapacityReg.Enable availability: the unloader type is
			// hidden for start type 3.
			return ToDouble(Register.GetUserOrActualOrDefault("MotorStart.Type") != 3.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "CapacityReg.Valves", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "MotorStart.UnlType", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "CapacityReg.Valves", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "MotorStart.UnlType", ItemProperty.UserValue)]
		[ParameterMapping("_USER.MotorStart.UnlType", ItemProperty.UserValueCombinationValid)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "MotorStart.UnlType", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "CapacityReg.Valves", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.UserValueCombinationValid, "CapacityReg.CylHeads", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_MotorStart_UnlType_UserValueCombinationValid() {
			// Valid by default. The combination becomes invalid only when the valve count equals
			// the default cylinder-head count while the unloader type is 1.
			double _resultValue = 1.0;
			double value = Register.GetDefault("CapacityReg.CylHeads");
			double value2 = Register.GetUserOrActual("CapacityReg.Valves");
			// The unloader type falls back in steps: first the user or actual value, then the
			// default, and if that is also NaN the fixed value 1.0. Missing data is therefore
			// treated as unloader type 1.
			double value3 = Register.GetUserOrActual("MotorStart.UnlType");
			if (double.IsNaN(value3)) {
				value3 = Register.GetDefault("MotorStart.UnlType");
			}
			if (double.IsNaN(value3)) {
				value3 = 1.0;
			}
			// The valve count falls back to its default only once. A NaN after that never equals
			// the head count, so the combination stays valid.
			if (double.IsNaN(value2)) {
				value2 = Register.GetDefault("CapacityReg.Valves");
			}
			// This rejects the same case that the Valves MaxValue mapping excludes: with 4 heads
			// and unloader type 1, Valves 4 gives 0.0 and Valves 3 gives 1.0. A NaN head count
			// never compares equal, so it gives 1.0.
			if (value2 == value && value3 == 1.0) {
				_resultValue = 0.0;
			}
			return _resultValue;
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "HeadFan.Enable", ItemProperty.UserValue)]
		[ParameterMapping("_USER.Output.HeadFan", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "HeadFan.Enable", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "HeadFan.Enable", ItemProperty.ActualValue)]
		public double ParameterMap__USER_Output_HeadFan_Visible() {
			// Raw enable value used as the availability, as with the head-fan run time.
			return ToDouble(Register.GetUserOrActualOrDefault("HeadFan.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "OilHeat.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.Output.OilHeater", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "OilHeat.Enable", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "OilHeat.Enable", ItemProperty.UserValue)]
		public double ParameterMap__USER_Output_OilHeater_Visible() {
			// The oil-heater output is shown according to the raw OilHeat.Enable value, with no
			// normalisation to 0 or 1.
			return ToDouble(Register.GetUserOrActualOrDefault("OilHeat.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.UnlType", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.Output.Unloader", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.UnlType", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "MotorStart.UnlType", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_Output_Unloader_Visible() {
			// The unloader output is shown for any unloader type other than exactly 0.0; NaN
			// counts as non-zero and shows it.
			return ToDouble(Register.GetUserOrActualOrDefault("MotorStart.UnlType") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.PresLimit.Enable", ItemProperty.Availability)]
		public double ParameterMap__USER_PresLimit_Enable_Visible() {
			// The pressure-limit enable is another feature offered only when the CO2 result is
			// exactly 0.0.
			return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.UserValue)]
		[ParameterMapping("_USER.PresLimit.HighPdisDiff", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.ActualValue)]
		public double ParameterMap__USER_PresLimit_HighPdisDiff_Visible() {
			// Returns the raw pressure-limit enable value as the availability.
			return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.PresLimit.LowPsucDiff", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_PresLimit_LowPsucDiff_Visible() {
			// Same raw-value rule as HighPdisDiff, so the two differential limits appear together.
			return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CprStart.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CprStart.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.CprStart.WarningState", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CprStart.Enable", ItemProperty.DefaultValue)]
		public double ParameterMap__USER_CprStart_WarningState_Visible() {
			// The warning state takes its availability straight from the raw CprStart.Enable
			// value.
			return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CprStart.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.CprStart.ShCycRemain", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CprStart.Enable", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "CprStart.Enable", ItemProperty.UserValue)]
		public double ParameterMap__USER_CprStart_ShCycRemain_Visible() {
			// Paired with WarningState through the same raw enable value.
			return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncShowBluetooth", ItemProperty.Availability)]
		[ParameterMapping("_USER.Bluetooth.Enable", ItemProperty.Availability)]
		public double ParameterMap__USER_Bluetooth_Enable_Visible() {
			// Mirrors the FuncShowBluetooth helper, computed further down, which requires an
			// active, non-zero Bluetooth.Enable actual value.
			return ToDouble(Parameter.Visible("FuncShowBluetooth"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "Bluetooth.Enable", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncShowBluetooth", ItemProperty.Availability)]
		[ParameterMapping("_USER.Bluetooth.IdString", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "Bluetooth.Enable", ItemProperty.UserValue)]
		public string ParameterMap__USER_Bluetooth_IdString_Visible() {
			// Needs both the Bluetooth helper to be visible and Bluetooth.Enable (user or actual)
			// to equal exactly 1.0. Unlike the double mappings, the result is the string "1" or
			// "0".
			return ToStr(Parameter.Visible("FuncShowBluetooth") && Register.GetUserOrActual("Bluetooth.Enable") == 1.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.ReadOnly, "Bluetooth.IdString", ItemProperty.ReadOnly)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.ReadOnly, "Bluetooth.PasswordSet", ItemProperty.InternalUpdate)]
		[ParameterMapping("_USER.Bluetooth.IdString", ItemProperty.ReadOnly)]
		public string ParameterMap__USER_Bluetooth_IdString_ReadOnly() {
			// Read-only when Bluetooth.PasswordSet is not active, or when the IdString register
			// already reports itself read-only. The item is editable only when both allow it, and
			// the result is returned as "1" or "0".
			return ToStr(!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.DefaultValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("PresLimitHighPdisValRelative", ItemProperty.Availability)]
		public double ParameterMap_PresLimitHighPdisValRelative_Visible() {
			// Same raw PresLimit.Enable rule as the differential items. This mapping reads through
			// GetUserOrActualOrDefault, whereas its LowPsuc sibling below uses GetUserOrActual.
			return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.Availability, "FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.ActualValue)]
		[ParameterMapping("PresLimitLowPsucValRelative", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "PresLimit.Enable", ItemProperty.UserValue)]
		public double ParameterMap_PresLimitLowPsucValRelative_Visible() {
			// When the CO2 result is exactly 1.0, the method returns BooleanDouble(false) straight
			// away. Otherwise it returns the raw user or actual PresLimit.Enable value, not a 0/1
			// flag.
			if (Parameter.GetActual("FuncIsCO2_Compressor") == 1.0) {
				return MappingLibrary.BooleanDouble(false);
			}
			return Register.GetUserOrActual("PresLimit.Enable");
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.ActualValue, "Control.Setpoint", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.Control.Setpoint", ItemProperty.ActualValue)]
		public double ParameterMap__USER_Control_Setpoint_ActualValue() {
			// Both Setpoint and Setpoint_modbus read the same Control.Setpoint register, so their
			// actual values always match.
			return ToDouble(Register.Get("Control.Setpoint"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.ActualValue, "Control.Setpoint", ItemProperty.ActualValue)]
		[ParameterMapping("_USER.Control.Setpoint_modbus", ItemProperty.ActualValue)]
		public double ParameterMap__USER_Control_Setpoint_modbus_ActualValue() {
			// Same register as the plain Setpoint mapping. The two differ only in availability:
			// this one is also gated by the serial control source.
			return ToDouble(Register.Get("Control.Setpoint"));
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue)]
		[ParameterMapping("_USER.Control.Setpoint_modbus", ItemProperty.Availability)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
		public double ParameterMap__USER_Control_Setpoint_modbus_Visible() {
			// The Modbus setpoint is available under the same non-zero serial-control-source rule
			// as the other serial items.
			return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0.0);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "Bluetooth.Enable", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "Bluetooth.Enable", ItemProperty.InternalUpdate)]
		[ParameterMapping("FuncShowBluetooth", ItemProperty.Availability)]
		public double ParameterMap_FuncShowBluetooth_Visible() { 
			bool showBT = false;
			// All three checks must pass, in order. Because && short-circuits, GetActual is read
			// only for an active item that has an actual value, and the flag is set only for a
			// non-zero actual value.
			if (Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") != 0.0) {
				showBT = true;
			}
			return MappingLibrary.BooleanDouble(showBT);
		}
		[MappingDependency(MappingDependencyCategory.User, ItemProperty.Availability, "Features.HwFeatures", ItemProperty.ActualValue)]
		[ParameterMapping("FuncShowTauxHideExtStart", ItemProperty.Availability)]
		public double ParameterMap_FuncShowTauxHideExtStart_Visible() {
			// Defaults to false, and stays false while Property.IsConnected is false. While
			// disconnected, the result is false no matter what Features.HwFeatures holds.
			bool hideTaux = false;
			if (Property.IsConnected) {
				uint featuresInt;
				double features = Register.GetActual("Features.HwFeatures");
				// A NaN feature word, for example one that has not been read yet, sets the flag.
				if (double.IsNaN(features)) {
					hideTaux = true;
				} else if (((featuresInt = Convert.ToUInt32(features)) & 1u) == 0u) {
					hideTaux = true;
				}
			}
			return MappingLibrary.BooleanDouble(hideTaux);
		}
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.ActualValue, "_USER.Config.CprType", ItemProperty.ActualValue)]
		[ParameterMapping("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		[MappingDependency(MappingDependencyCategory.ActualAndDefault, ItemProperty.ActualValue, "_USER.Config.CprType", ItemProperty.UserValue)]
		// FuncIsCO2_Compressor returns 1 if the used compressor based on CO2 refrigerant.
		// If CprType value has not been set yet, read the actual value.
		public double ParameterMap_FuncIsCO2_Compressor_ActualValue() {
			// The user string is read first, then replaced by the actual string when no user value
			// has been set.
			var model = Parameter.GetUserAsString("_USER.Config.CprType");
			if (!Parameter.HasUserValue("_USER.Config.CprType")) {
				model = Parameter.GetActualAsString("_USER.Config.CprType");
			}
			// Tests the third character: the length check keeps Substring(2, 1) in range. EndsWith
			// on that one-character string is a case-insensitive test for "T". For example, "xxT9"
			// and "xxt" give true, while "xxA", "xT" and a blank model give false.
			if (!string.IsNullOrWhiteSpace(model) && model.Length > 2 && model.Substring(2, 1).EndsWith("T", StringComparison.OrdinalIgnoreCase)) {
				return MappingLibrary.BooleanDouble(true);
			}
			return MappingLibrary.BooleanDouble(false);
		}
	}
}
