namespace Ixnemex.CM_RC_01.Mapping
{
    using System;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    [MappingLibraryIdentityAttribute("76df9afb1190b057e824f5cac26f96095d4907fd", CodeGenTime.Aug252021_1427, new String[] { "BEST" })]
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        // Only forwards its three arguments to the base constructor and keeps no state of its own;
        // every method below reads through the inherited Register and Parameter members.
        public BEST_Cmrc01LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        // Maps a condition to 1 or 0 so that boolean checks fit the double return type the mapping
        // methods use for visibility and error properties.
        private double ToDouble(bool value)
        {
            return value ? 1d : 0d;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        // String form of the 1 or 0 flag, for mappings that return strings, such as the two
        // serial-number error checks.
        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        private string ToStr(string value)
        {
            return value;
        }

        [ParameterMappingAttribute("_USER.Control.SerSetpoint",MappingAttrFlags.None,null,ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_1()
        {
            // Shown only when the serial control source register is nonzero. If the lookup yields
            // NaN, the != 0 test is true in C#, so the result is 1.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMappingAttribute("_USER.Control.Setpoint_modbus",MappingAttrFlags.None,null,ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_2()
        {
            // Same rule as MapParameter_1, applied to the modbus setpoint; keep the two in step.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMappingAttribute("_USER.COM1.StopBits",MappingAttrFlags.None,null,ItemProperty.Maximum)]
        [MappingRegisterDependencyAttribute("COM1.Parity", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_3()
        {
            // The largest allowed stop-bit count depends on parity: parity 0 gives 2, and any
            // other value, including NaN, gives 1. For example, parity 2 limits stop bits to 1.
            return ToDouble(Register.GetUserOrActualOrDefault("COM1.Parity") == 0 ? 2 : 1);
        }

        [ParameterMappingAttribute("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_4()
        {
            // Same serial-control-source rule as MapParameter_1, here for the timeout function.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMappingAttribute("_USER.SerCtlCfg.TimeoutTm",MappingAttrFlags.None,null,ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("SerCtlCfg.SerCtrlSrc", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_5()
        {
            // Same serial-control-source rule, here for the timeout time.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMappingAttribute("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("PresLimit.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_6()
        {
            // Passes the register value straight through as visibility, so any number the register
            // holds becomes the visibility value, not only 0 or 1.
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        [ParameterMappingAttribute("_USER.Status.CapacityAct", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        public double MapParameter_7()
        {
            // Needs the register to equal exactly 1 and the _USER.CapacityReg.Enable parameter to
            // be visible. That visibility comes from MapParameter_9, so MotorStart.Type 3 hides
            // this status even when the register is 1.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        [ParameterMappingAttribute("_USER.Status.CapacityAvg", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        public double MapParameter_8()
        {
            // Same two-part condition as MapParameter_7.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        [ParameterMappingAttribute("_USER.CapacityReg.Enable", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("MotorStart.Type", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_9()
        {
            // Visible unless the motor start type is exactly 3. Visibility checks in
            // MapParameter_7, 8, 10 and 19 depend on this result.
            return ToDouble(Register.GetUserOrActualOrDefault("MotorStart.Type") != 3);
        }

        [ParameterMappingAttribute("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        public double MapParameter_10()
        {
            // Same two-part condition as MapParameter_7, applied to the valve count.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        [ParameterMappingAttribute("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, ItemProperty.Maximum)]
        [MappingRegisterDependencyAttribute("MotorStart.UnlType", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingRegisterDependencyAttribute("CapacityReg.CylHeads", ItemProperty.DefaultValue)]
        public double MapParameter_11()
        {
            // Starts from the default cylinder-head count, ignoring any user or actual value of
            // that register.
            var value = Register.GetDefault("CapacityReg.CylHeads");
            // With unloading type 1, one head is not counted. For example, a default of 4 heads
            // and UnlType 1 give a maximum of 3 valves. MapParameter_14 compares against this
            // maximum.
            if (Register.GetUserOrActual("MotorStart.UnlType") == 1)
            {
                value--;
            }
            return value;
        }

        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [ParameterMappingAttribute("_USER.CompInfo.Serial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Error)]
        [MappingParameterDependency("_USER.CompInfo.Serial", ItemProperty.UserValue)]
        public string MapParameter_12()
        {
            // Checks only the user-entered string and returns "1" when IsCompressorSerialValid
            // accepts it, "0" otherwise.
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.Serial")));
        }

        [ParameterMappingAttribute("_USER.CompInfo.UserSerial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Error)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public string MapParameter_13()
        {
            // Same serial check as MapParameter_12, on the separate user serial field.
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.UserSerial")));
        }

        [ParameterMappingAttribute("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_ComprModel_hint", ItemProperty.Error)]
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.CapacityReg.Valves", ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Maximum)]
        public double MapParameter_14()
        {
            // With capacity regulation off, no valve check is made and 1 is returned.
            if (Register.GetUserOrActual("CapacityReg.Enable") == 0)
            {
                return 1;
            }
            var value = Parameter.GetUserOrActual("_USER.CapacityReg.Valves");
            var maximum = Parameter.GetMaximum("_USER.CapacityReg.Valves");
            // A missing valve count or maximum also returns 1. Without this guard, any comparison
            // with NaN would be false and return 1 anyway, but the intent stays explicit here.
            if (Double.IsNaN(value) || Double.IsNaN(maximum))
            {
                return 1;
            }
            // Returns 0 only when the configured valves exceed the maximum from MapParameter_11.
            // For example, 4 valves against a maximum of 3 gives 0, while 3 gives 1.
            return (value > maximum ? 0 : 1);
        }

        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.UserValue)]
        [ParameterMappingAttribute("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_NoCompressorSerialNumber_hint", ItemProperty.Error)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.UserValue)]
        public double MapParameter_15()
        {
            // Only compressor types with a user value of 1000 or more are checked; lower types,
            // and a NaN user value, fall through to 1.
            if (Parameter.GetUser("_USER.Config.CprType") >= 1000)
            {
                var value = Parameter.HasUserValue("_USER.CompInfo.UserSerial");
                var value2 = Parameter.HasUserValue("_USER.Config.CprType");
                // Gives 0 only when the type has a user value but the user serial has none. For
                // example, type 1200 set with no serial entered gives 0. This writes the same
                // Error property as MapParameter_14, with a different message key.
                return BooleanDouble(!value2 || value);
            }
            return 1;
        }

        [ParameterMappingAttribute("_USER.Config.OilType", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncShowOilType", ItemProperty.Visibility)]
        public double MapParameter_16()
        {
            // Mirrors the visibility of the FuncShowOilType helper parameter.
            return ToDouble(Parameter.Visible("FuncShowOilType"));
        }

        [ParameterMappingAttribute("_USER.Config.CapMin",MappingAttrFlags.None,null,ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingRegisterDependencyAttribute("MotorStart.Type", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_17()
        {
            // Both values use the user, actual, default fallback order.
            var capacityRegEnable = Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            var motorStart = Register.GetUserOrActualOrDefault("MotorStart.Type");

            // Shown when capacity regulation is 1 and the motor start type is not 3, or whenever
            // the motor start type is NaN. For example, enable 0 with type NaN gives 1, and enable
            // 1 with type 3 gives 0.
            if ((capacityRegEnable == 1 && motorStart != 3) || double.IsNaN(motorStart))
            {
                return 1;
            }

            return 0;
        }

        [ParameterMappingAttribute("_USER.Config.CapMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingRegisterDependencyAttribute("MotorStart.Type", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_18()
        {
            // Same rule as MapParameter_17, for the upper capacity limit; keep the two identical.
            var capacityRegEnable = Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            var motorStart = Register.GetUserOrActualOrDefault("MotorStart.Type");

            if ((capacityRegEnable == 1 && motorStart != 3) || double.IsNaN(motorStart))
            {
                return 1;
            }

            return 0;
        }

        [ParameterMappingAttribute("_USER.Config.SetpointCtrl", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        public double MapParameter_19()
        {
            // Same two-part condition as MapParameter_7, for setpoint control.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        [ParameterMappingAttribute("_USER.Envelope.Enable",MappingAttrFlags.None,"PARAMETER_EnvelopeEnable_hint",ItemProperty.Description)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
        [MappingRegisterDependencyAttribute("Envelope.Type", ItemProperty.Active)]
        public double MapParameter_20()
        {
            // Returns 1 for the description when the compressor is flagged CO2 and the
            // Envelope.Type register is not active, and 0 otherwise.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && !Register.Active("Envelope.Type"));
        }

        [ParameterMappingAttribute("_USER.HeadFan.Enable",MappingAttrFlags.None,null,ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
        public double MapParameter_21()
        {
            // Head fan settings are shown only when the CO2 flag's actual value is 0.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0);
        }

        [ParameterMappingAttribute("_USER.HeadFan.RunTimeLeft", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("HeadFan.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_22()
        {
            // Register value passed through as visibility, as in MapParameter_6.
            return ToDouble(Register.GetUserOrActualOrDefault("HeadFan.Enable"));
        }

        [ParameterMappingAttribute("_CO2.Input.Psuc", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
        [MappingRegisterDependencyAttribute("Config.PsucSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_23()
        {
            // Shown only for a CO2 compressor whose suction sensor type is nonzero; both parts
            // must hold.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && Register.GetUserOrActualOrDefault("Config.PsucSenType") != 0);
        }

        [ParameterMappingAttribute("_CO2.Input.Pdis", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
        [MappingRegisterDependencyAttribute("Config.PdisSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_24()
        {
            // Same rule as MapParameter_23, using the discharge sensor type.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && Register.GetUserOrActualOrDefault("Config.PdisSenType") != 0);
        }

        [ParameterMappingAttribute("_USER.Config.PdisMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("Config.PdisSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_25()
        {
            // Shown only when the discharge sensor type equals 100; any other value, NaN included,
            // hides the field.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }

        [ParameterMappingAttribute("_USER.Config.PdisMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("Config.PdisSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_26()
        {
            // Same sensor-type-100 rule as MapParameter_25.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }

        [ParameterMappingAttribute("_USER.Config.PsucMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("Config.PsucSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_27()
        {
            // Same rule, keyed on the suction sensor type.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }

        [ParameterMappingAttribute("_USER.Config.PsucMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("Config.PsucSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapParameter_28()
        {
            // Same rule as MapParameter_27.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }

        [ParameterMappingAttribute("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("Config.PsucSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
        public double MapParameter_29()
        {
            // Shown for every non-CO2 compressor, and for a CO2 compressor only when the suction
            // sensor type is nonzero.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0 || Register.GetUserOrActualOrDefault("Config.PsucSenType") != 0);
        }

        [MappingRegisterDependencyAttribute("CompStatus.SatTempSuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [ParameterMappingAttribute("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public double MapParameter_30()
        {
            // The actual value is the raw register reading, returned unchanged.
            var value = Register.Get("CompStatus.SatTempSuc");
            // Sets TRANSCRITICAL_AREA to true when the reading is a number but
            // GetNonTranscriticalTemperature yields NaN for it. A NaN reading sets it to false.
            // The metadata is written on each evaluation, before the value is returned.
            Parameter.SetCustomMetadata("_USER.CompStatus.SatTempSuc","TRANSCRITICAL_AREA", !Double.IsNaN(value) && Double.IsNaN(GetNonTranscriticalTemperature(value)));
            return value;
        }

        [ParameterMappingAttribute("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependencyAttribute("Config.PdisSenType", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.ActualValue)]
        public double MapParameter_31()
        {
            // Same rule as MapParameter_29, keyed on the discharge sensor type.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0 || Register.GetUserOrActualOrDefault("Config.PdisSenType") != 0);
        }

        [MappingRegisterDependencyAttribute("CompStatus.SatTempDis", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [ParameterMappingAttribute("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, ItemProperty.ActualValue)]
        public double MapParameter_32()
        {
            // Raw discharge saturation reading, passed through as the actual value.
            var value = Register.Get("CompStatus.SatTempDis");
            // Same TRANSCRITICAL_AREA rule as MapParameter_30, set on the discharge parameter.
            Parameter.SetCustomMetadata("_USER.CompStatus.SatTempDis", "TRANSCRITICAL_AREA", !Double.IsNaN(value) && Double.IsNaN(GetNonTranscriticalTemperature(value)));
            return value;
        }

        [ParameterMappingAttribute("_USER.CompStatus.Taux", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncShowTauxHideExtStart", ItemProperty.Visibility)]
        public double MapParameter_33()
        {
            // Mirrors the visibility of the FuncShowTauxHideExtStart helper parameter.
            return ToDouble(Parameter.Visible("FuncShowTauxHideExtStart"));
        }
    }
}
