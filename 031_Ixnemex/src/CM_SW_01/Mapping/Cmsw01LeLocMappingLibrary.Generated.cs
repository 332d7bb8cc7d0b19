/*
 * Computes the Visible, Valid, ReadOnly and CalculatedValue properties of `_USER.*` parameter
 * items from register values and other parameter state. Each public method is one mapping. Its
 * attributes name the target item and property, plus the registers, parameters or helper methods
 * its body reads. Methods marked MappingNoDependency read nothing. The methods share no fields of
 * their own: each reads through the inherited Register and Parameter members, computes a result
 * and returns it, so no call order is needed among them. Small private overloads turn bool and raw
 * results into the Double or String these mappings return.
 */
namespace Ixnemex.CM_SW_01.Mapping
{
    using System;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    // using Ixnemex.DataModel.Common;
    // using Ixnemex.DataModel.Common.LeLocData;
    using Ixnemex.Mapping.Models;

    [MappingLibraryIdentity("6745752eb10da820351896cdfb3efc0e531848aa", CodeGenTime.Generated, "BEST")]
    public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// Hands the property, register and parameter sources to the base class; the Register and
        /// Parameter members used by every mapping below come from there.
        /// </summary>
        public BEST_Cmsw01LeLocMappingLibrary
            (IProperty property, IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Maps false to 0 and true to 1, so the flag-style mappings return a numeric 0/1.
        /// </summary>
        private double ToDouble(bool value)
        {
            if (value == false)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Passes the value through unchanged, with no clamping to 0/1. A register value of 2 comes
        /// back as 2, and NaN comes back as NaN. Overload resolution also routes int arguments
        /// here, such as the 2 or 1 from MapComStopBits.
        /// </summary>
        private double ToDouble(double value)
        {
            return value;
        }

        /// <summary>
        /// Text form of a bool as "0" or "1", used by the serial-number mappings whose result type
        /// is String.
        /// </summary>
        private String ToStr(bool value)
        {
            if (value == false)
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }

        /// <summary>
        /// Identity overload, so a String passed to ToStr compiles and is returned as is.
        /// </summary>
        private String ToStr(String value)
        {
            return value;
        }

        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapSerSetpointFlag()
        {
            // The item is visible whenever the control source is anything but exactly 0. A NaN
            // read also compares unequal to 0, so NaN gives 1.
            var SerCtlCfg_SerCtrlSrc = Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc");

            return ToDouble(SerCtlCfg_SerCtrlSrc != 0);
        }

        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapSetpointModbusFlag()
        {
            // Same rule and register as MapSerSetpointFlag, applied to the Modbus setpoint item.
            var SerCtlCfg_SerCtrlSrc = Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc");

            return ToDouble(SerCtlCfg_SerCtrlSrc != 0);
        }

        [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.None, null, ItemProperty.CalculatedValue)]
        [MappingRegisterDependency("COM1.Parity"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapComStopBits()
        {
            // The calculated stop-bit count depends only on parity.
            var COM1_Parity = Register.GetUserOrActualOrDefault("COM1.Parity");

            // Parity 0 gives 2 stop bits and any other value gives 1. A NaN parity also gives 1,
            // because NaN == 0 is false.
            return ToDouble(COM1_Parity == 0 ? 2 : 1);
        }

        [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapTimeoutFunctionFlag()
        {
            var SerCtlCfg_SerCtrlSrc = Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc");

            // Same nonzero test of SerCtlCfg.SerCtrlSrc as the setpoint mappings above, here for
            // the timeout function item.
            return ToDouble(SerCtlCfg_SerCtrlSrc != 0);
        }

        [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapTimeoutTimeFlag()
        {
            var SerCtlCfg_SerCtrlSrc = Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc");

            // Same test again, for the timeout time item.
            return ToDouble(SerCtlCfg_SerCtrlSrc != 0);
        }

        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapPressLimitsEnable()
        {
            var PresLimit_Enable = Register.GetUserOrActualOrDefault("PresLimit.Enable");

            // The raw register value is passed through the double overload, so a value other than
            // 0/1 reaches the Visible property unchanged.
            return ToDouble(PresLimit_Enable);
        }

        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Valid)]
        [MappingParameterDependency("_USER.CompInfo.Serial", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public String MapCompressorSerial()
        {
            // Only the user value is read, matching the single UserValue dependency. When the item
            // is not valid, "InvalidCompressorSerialNumber" is the attribute's message key.
            var _USER_CompInfo_Serial = Parameter.GetUserAsString("_USER.CompInfo.Serial");

            // Whatever IsCompressorSerialValid returns goes through the matching ToStr overload; a
            // bool result becomes "0" or "1".
            return ToStr(IsCompressorSerialValid(_USER_CompInfo_Serial));
        }

        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Valid)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public String MapUserCompressorSerial()
        {
            // Same check as MapCompressorSerial, applied to the separate user-entered serial item.
            var _USER_CompInfo_UserSerial = Parameter.GetUserAsString("_USER.CompInfo.UserSerial");

            return ToStr(IsCompressorSerialValid(_USER_CompInfo_UserSerial));
        }

        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_NoCompressorSerialNumber_hint", ItemProperty.Valid)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.UserValue)]
        public Double MapCprTypeSerialRequired()
        {
            // Only compressor types of 1000 or more need a serial number. If GetUser yields NaN,
            // the comparison below is false and the item stays valid.
            double cprType = Parameter.GetUser("_USER.Config.CprType");
            if (cprType >= 1000)
            {
                // These checks test whether a user value exists, not what the value is.
                var _USER_Config_CprType   = Parameter.HasUserValue("_USER.Config.CprType");
                var _USER_CompInfo_UserSerial = Parameter.HasUserValue("_USER.CompInfo.UserSerial");
                // Invalid only when the user has set the type but entered no user serial. For
                // example, type 1200 set by the user with no UserSerial gives BooleanDouble(!true
                // || false), the false case. If the type has no user value, the result is the true
                // case.
                return BooleanDouble((!_USER_Config_CprType) || _USER_CompInfo_UserSerial);
            }
            else
            {
                // Types below 1000 are always valid here.
                return 1;
            }
        }

        [ParameterMapping("_USER.Config.RfgType", MappingAttrFlags.None, "PARAMETER_SE_FirmwareDoesntSupportRefrig_Hint", ItemProperty.Valid)]
        [MappingRegisterDependency("SliderCtrl.ViPoly_c1", ItemProperty.DefaultValue)]
        [MappingRegisterDependency("SliderCtrl.ViPoly_c30", ItemProperty.Active)]
        public Double MapRefrigerantTypeSupported()
        {
            // The default of the first polynomial coefficient serves as a capability marker.
            var sliderCtrl_ViPoly_c1 = Register.GetDefault("SliderCtrl.ViPoly_c1");

            // Valid when ViPoly_c30 is active, or when the c1 default is a real nonzero number.
            // The NaN test is needed because NaN != 0 is true, and without it a missing default
            // would count as supported.
            return BooleanDouble(Register.Active("SliderCtrl.ViPoly_c30") ||
                ((!Double.IsNaN(sliderCtrl_ViPoly_c1)) && (sliderCtrl_ViPoly_c1 != 0)));
        }

        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("FuncShowOilType", ItemProperty.Visible)]
        public Double MapOilTypeVisible()
        {
            // Visibility is copied from the FuncShowOilType parameter's Visible property.
            return ToDouble(Parameter.Visible("FuncShowOilType"));
        }

        [ParameterMapping("_USER.Config.CapMin", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("StepSlider.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        [MappingRegisterDependency("SliderCtrl.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        [MappingRegisterDependency("MotorStart.Type"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        [MappingRegisterDependency("Config.CapMin", ItemProperty.DefaultValue)]
        public Double MapCapacityMinAllowed()
        {
            // All three registers are read user-first, then actual, then default. The CapMin
            // register is read only as its default.
            var StepSlider_Enable = Register.GetUserOrActualOrDefault("StepSlider.Enable");
            var SliderCtrl_Enable = Register.GetUserOrActualOrDefault("SliderCtrl.Enable");
            var MotorStart_Type = Register.GetUserOrActualOrDefault("MotorStart.Type");
            var config_CapMin  = Register.GetDefault("Config.CapMin");

            // A NaN motor start type makes CapMin visible before any slider check runs.
            if (Double.IsNaN(MotorStart_Type))
            {
                return 1;
            }
            else if ((StepSlider_Enable == 1) || (SliderCtrl_Enable == 1))
            {
                // With either slider enabled, any start type except 3 shows CapMin. Type 3 falls
                // through to the CapMin default check below.
                if (MotorStart_Type != 3)
                {
                    return 1;
                }
            }

            // With start type 3, CapMin is shown only if its default is not 100. A NaN default
            // also counts as not 100. Example: StepSlider 1, type 3, CapMin default 100 gives 0;
            // the same with default 80 gives 1.
            if ((config_CapMin != 100) && (MotorStart_Type == 3))
            {
                return 1;
            }

            // Reached when no slider is enabled and the type is a non-3 number, or when type is 3
            // with a CapMin default of 100.
            return 0;
        }

        [ParameterMapping("_USER.Config.CapMax", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("MotorStart.Type"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        [MappingRegisterDependency("StepSlider.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        [MappingRegisterDependency("SliderCtrl.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapCapacityMaxAllowed()
        {
            // Same slider and start-type rule as MapCapacityMinAllowed, without the CapMin default
            // branch.
            var StepSlider_Enable = Register.GetUserOrActualOrDefault("StepSlider.Enable");
            var SliderCtrl_Enable = Register.GetUserOrActualOrDefault("SliderCtrl.Enable");
            var MotorStart_Type = Register.GetUserOrActualOrDefault("MotorStart.Type");

            if (Double.IsNaN(MotorStart_Type))
            {
                return 1;
            }
            else if ((StepSlider_Enable == 1) || (SliderCtrl_Enable == 1) )
            {
                // Example: SliderCtrl 1 with type 2 gives 1. SliderCtrl 1 with type 3 falls
                // through to 0, and so does type 2 with no slider enabled.
                if ( MotorStart_Type != 3)
                {
                    return 1;
                }
            }

            // Unlike CapMin, start type 3 always hides CapMax unless the type is NaN.
            return 0;
        }

        [ParameterMapping("_USER.Config.SetpointCtrl", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Config.CapMin"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapSetpointControlEnabled()
        {
            // Shown whenever the effective CapMin is not exactly 100. A NaN value also yields 1.
            var config_CapMin = Register.GetUserOrActualOrDefault("Config.CapMin");

            return ToDouble(!(config_CapMin == 100));
        }

        [ParameterMapping("_USER.Input.PhaseFreq", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Phase.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapPhaseFrequency()
        {
            var phase_Enable = Register.GetUserOrActualOrDefault("Phase.Enable");

            // The Phase.Enable value is passed through unchanged as the frequency item's
            // visibility.
            return ToDouble(phase_Enable);
        }

        [ParameterMapping("_USER.Phase.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Config.CprType"
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        [MappingRegisterDependency("Phase.Enable" , ItemProperty.DefaultValue)]
        public Double MapPhaseEnableDefault()
        {
            // The compressor type is read only from user or actual values, never a default. It
            // serves purely as a presence test.
            var config_CprType = Register.GetUserOrActual("Config.CprType");
            var phase_Enable = Register.GetDefault("Phase.Enable");

            // Visible only when a compressor type value exists and the Phase.Enable default is 0.
            // For example, a NaN type hides the item whatever the default is.
            return ToDouble(!Double.IsNaN(config_CprType) && phase_Enable == 0);
        }

        [ParameterMapping("_USER.EcoValve.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingNoDependency]
        public Double MapEcoValveDisabled()
        {
            // The Enable item is always hidden; MapEcoValveEnableFlag below maps the same item's
            // Valid property separately.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.EcoValve.Enable", MappingAttrFlags.None, null, ItemProperty.Valid)]
        [MappingRegisterDependency("EcoValve.Enable", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("IsCS105CompressorSelected")]
        public Double MapEcoValveEnableFlag()
        {
            var ecoValveEnabled = Register.GetUserOrActual("EcoValve.Enable");
            // Precedence makes this (CS105 selected && enable == 1) ? 0 : 1. The item is invalid
            // only when both hold; an enable value of 0 or NaN stays valid.
            return ToDouble(IsCS105CompressorSelected() && ecoValveEnabled == 1 ? 0 : 1);
        }

        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PdisSenType"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapPdisMinEnabled()
        {
            // The minimum discharge pressure item is shown only for sensor type 100; any other
            // value, including NaN, hides it.
            var Config_PdisSenType = Register.GetUserOrActualOrDefault("Config.PdisSenType");

            return ToDouble(Config_PdisSenType == 100);
        }

        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PdisSenType"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapPdisMaxEnabled()
        {
            // Same rule as PdisMin, for the maximum.
            var Config_PdisSenType = Register.GetUserOrActualOrDefault("Config.PdisSenType");

            return ToDouble(Config_PdisSenType == 100);
        }

        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PsucSenType"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapPsucMinEnabled()
        {
            // Suction pressure counterpart of the discharge rule, keyed on Config.PsucSenType.
            var Config_PsucSenType = Register.GetUserOrActualOrDefault("Config.PsucSenType");

            return ToDouble(Config_PsucSenType == 100);
        }

        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PsucSenType"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapPsucMaxEnabled()
        {
            // Same rule as PsucMin, for the maximum.
            var Config_PsucSenType = Register.GetUserOrActualOrDefault("Config.PsucSenType");

            return ToDouble(Config_PsucSenType == 100);
        }

        [ParameterMapping("_USER.CompStatus.Taux", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("FuncShowTauxHideExtStart", ItemProperty.Visible)]
        public Double MapTauxVisible()
        {
            // Copies the Visible state of FuncShowTauxHideExtStart, the same parameter that
            // restricts start types in MapMotorStartTypeAllowed.
            return ToDouble(Parameter.Visible("FuncShowTauxHideExtStart"));
        }

        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingNoDependency]
        public Double MapOperateTimeUnset()
        {
            // Always hidden; no input affects it.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingNoDependency]
        public Double MapRunTimeUnset()
        {
            // Always hidden, like OperateTime.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.None, null, ItemProperty.Valid)]
        [MappingParameterDependency("FuncShowTauxHideExtStart", ItemProperty.Visible)]
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.UserValue)]
        public Double MapMotorStartTypeAllowed()
        {
            // Starts valid; each check below can only clear it.
            bool ret = true;

            // Only the user value is checked, so an actual or default start type is never rejected
            // here.
            var motorStart_Type  = Register.GetUser("MotorStart.Type");

            bool showTauxHidExtStart = Parameter.Visible("FuncShowTauxHideExtStart");
            // While FuncShowTauxHideExtStart is visible, user start types 3 and 4 are both
            // rejected. When it is hidden, every type passes.
            if (showTauxHidExtStart && (motorStart_Type == 3))
            {
                ret = false;
            }
            if (showTauxHidExtStart && (motorStart_Type == 4))
            {
                ret = false;
            }

            return BooleanDouble(ret);
        }

        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("MotorStart.Type"
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public Double MapPolesOsCompressor()
        {
            // A null string from the parameter source is handled by the null-conditional chain
            // below.
            string CprType = Parameter.GetUserOrActualAsString("_USER.Config.CprType");
            var Type = Register.GetUserOrActual("MotorStart.Type");

            // Trims and upper-cases before the prefix test, so " os12" matches. A null type yields
            // false through the ?? fallback.
            var isPMFrequencyDrive = CprType?.Trim().ToUpper().StartsWith("OS") ?? false;
            // Poles are shown only for an "OS" type that also has start type 3.
            var isPMFrequencyDriveWithLostStep = Type == 3;

            return BooleanDouble(isPMFrequencyDrive && isPMFrequencyDriveWithLostStep);
        }

        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        [MappingRegisterDependency("MotorStart.Poles", ItemProperty.Active)]
        public Double MapPolesInactive()
        {
            // Poles become read-only whenever the MotorStart.Poles register is not active.
            return ToDouble(Register.Active("MotorStart.Poles") == false);
        }

        [ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("OilHeat.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapOilHeaterEnable()
        {
            var OilHeat_Enable = Register.GetUserOrActualOrDefault("OilHeat.Enable");

            // Raw OilHeat.Enable value is passed through as visibility.
            return ToDouble(OilHeat_Enable);
        }

        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapHighPressureDiffEnable()
        {
            var PresLimit_Enable = Register.GetUserOrActualOrDefault("PresLimit.Enable");

            // Shares PresLimit.Enable with MapPressLimitsEnable and MapLowSuctionDiffEnable, so
            // all three items toggle together.
            return ToDouble(PresLimit_Enable);
        }

        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapLowSuctionDiffEnable()
        {
            var PresLimit_Enable = Register.GetUserOrActualOrDefault("PresLimit.Enable");

            // Same PresLimit.Enable pass-through as the high discharge difference item.
            return ToDouble(PresLimit_Enable);
        }

        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("CprStart.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapCprStartWarningState()
        {
            var cprStart_Enable = Register.GetUserOrActualOrDefault("CprStart.Enable");

            // CprStart.Enable is passed through unchanged; MapShortCycleRemain uses the same
            // value.
            return ToDouble(cprStart_Enable);
        }

        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("CprStart.Enable"
          , ItemProperty.DefaultValue
          , ItemProperty.ActualValue
          , ItemProperty.UserValue)]
        public Double MapShortCycleRemain()
        {
            var cprStart_Enable = Register.GetUserOrActualOrDefault("CprStart.Enable");

            // Same CprStart.Enable pass-through as the warning state item.
            return ToDouble(cprStart_Enable);
        }

        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("FuncShowBluetooth", ItemProperty.Visible)]
        public Double MapBluetoothVisible2()
        {
            // Bluetooth visibility mirrors FuncShowBluetooth's Visible state.
            return ToDouble(Parameter.Visible("FuncShowBluetooth"));
        }

        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.Valid)]
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.ActualValue, ItemProperty.Active)]
        public Double MapBluetoothEnableState()
        {
            bool ret = true;
            // An inactive register always makes the item invalid.
            if (Register.Active("Bluetooth.Enable"))
            {
                // Active with an actual value of 0 is invalid. Active with no actual value, or
                // with any nonzero actual, stays valid. The HasActualValue test comes first, so
                // GetActual is only called when an actual value exists.
                if (Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") == 0)
                {
                    ret = false;
                }
            }
            else
            {
                // This branch covers the inactive register, whatever its actual value.
                ret = false;
            }

            return BooleanDouble(ret);
        }
    }
}
