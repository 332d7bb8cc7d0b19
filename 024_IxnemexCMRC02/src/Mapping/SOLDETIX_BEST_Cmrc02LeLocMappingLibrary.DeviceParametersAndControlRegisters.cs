/*
 * Maps values in both directions between device registers and named parameters for one compressor
 * module. Methods that read registers produce "_USER." parameters or display flags: most pass a
 * register value through a base-class helper, and a few combine several items. Methods that read
 * "SOLDETIX." parameters produce register values. Several register keys appear on both sides:
 * Input.Pdis, Input.Psuc, System.ResetCount, VerInfoHW.Dev_Serial, Log.RunTime and Log.OperateTime
 * are each read by one method and named as the target of another. The methods keep no state of
 * their own and work only through the inherited Register, Parameter and Property members, so each
 * result depends on those items alone.
 */
using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_02.Mapping
{
    // ################################################################################
    #region [ SOLDETIX_BEST_Cmrc02LeLocMappingLibrary ]
    // --------------------------------------------------------------------------------
    public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("CprStart.WarningState", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCprWarningState()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.WarningState")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("CprStart.ShCycRemain", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCprShortCycleRemain()
        {
            // Same numeric direct path as MapCprWarningState, with CprStart.ShCycRemain as the
            // only source.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.ShCycRemain")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.System.ResetCount", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("System.ResetCount", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSystemResetCount()
        {
            // System.ResetCount is also the register that MapPowerUpsRegister maps from
            // SOLDETIX.ModulePowerUps, so this parameter and that method share one register key in
            // opposite directions.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.VerInfoHW.Dev_Serial", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapDeviceSerialText()
        {
            // Text counterpart of the numeric path: the register is fetched with GetAsString,
            // passed through the text direct helper and returned through ToStr. The same key is
            // the target of MapModuleSerialRegister.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBluetoothEnable()
        {
            // Bluetooth.Enable is read here through its Value, while MapBluetoothVisibility reads
            // its Active state and actual value from the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("Bluetooth.IdString", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapBluetoothIdText()
        {
            // Text path like MapDeviceSerialText, reading Bluetooth.IdString as a string rather
            // than a number.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Bluetooth.IdString")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("PresLimit.HighPdisVal", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHighDischargePressureLimit()
        {
            // Plain numeric direct mapping; no limit checks or scaling happen here, so whatever
            // the helper returns for PresLimit.HighPdisVal is the result.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisVal")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("PresLimit.LowPsucVal", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLowSuctionPressureLimit()
        {
            // Same numeric direct path for the PresLimit.LowPsucVal register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucVal")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("Input.Pdis", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDischargePressureInput()
        {
            // Input.Pdis is also the target of MapDischargePressureRegister, which fills it from
            // SOLDETIX.DischargePressure.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Decimals, ItemProperty.Unit })]
        [MappingRegisterDependency("Input.Psuc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSuctionPressureInput()
        {
            // Input.Psuc is also the target of MapSuctionPressureRegister, which fills it from
            // SOLDETIX.SuctionPressure.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.AnaIn.AI3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [MappingRegisterDependency("AnaIn.AI3", new ItemProperty[] { ItemProperty.Actual })]
        [MappingRegisterDependency("AnaIn.CAI3", new ItemProperty[] { ItemProperty.Value })]
        public double MapAnalogInput3Scaled()
        {
            // Starts from the register's actual value instead of its Value, and uses no helper,
            // matching the Actual property listed in both attributes.
            var result = Register.GetActual("AnaIn.AI3");

            // Only the presence of AnaIn.CAI3 is tested; its content never enters the result.
            if (!Register.HasValue("AnaIn.CAI3"))
            {
                // With no AnaIn.CAI3 value the reading is scaled down by ten: an actual of 250
                // gives 25.
                result = result / 10;
            }

            // When AnaIn.CAI3 has a value, the AI3 actual is returned unscaled.
            return result;
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.DigIn.HPswitch", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [MappingParameterDependency("DigIn.RunSignal", new ItemProperty[] { ItemProperty.Actual })]
        [MappingParameterDependency("DigIn.REULFeedBack", new ItemProperty[] { ItemProperty.Actual })]
        [MappingRegisterDependency("DigIn.HPswitch", new ItemProperty[] { ItemProperty.Actual })]
        public double MapHighPressureSwitch()
        {
            // Reads two parameters rather than registers, so the result depends on their current
            // actual values. The || short-circuits: REULFeedBack is not read when RunSignal is
            // already 0. If either is 0, 2 is returned in place of the switch reading.
            if (Parameter.GetActual("DigIn.RunSignal") == 0 || Parameter.GetActual("DigIn.REULFeedBack") == 0)
            {
                // The HPswitch register is not read at all on this path.
                return 2;
            }
            // Reached only when both parameters have a non-zero actual value; the switch
            // register's actual value is returned as it is.
            return Register.GetActual("DigIn.HPswitch");
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.Log.RunTime_Formatted", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [MappingRegisterDependency("Log.RunTime", new ItemProperty[] { ItemProperty.Value })]
        public double MapRunTimeFormatted()
        {
            // No helper is involved: the raw Log.RunTime value is converted straight to a double.
            // That register key is the target of MapRunTimeRegister.
            return ToDouble(Register.Get("Log.RunTime"));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("_USER.Log.OperateTime_Formatted", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [MappingRegisterDependency("Log.OperateTime", new ItemProperty[] { ItemProperty.Value })]
        public double MapOperateTimeFormatted()
        {
            // Same direct conversion for Log.OperateTime, which is the target of
            // MapOperateTimeRegister.
            return ToDouble(Register.Get("Log.OperateTime"));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("graphInputT0", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [MappingRegisterDependency("Input.T0", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        public double MapNonTranscriticalT0()
        {
            return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.T0")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("graphInputTC", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [MappingRegisterDependency("Input.TC", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        public double MapNonTranscriticalTc()
        {
            // Same as MapNonTranscriticalT0, with the actual Input.TC reading as input.
            return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.TC")));
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("FuncShowOilType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.OilType", new ItemProperty[] { ItemProperty.Active })]
        [MappingHelperMethodDependency("IsOiltypeVisible")]
        public double MapOilTypeVisibility()
        {
            // Both conditions must hold. Because && short-circuits, the register's Active state is
            // not queried when IsOiltypeVisible returns false.
            if (IsOiltypeVisible() && Register.Active("Config.OilType"))
            {
                // Literal 1 and 0 are returned here, unlike MapBluetoothVisibility, which goes
                // through BooleanDouble.
                return 1;
            }
            // Hidden when the helper says no or the Config.OilType register is not active.
            return 0;
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("FuncShowBluetooth", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[] { ItemProperty.Actual, ItemProperty.Active })]
        public double MapBluetoothVisibility()
        {
            // Defaults to shown, so an inactive register or one without an actual value leaves
            // Bluetooth visible.
            var result = true;

            // Hidden only when all three checks pass: the register is active, has an actual value,
            // and that value is 0. HasActualValue comes before GetActual, so the actual is read
            // only when it exists. For example, an active register with no actual value yet stays
            // visible.
            if (Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") == 0)
            {
                // The only path that hides the Bluetooth function.
                result = false;
            }

            // The bool is converted through BooleanDouble to the double this mapping returns.
            return BooleanDouble(result);
        }

        // --------------------------------------------------------------------------------
        [ParameterMapping("FuncIsCO2_Compressor", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [MappingParameterDependency("_USER.Config.CprType", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapIsCo2Compressor()
        {
            // Starts from the user value if there is one, otherwise the actual, as a string.
            var ct = Parameter.GetUserOrActualAsString("_USER.Config.CprType");

            // When no user value is set, ct is taken again from the actual value, so ct holds the
            // user value when one exists and the actual otherwise.
            if (!Parameter.HasUserValue("_USER.Config.CprType"))
            {
                ct = Parameter.GetActualAsString("_USER.Config.CprType");
            }

            // The raw value is turned into display text, and the third-character test below works
            // on that text, not on the stored value.
            ct = Property.GetText(ct);

            // A one-character string ends with "T" only when it is that letter, so this tests the
            // third character of the display text, ignoring case. "ABT" or "abt" gives 1, "ABC"
            // gives 0. Text shorter than three characters also gives 0.
            if (!string.IsNullOrWhiteSpace(ct) && ct.Length >= 3 && ct.Substring(2, 1).EndsWith("T", StringComparison.OrdinalIgnoreCase))
            {
                // Flag set from the display text, not from any register.
                return 1;
            }

            // Null, empty or whitespace text also ends here, as does text whose third character is
            // not T.
            return 0;
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("CompInfo.Serial", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprSerial", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapCompressorSerialRegister()
        {
            // Opposite direction to the parameter mappings above: the SOLDETIX.ComprSerial
            // parameter is read as a string and passed through the register text helper to produce
            // CompInfo.Serial.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapModuleSerialRegister()
        {
            // The produced register is VerInfoHW.Dev_Serial, the same key MapDeviceSerialText
            // reads into _USER.VerInfoHW.Dev_Serial.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCondensingTempRegister()
        {
            // Numeric register mappings pass the parameter's DisplayFormat along with its value,
            // so the helper receives both. A parameter with a different format can give a
            // different register value for the same number.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapEvaporatingTempRegister()
        {
            // Same value-plus-format path, from SOLDETIX.EvapTemp to CompStatus.SatTempSuc.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDischargeGasTempRegister()
        {
            // Same path, from SOLDETIX.OilDiscGasTemp to CompStatus.Tdis.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Status.CapacityAvg", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Capacity", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacityAvgRegister()
        {
            // Same path, from SOLDETIX.Capacity to Status.CapacityAvg; no averaging happens here,
            // since the single parameter value is passed on as it is.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Control.Setpoint", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CapacitySet", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacitySetpointRegister()
        {
            // Same path, from SOLDETIX.CapacitySet to Control.Setpoint.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.DischargePressure", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDischargePressureRegister()
        {
            // Produces Input.Pdis, the register MapDischargePressureInput reads back into
            // _USER.Input.Pdis.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Input.Psuc", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.SuctionPressure", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSuctionPressureRegister()
        {
            // Produces Input.Psuc, the register MapSuctionPressureInput reads into
            // _USER.Input.Psuc.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Log.RunTime", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRunTimeRegister()
        {
            // Produces Log.RunTime, which MapRunTimeFormatted converts into
            // _USER.Log.RunTime_Formatted.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModuleOperateTime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOperateTimeRegister()
        {
            // Produces Log.OperateTime, which MapOperateTimeFormatted reads.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Log.StartCount", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprStartCounts", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapStartCountRegister()
        {
            // Same value-plus-format path, from SOLDETIX.ComprStartCounts to Log.StartCount.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprStartCounts"), Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("System.ResetCount", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModulePowerUps", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapPowerUpsRegister()
        {
            // Produces System.ResetCount, which MapSystemResetCount reads into
            // _USER.System.ResetCount.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Output.HeadFan", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.HeadFan", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHeadFanRegister()
        {
            // Same value-plus-format path, from SOLDETIX.HeadFan to Output.HeadFan.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.HeadFan"), Parameter.DisplayFormat("SOLDETIX.HeadFan")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.RefigerantInjection", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRefrigerantInjectionRegister()
        {
            // Reads the parameter key exactly as spelled, SOLDETIX.RefigerantInjection, which also
            // appears in the dependency attribute. Both must keep the same spelling.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.RefigerantInjection"), Parameter.DisplayFormat("SOLDETIX.RefigerantInjection")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Input.OilLevel", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Oillevel", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilLevelRegister()
        {
            // Key SOLDETIX.Oillevel is used with that casing both here and in the attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Oillevel"), Parameter.DisplayFormat("SOLDETIX.Oillevel")));
        }

        // --------------------------------------------------------------------------------
        [RegisterMapping("Output.OilInject", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.OilInjectionValve", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilInjectValveRegister()
        {
            // Same value-plus-format path, from SOLDETIX.OilInjectionValve to Output.OilInject.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilInjectionValve"), Parameter.DisplayFormat("SOLDETIX.OilInjectionValve")));
        }
    }
    #endregion
}
