using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new[] { ItemProperty.Actual })]
        [MappingParameterDependency("_INT_CompressorStatus", new[] { ItemProperty.Value })]
        public double CompressorStatus()
        {
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

        /// <summary>
        /// Reports the toggle text of Config.CprType rather than its numeric value;
        /// RefrigerantTypeText below does the same for Config.RfgType.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, new[] { ItemProperty.Actual })]
        [MappingParameterDependency("Config.CprType", new[] { ItemProperty.Actual })]
        public string CompressionTypeText()
        {
            return ToStr(Parameter.GetToggleText("Config.CprType"));
        }

        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, new[] { ItemProperty.Actual })]
        [MappingParameterDependency("Config.RfgType", new[] { ItemProperty.Actual })]
        public string RefrigerantTypeText()
        {
            return ToStr(Parameter.GetToggleText("Config.RfgType"));
        }

        /// <summary>
        /// The item is visible whenever SerCtlCfg.SerCtrlSrc is nonzero. ModbusSetpointEnabled and
        /// both serial-timeout methods below use the same test, so all four items appear and
        /// disappear together. Because NaN != 0 is true in C#, a NaN register value also counts as
        /// enabled.
        /// </summary>
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SerialControlEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ModbusSetpointEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        /// <summary>
        /// Produces the Max for COM1 stop bits from the parity register: parity 0 allows up to 2
        /// stop bits, and any other value, for example 1, caps it at 1. A NaN parity fails the == 0
        /// test and so also gives 1.
        /// </summary>
        [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.None, null, new[] { ItemProperty.Max })]
        [MappingRegisterDependency("COM1.Parity", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ParityToStopBits()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("COM1.Parity") == 0 ? 2 : 1);
        }

        [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SerialTimeoutFunctionEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SerialTimeoutTimeEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("PresLimit.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double PressureLimitsEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        /// <summary>
        /// Validity comes from the IsCompressorSerialValid helper applied to the user-entered
        /// serial read as a string. The helper is declared as a dependency because this method
        /// calls it; UserSerialStatus repeats the pattern for the user serial item.
        /// </summary>
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", new[] { ItemProperty.Valid })]
        [MappingParameterDependency("_USER.CompInfo.Serial", new[] { ItemProperty.User })]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public string CompressorSerialStatus()
        {
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.Serial")));
        }

        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", new[] { ItemProperty.Valid })]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", new[] { ItemProperty.User })]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public string UserSerialStatus()
        {
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.UserSerial")));
        }

        /// <summary>
        /// Produces the Valid property of the user compressor type, which is tied to whether a user
        /// serial has been entered.
        /// </summary>
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_NoCompressorSerialNumber_hint", new[] { ItemProperty.Valid })]
        [MappingParameterDependency("_USER.Config.CprType", new[] { ItemProperty.User })]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", new[] { ItemProperty.User })]
        public double CompressorSerialRequirement()
        {
            // Types below 1000 skip the serial check and are valid. A NaN user value also skips
            // it, because NaN >= 1000 is false.
            if (Parameter.GetUser("_USER.Config.CprType") >= 1000)
            {
                var type = Parameter.HasUserValue("_USER.Config.CprType");
                var serial = Parameter.HasUserValue("_USER.CompInfo.UserSerial");

                // !type || serial is false only when a type is set and the serial is not: type
                // with serial gives 1, type without serial gives 0, and no type gives 1.
                return BooleanDouble(!type || serial);
            }

            return 1;
        }

        [ParameterMapping("_USER.Config.RfgType", MappingAttrFlags.None, "PARAMETER_SE_FirmwareDoesntSupportRefrig_Hint", new[] { ItemProperty.Valid })]
        [MappingRegisterDependency("SliderCtrl.ViPoly_c1", new[] { ItemProperty.Default })]
        [MappingRegisterDependency("SliderCtrl.ViPoly_c30", new[] { ItemProperty.Active })]
        public double RefrigerantFirmwareSupport()
        {
            // Firmware support is accepted if SliderCtrl.ViPoly_c30 is active, or else if the
            // default of SliderCtrl.ViPoly_c1 is a real nonzero number.
            double getDefault = Register.GetDefault("SliderCtrl.ViPoly_c1");
            // && binds tighter than ||, so the NaN and zero checks apply only to the c1 default.
            // For example, c30 inactive with a c1 default of 0 or NaN yields 0, while c30 active
            // yields 1 whatever c1 holds.
            return BooleanDouble(Register.Active("SliderCtrl.ViPoly_c30") || !double.IsNaN(getDefault) && getDefault != 0);
        }

        /// <summary>
        /// Mirrors the visibility of the FuncShowOilType parameter; CompStatusTauxVisible and
        /// BluetoothVisible do the same with their own flag parameters.
        /// </summary>
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("FuncShowOilType", new[] { ItemProperty.Visible })]
        public double OilTypeVisible()
        {
            return ToDouble(Parameter.Visible("FuncShowOilType"));
        }

        /// <summary>
        /// Sets the visibility of the minimum capacity field from the slider enables, the motor
        /// start type and the default of Config.CapMin. The checks below return on the first match,
        /// so their order matters.
        /// </summary>
        [ParameterMapping("_USER.Config.CapMin", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("StepSlider.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("SliderCtrl.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Config.CapMin", new[] { ItemProperty.Default })]
        public double SliderMotorStartRestriction()
        {
            var stepSlider = Register.GetUserOrActualOrDefault("StepSlider.Enable");
            var sliderCtrl = Register.GetUserOrActualOrDefault("SliderCtrl.Enable");
            var motorStartType = Register.GetUserOrActualOrDefault("MotorStart.Type");
            var cfgCapMin = Register.GetDefault("Config.CapMin");

            // An unknown (NaN) motor start type shows the field before any other rule is tried.
            if (double.IsNaN(motorStartType))
            {
                return 1;
            }

            // With either slider enable equal to 1, any motor start type other than 3 shows the
            // field.
            if (stepSlider == 1 || sliderCtrl == 1)
            {
                if (motorStartType != 3)
                {
                    return 1;
                }
            }

            // Start type 3 shows the field only when the CapMin default differs from 100, and a
            // NaN default also counts as different. Example: sliders off, type 3 and default 50
            // gives 1, while default 100 gives 0.
            if (cfgCapMin != 100 && motorStartType == 3)
            {
                return 1;
            }

            // Reached either with type 3 and a CapMin default of exactly 100, or with neither
            // slider enable equal to 1 and a type other than 3.
            return 0;
        }

        /// <summary>
        /// Applies the same rules as SliderMotorStartRestriction but without the CapMin test. So a
        /// slider on with type 3 gives 0, a slider on with type 2 gives 1, and both sliders off
        /// gives 0 for any non-NaN type.
        /// </summary>
        [ParameterMapping("_USER.Config.CapMax", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("StepSlider.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("SliderCtrl.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double StepSliderMotorRestriction()
        {
            var stepSlider = Register.GetUserOrActualOrDefault("StepSlider.Enable");
            var sliderCtrl = Register.GetUserOrActualOrDefault("SliderCtrl.Enable");
            var motorStartType = Register.GetUserOrActualOrDefault("MotorStart.Type");

            if (double.IsNaN(motorStartType))
            {
                return 1;
            }

            if (stepSlider == 1 || sliderCtrl == 1)
            {
                if (motorStartType != 3)
                {
                    return 1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Makes setpoint control visible only when Config.CapMin is not exactly 100, the same
        /// threshold SliderMotorStartRestriction applies to the CapMin default.
        /// </summary>
        [ParameterMapping("_USER.Config.SetpointCtrl", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.CapMin", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SetpointControlEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Config.CapMin") != 100);
        }

        [ParameterMapping("_USER.Input.PhaseFreq", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Phase.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double PhaseEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Phase.Enable"));
        }

        [ParameterMapping("_USER.Phase.Enable", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Phase.Enable", new[] { ItemProperty.Default })]
        [MappingRegisterDependency("Config.CprType", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double PhaseEnableUserValue()
        {
            // The item is visible only when a user or actual compressor type exists (is not NaN)
            // and the Phase.Enable default is exactly 0. A NaN default fails the == 0 test and
            // hides the item.
            return ToDouble(!double.IsNaN(Register.GetUserOrActual("Config.CprType")) && Register.GetDefault("Phase.Enable") == 0);
        }

        /// <summary>
        /// The item _USER.EcoValve.Enable gets two mappings. This one fixes Visible to 0 with no
        /// declared inputs, and EcoValveDisabledForCs105 below supplies its Valid property.
        /// </summary>
        [ParameterMapping("_USER.EcoValve.Enable", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double EcoValveEnableDefault()
        {
            return ToDouble(0d);
        }

        [ParameterMapping("_USER.EcoValve.Enable", MappingAttrFlags.None, null, new[] { ItemProperty.Valid })]
        [MappingRegisterDependency("EcoValve.Enable", new[] { ItemProperty.Actual, ItemProperty.User })]
        [MappingHelperMethodDependency("IsCS105CompressorSelected")]
        public double EcoValveDisabledForCs105()
        {
            // Returns invalid (0) only when the CS105 helper returns true and the user-or-actual
            // EcoValve.Enable equals exactly 1. Every other combination gives 1, including a NaN
            // register value, since NaN == 1 is false.
            return ToDouble(IsCS105CompressorSelected() && Register.GetUserOrActual("EcoValve.Enable") == 1 ? 0 : 1);
        }

        /// <summary>
        /// Each of the four pressure limit fields is visible only when its sensor type register
        /// equals exactly 100. Discharge and suction read separate registers but use the same
        /// threshold.
        /// </summary>
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PdisSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double DischargePressureMinEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }

        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PdisSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double DischargePressureMaxEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }

        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PsucSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SuctionPressureMinEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }

        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PsucSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SuctionPressureMaxEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }

        [ParameterMapping("_USER.CompStatus.Taux", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("FuncShowTauxHideExtStart", new[] { ItemProperty.Visible })]
        public double CompStatusTauxVisible()
        {
            return ToDouble(Parameter.Visible("FuncShowTauxHideExtStart"));
        }

        /// <summary>
        /// Returns constant false with no declared inputs, so the log operating time item, like the
        /// run time item below, is always hidden.
        /// </summary>
        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double OperateTimeHidden()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double RunTimeHidden()
        {
            return ToDouble(false);
        }

        /// <summary>
        /// Produces the Valid property of the user motor start type. It starts from valid and
        /// clears it when the FuncShowTauxHideExtStart parameter is visible and the user start type
        /// is 3 or 4.
        /// </summary>
        [ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.None, null, new[] { ItemProperty.Valid })]
        [MappingParameterDependency("FuncShowTauxHideExtStart", new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.User })]
        public double MotorStartTypeVisibility()
        {
            var r1 = true;
            var x = Register.GetUser("MotorStart.Type");

            var visible = Parameter.Visible("FuncShowTauxHideExtStart");
            // Together, the two ifs act as one check for 3 or 4. When the flag parameter is not
            // visible, every type, including 3 and 4, stays valid.
            if (visible && x == 3)
            {
                r1 = false;
            }

            if (visible && x == 4)
            {
                r1 = false;
            }

            return BooleanDouble(r1);
        }

        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Actual, ItemProperty.User })]
        [MappingParameterDependency("_USER.Config.CprType", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double OilStartMotorRestriction()
        {
            // The compressor type is read as a string, so the rule tests its text rather than a
            // numeric code.
            var type = Parameter.GetUserOrActualAsString("_USER.Config.CprType");
            var x = Register.GetUserOrActual("MotorStart.Type");
            // The null-conditional chain with ?? false treats a missing type as no match.
            // Otherwise the text is trimmed and upper-cased before the prefix test, so " os42"
            // matches and "XOS42" does not. The result is 1 only when the text matches and the
            // start type is 3.
            return BooleanDouble((type?.Trim().ToUpper().StartsWith("OS") ?? false) && x == 3);
        }

        /// <summary>
        /// The same Poles item also gets its Visible property from OilStartMotorRestriction; here
        /// it becomes read-only whenever the MotorStart.Poles register is not active.
        /// </summary>
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, new[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("MotorStart.Poles", new[] { ItemProperty.Active })]
        public double MotorPolesInactive()
        {
            return ToDouble(!Register.Active("MotorStart.Poles"));
        }

        [ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("OilHeat.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double OilHeaterValue()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("OilHeat.Enable"));
        }

        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("PresLimit.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double HighPdisDiffValue()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("PresLimit.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double LowPsucDiffValue()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CprStart.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double WarningStateValue()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
        }

        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CprStart.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ShortCycleRemainValue()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
        }

        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("FuncShowBluetooth", new[] { ItemProperty.Visible })]
        public double BluetoothVisible()
        {
            return ToDouble(Parameter.Visible("FuncShowBluetooth"));
        }
    }
}
