using System;

using Ixnemex.Core.Mapping;
// using Ixnemex.Device.EVCD;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using Ixnemex.Shared.TORDALIO;

// using Ixnemex.CM_RC_02.Register;

namespace Ixnemex.CM_RC_02.Mapping
{
	/// <summary>
	/// Mapping library for the SOLDETIX and BEST model groups.
	/// </summary>
	public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
	{
		#region - Parameter Mapping - _USER.CompStatus.SatTempDis -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named CompStatus.SatTempDis
		/// </summary>
		[ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
		[MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.Value)]
		public double SatTempDisWithTranscriticalFlag()
		{
			double sat_t_dis = Register.Get("CompStatus.SatTempDis");
			// Marks the value as transcritical when a reading exists but has no non-transcritical
			// saturation temperature. A missing reading (NaN) is never flagged, so an unread
			// register does not show as transcritical.
			this.Parameter.SetCustomMetadata("_USER.CompStatus.SatTempDis", "TRANSCRITICAL_AREA", !Double.IsNaN(sat_t_dis) && Double.IsNaN(GetNonTranscriticalTemperature(sat_t_dis)));

			return sat_t_dis;
		}

		#endregion

		#region - Parameter Mapping - _USER.LiquidInject.Enable -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named LiquidInject.Enable
		/// </summary>
		[ParameterMapping("_USER.LiquidInject.Enable", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		public double IsNotCo2CompressorFlag()
		{
			// Hidden when the compressor is not a CO2 compressor. Any nonzero flag, not only 1,
			// counts as CO2.
			return ToDouble(this.Parameter.GetActual("FuncIsCO2_Compressor") == 0);
		}

		#endregion

		#region - Parameter Mapping - _USER.LiquidInject.OpenDegree -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named LiquidInject.OpenDegree
		/// </summary>
		[ParameterMapping("_USER.LiquidInject.OpenDegree", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("LiquidInject.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double LiquidInjectEnableValue()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("LiquidInject.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.OilInject.Enable -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named OilInject.Enable
		/// </summary>
		[ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Envelope.Type", ItemProperty.Active)]
		[MappingRegisterDependency("OilFault.Enable", ItemProperty.ActualValue, ItemProperty.UserValue)]
		[MappingRegisterDependency("OilInject.Enable", ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double OilInjectEnabledCondition()
		{
			// Read-only when the envelope type register is inactive. Otherwise it is read-only
			// only while oil injection is on in both the actual and user values and the oil fault
			// is not also on in both. If the oil fault is enabled alongside, the setting stays
			// editable.
			return ToDouble(!this.Register.Active("Envelope.Type") || (this.Register.GetActual("OilInject.Enable") == 1 && this.Register.GetUser("OilInject.Enable") != 0 && !(this.Register.GetActual("OilFault.Enable") == 1 && this.Register.GetUser("OilFault.Enable") != 0)));
		}

		#endregion

		#region - Parameter Mapping - _USER.OilInject.Enable -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named OilInject.Enable
		/// </summary>
		[ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("OilFault2.SensorType", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double OilFault2SensorIsType5()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("OilFault2.SensorType") == 5);
		}

		#endregion

		#region - Parameter Mapping - _USER.OilFault.Enable -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named OilFault.Enable
		/// </summary>
		[ParameterMapping("_USER.OilFault.Enable", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("OilInject.Enable", ItemProperty.UserValue)]
		[MappingRegisterDependency("OilFault2.Enable", ItemProperty.ActualValue)]
		[MappingRegisterDependency("OilFault.Enable", ItemProperty.ActualValue)]
		[MappingRegisterDependency("OilFault2.SensorType", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double OilFaultEnableCondition()
		{
			// Hidden only when oil fault sensor 2 is of type 5 and, in addition, either the oil
			// fault is not actually enabled or fault 2 is enabled with oil injection not switched
			// off by the user. Any other sensor type keeps the setting visible.
			return ToDouble((this.Register.GetActual("OilFault.Enable") != 1 || (this.Register.GetActual("OilFault2.Enable") == 1 && this.Register.GetUser("OilInject.Enable") != 0)) && this.Register.GetUserOrActualOrDefault("OilFault2.SensorType") == 5);
		}

		#endregion

		#region - Parameter Mapping - _USER.Log.OperateTime -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Log.OperateTime
		/// </summary>
		[ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingNoDependency]
		public double LogOperateTimeDisabled()
		{
			// Operating time logging is always hidden for these model groups.
			return ToDouble(false);
		}

		#endregion

		#region - Parameter Mapping - _USER.Log.RunTime -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Log.RunTime
		/// </summary>
		[ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingNoDependency]
		public double LogRunTimeDisabled()
		{
			// Run time logging is always hidden for these model groups.
			return ToDouble(false);
		}

		#endregion

		#region - Parameter Mapping - _USER.MotorStart.Poles -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named MotorStart.Poles
		/// </summary>
		[ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("MotorStart.Type", ItemProperty.ActualValue, ItemProperty.UserValue)]
		[MappingParameterDependency("_USER.Config.CprType", ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double OsCprMotorTypeFlag()
		{
			string cprType = this.Parameter.GetUserOrActualAsString("_USER.Config.CprType");
			double value = this.Register.GetUserOrActual("MotorStart.Type");
			// Hidden only for compressor types whose name starts with "OS", ignoring case and
			// surrounding spaces, with motor start type 3. A null type string counts as not "OS".
			return BooleanDouble((cprType?.Trim().ToUpper().StartsWith("OS") ?? false) && value == 3);
		}

		#endregion

		#region - Parameter Mapping - _USER.MotorStart.Poles -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named MotorStart.Poles
		/// </summary>
		[ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		[MappingRegisterDependency("MotorStart.Poles", ItemProperty.Active)]
		public double MotorPolesInactive()
		{
			// Read-only while the poles register is inactive on the device.
			return ToDouble(!this.Register.Active("MotorStart.Poles"));
		}

		#endregion

		#region - Parameter Mapping - _USER.MotorStart.UnlType -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named MotorStart.UnlType
		/// </summary>
		[ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("MotorStart.Type", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double MotorUnlTypeNotThree()
		{
			// Hidden for every motor start type other than 3.
			return ToDouble(this.Register.GetUserOrActualOrDefault("MotorStart.Type") != 3);
		}

		#endregion

		#region - Parameter Mapping - _USER.MotorStart.UnlType -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named MotorStart.UnlType
		/// </summary>
		[ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.None, null, ItemProperty.Enabled)]
		[MappingRegisterDependency("CapacityReg.Valves", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		[MappingRegisterDependency("MotorStart.UnlType", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		[MappingRegisterDependency("CapacityReg.CylHeads", ItemProperty.Default)]
		public double CapacityDefaultCheck()
		{
			// Enabled unless the unloader setup still matches its defaults: valve count equal to
			// the default cylinder-head count and unloader type 1.
			bool apply = true;

			double default_cyl_heads = this.Register.GetDefault("CapacityReg.CylHeads");
			double user_or_actual_cap_valves = this.Register.GetUserOrActual("CapacityReg.Valves");
			double mot_start_unl_type = this.Register.GetUserOrActual("MotorStart.UnlType");

			// Each missing value falls back in turn, first to the user or actual value, then to
			// the register default, and for the unloader type last to 1. The default comparison
			// below therefore never runs against NaN from an unread register, since NaN never
			// compares equal.
			if (Double.IsNaN(mot_start_unl_type))
				mot_start_unl_type = this.Register.GetDefault("MotorStart.UnlType");

			if (Double.IsNaN(mot_start_unl_type))
				mot_start_unl_type = 1;
			if (Double.IsNaN(user_or_actual_cap_valves))
				user_or_actual_cap_valves = this.Register.GetDefault("CapacityReg.Valves");
			// Example: default cylinder heads 2, valves read as 2 and unloader type 1 gives
			// disabled; valves 3, or unloader type 2, keeps it enabled.
			if (user_or_actual_cap_valves == default_cyl_heads && mot_start_unl_type == 1)
				apply = false;

			return BooleanDouble(apply);
		}

		#endregion

		#region - Parameter Mapping - _USER.Output.HeadFan -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Output.HeadFan
		/// </summary>
		[ParameterMapping("_USER.Output.HeadFan", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("HeadFan.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double HeadFanEnableValue()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("HeadFan.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.Output.OilHeater -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Output.OilHeater
		/// </summary>
		[ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("OilHeat.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double OilHeaterEnableValue()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("OilHeat.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.OilInject.OpenDegree -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named OilInject.OpenDegree
		/// </summary>
		[ParameterMapping("_USER.OilInject.OpenDegree", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("OilInject.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		[MappingRegisterDependency("OilInject.ControlType", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double OilInjectControlTypeTwo()
		{
			// Hidden only when oil injection is on and its control type is 2.
			return ToDouble(this.Register.GetUserOrActualOrDefault("OilInject.Enable") != 0 && this.Register.GetUserOrActualOrDefault("OilInject.ControlType") == 2);
		}

		#endregion

		#region - Parameter Mapping - _USER.Output.Unloader -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Output.Unloader
		/// </summary>
		[ParameterMapping("_USER.Output.Unloader", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("MotorStart.UnlType", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double UnloaderMotorUnlNonZero()
		{
			// Hidden whenever an unloader type other than 0 is set.
			return ToDouble(this.Register.GetUserOrActualOrDefault("MotorStart.UnlType") != 0);
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.Enable -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.Enable
		/// </summary>
		[ParameterMapping("_USER.PresLimit.Enable", MappingAttrFlags.None, "PARAMETER_PresLimitEnable_hint", ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Envelope.Type", ItemProperty.Active)]
		[MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
		public double PresLimitCo2Active()
		{
			// Read-only for CO2 compressors whose envelope type register is inactive. The hint key
			// explains the lock to the user.
			return ToDouble(this.Parameter.GetActual("FuncIsCO2_Compressor") != 0 && !this.Register.Active("Envelope.Type"));
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.HighPdisDiff -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.HighPdisDiff
		/// </summary>
		[ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double HighPdisDiffEnableValue()
		{
			// The pressure-limit settings share PresLimit.Enable as the value that decides whether
			// they are hidden.
			return ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.LowPsucDiff -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.LowPsucDiff
		/// </summary>
		[ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double LowPsucDiffEnableValue()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.CprStart.WarningState -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named CprStart.WarningState
		/// </summary>
		[ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("CprStart.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double CprStartWarningValue()
		{
			// Both CprStart settings follow the CprStart.Enable value.
			return ToDouble(this.Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.CprStart.ShCycRemain -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named CprStart.ShCycRemain
		/// </summary>
		[ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("CprStart.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double CprStartShCycValue()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.Bluetooth.Enable -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Bluetooth.Enable
		/// </summary>
		[ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingParameterDependency("FuncShowBluetooth", ItemProperty.Hidden)]
		public double BluetoothVisible()
		{
			// Takes its hidden state from the visibility of FuncShowBluetooth.
			return ToDouble(this.Parameter.Visible("FuncShowBluetooth"));
		}

		#endregion

		#region - Parameter Mapping - _USER.Bluetooth.Enable -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Bluetooth.Enable
		/// </summary>
		[ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.Enabled)]
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.ActualValue, ItemProperty.Active)]
		public double BluetoothEnableState()
		{
			bool apply = true;

			// Disabled when the register is inactive. While it is active, only an actual value of
			// exactly 0 disables it, so an active register with no actual value read yet stays
			// enabled.
			if (Register.Active("Bluetooth.Enable"))
			{
				if (Register.HasActualValue("Bluetooth.Enable"))
				{
					if (Register.GetActual("Bluetooth.Enable") == 0)
						apply = false;
				}
			}
			else
			{
				apply = false;
			}

			return BooleanDouble(apply);
		}

		#endregion

		#region - Parameter Mapping - _USER.Bluetooth.IdString -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Bluetooth.IdString
		/// </summary>
		[ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingParameterDependency("FuncShowBluetooth", ItemProperty.Hidden)]
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.ActualValue, ItemProperty.UserValue)]
		public string BluetoothIdStringText()
		{
			// Hidden while Bluetooth is shown and enabled with value 1. The result is returned as
			// a string, as this parameter is text.
			return ToStr(this.Parameter.Visible("FuncShowBluetooth") && this.Register.GetUserOrActual("Bluetooth.Enable") == 1);
		}

		#endregion

		#region - Parameter Mapping - _USER.Bluetooth.IdString -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Bluetooth.IdString
		/// </summary>
		[ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Bluetooth.IdString", ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.Active)]
		public string BluetoothIdStringReadOnlyText()
		{
			// Read-only when no password can be set, because that register is inactive, or when
			// the ID register itself is read-only.
			return ToStr(!this.Register.Active("Bluetooth.PasswordSet") || this.Register.ReadOnly("Bluetooth.IdString"));
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.HighPdisVal -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.HighPdisVal
		/// </summary>
		[ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double HighPdisValEnableValue()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.HighPdisVal -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.HighPdisVal
		/// </summary>
		[ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.Minimum)]
		[MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.Minimum)]
		[MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double HighPdisValRestrictiveMin()
		{
			// The lower limit of the discharge limit is tied to the current suction limit, so the
			// two cannot cross. Despite its name, this variable holds the register minimum.
			double maximum_HighPdisVal = this.Register.GetMinimum("PresLimit.HighPdisVal");
			double user_or_actual_LowPsucVal = this.Register.GetUserOrActual("PresLimit.LowPsucVal");
			return MostRestrictiveMin(maximum_HighPdisVal, user_or_actual_LowPsucVal);
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.HighPdisVal -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.HighPdisVal
		/// </summary>
		[ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Enabled, ItemProperty.Description)]
		[MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.Value)]
		public double HighPdisValRegister()
		{
			return ToDouble(this.Register.Get("PresLimit.HighPdisVal"));
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.LowPsucVal -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.LowPsucVal
		/// </summary>
		[ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.Hidden)]
		[MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double LowPsucValEnableValue()
		{
			return ToDouble(this.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.LowPsucVal -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.LowPsucVal
		/// </summary>
		[ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.Maximum)]
		[MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.Maximum)]
		[MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double LowPsucValRestrictiveMax()
		{
			// The upper limit of the suction limit is tied to the current discharge limit,
			// mirroring the minimum rule on HighPdisVal.
			double maximum_LowPsucVal = this.Register.GetMaximum("PresLimit.LowPsucVal");
			double user_or_actual_HighPdisVal = this.Register.GetUserOrActual("PresLimit.HighPdisVal");
			return MostRestrictiveMax(maximum_LowPsucVal, user_or_actual_HighPdisVal);
		}

		#endregion

		#region - Parameter Mapping - _USER.PresLimit.LowPsucVal -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named PresLimit.LowPsucVal
		/// </summary>
		[ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Enabled, ItemProperty.Description)]
		[MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.Value)]
		public double LowPsucValRegister()
		{
			return ToDouble(this.Register.Get("PresLimit.LowPsucVal"));
		}

		#endregion

		#region - Parameter Mapping - _USER.Input.Pdis -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Input.Pdis
		/// </summary>
		[ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Description)]
		[MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
		public double InputPdisValue()
		{
			return ToDouble(this.Register.Get("Input.Pdis"));
		}

		#endregion

		#region - Parameter Mapping - _USER.Input.Psuc -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Input.Psuc
		/// </summary>
		[ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Description)]
		[MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
		public double InputPsucValue()
		{
			return ToDouble(this.Register.Get("Input.Psuc"));
		}

		#endregion

		#region - Parameter Mapping - _USER.Control.ControlWord -

		/// <summary>
		/// The parameter Is for the parameter with the _USER schema named Control.ControlWord
		/// </summary>
		[ParameterMapping("_USER.Control.ControlWord", MappingAttrFlags.OverwritePc, null, ItemProperty.Default, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled)]
		[MappingRegisterDependency("Control.ControlWord", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ControlWordDirectValue()
		{
			// OverwritePc maps every property of the control word straight from the register
			// through the direct numeric helper.
			return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.ControlWord")));
		}

		#endregion

	}
}
