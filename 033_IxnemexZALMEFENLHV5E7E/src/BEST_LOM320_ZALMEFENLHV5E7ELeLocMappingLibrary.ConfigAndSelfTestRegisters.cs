using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
namespace Ixnemex.ZALMEFEN.LHV5E7E {
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
/// <summary>
/// Attribute metadata and method body must name the same key. Here "_USER.Output.Fan1Speed" appears
/// in the parameter dependency and twice in the body, and the register path "Output.Fan1Speed" is
/// that key minus its prefix. Changing one copy and not the others puts the declared dependency and
/// the value actually read out of step.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.Fan1Speed", ItemProperty.Value)]
        [RegisterMapping("Output.Fan1Speed", MappingAttrFlags.Compiled)]
        public double MapFan1Speed()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Fan1Speed"), Parameter.DisplayFormat("_USER.Output.Fan1Speed")));
        }
/// <summary>
/// Same shape as the Fan1Speed mapping. Only the digit in the key differs, so "Output.Fan2Speed" is
/// served by MapFan2Speed.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.Fan2Speed", ItemProperty.Value)]
        [RegisterMapping("Output.Fan2Speed", MappingAttrFlags.Compiled)]
        public double MapFan2Speed()
        {

            // The display format is fetched with the same key as the value, so one call never
            // pairs a value with another parameter's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Fan2Speed"), Parameter.DisplayFormat("_USER.Output.Fan2Speed")));
        }
/// <summary>
/// Key "_USER.AnaOut.AO2" yields register "AnaOut.AO2". The method name joins the two path segments
/// without the dot, giving MapAnaOutAO2.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AnaOut.AO2", ItemProperty.Value)]
        [RegisterMapping("AnaOut.AO2", MappingAttrFlags.Compiled)]
        public double MapAnaOutAO2()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaOut.AO2"), Parameter.DisplayFormat("_USER.AnaOut.AO2")));
        }
/// <summary>
/// Only AO2 and AO3 are mapped in this analog output group. Each reads its own key and uses no
/// value from the other.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AnaOut.AO3", ItemProperty.Value)]
        [RegisterMapping("AnaOut.AO3", MappingAttrFlags.Compiled)]
        public double MapAnaOutAO3()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaOut.AO3"), Parameter.DisplayFormat("_USER.AnaOut.AO3")));
        }
/// <summary>
/// Underscores in the register path are dropped from the method name. "Param.IO_Config" becomes
/// MapParamIOConfig, while the attribute strings and the body keep the underscore.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.IO_Config", ItemProperty.Value)]
        [RegisterMapping("Param.IO_Config", MappingAttrFlags.Compiled)]
        public double MapParamIOConfig()
        {

            // The configuration value is returned as the helper gives it, converted to double.
            // This method does no masking or decoding of its own.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.IO_Config"), Parameter.DisplayFormat("_USER.Param.IO_Config")));
        }
/// <summary>
/// The ZALMEFEN code passes through the same direct numeric path as the other parameters, with no
/// lookup in this class.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.ZALMEFENCode", ItemProperty.Value)]
        [RegisterMapping("Param.ZALMEFENCode", MappingAttrFlags.Compiled)]
        public double MapParamZALMEFENCode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.ZALMEFENCode"), Parameter.DisplayFormat("_USER.Param.ZALMEFENCode")));
        }
/// <summary>
/// Underscores and digits both stay in the register path "Compres.U_Min_1", but the method name
/// flattens it to MapCompresUMin1. When tracing this value, search for the register string rather
/// than the method name.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compres.U_Min_1", ItemProperty.Value)]
        [RegisterMapping("Compres.U_Min_1", MappingAttrFlags.Compiled)]
        public double MapCompresUMin1()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.U_Min_1"), Parameter.DisplayFormat("_USER.Compres.U_Min_1")));
        }
/// <summary>
/// The minimum reads index 1 and this maximum reads index 2, each from its own key. Neither value
/// is compared with or clamped by the other in this code.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compres.U_Max_2", ItemProperty.Value)]
        [RegisterMapping("Compres.U_Max_2", MappingAttrFlags.Compiled)]
        public double MapCompresUMax2()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.U_Max_2"), Parameter.DisplayFormat("_USER.Compres.U_Max_2")));
        }
/// <summary>
/// "Compres.FC_StMax" maps to MapCompresFCStMax. This method checks no limit on the parameter value
/// it passes to the helper.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compres.FC_StMax", ItemProperty.Value)]
        [RegisterMapping("Compres.FC_StMax", MappingAttrFlags.Compiled)]
        public double MapCompresFCStMax()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.FC_StMax"), Parameter.DisplayFormat("_USER.Compres.FC_StMax")));
        }
/// <summary>
/// The model code is returned as a number. No table in this method turns it into anything else.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.ModelCode", ItemProperty.Value)]
        [RegisterMapping("Param.ModelCode", MappingAttrFlags.Compiled)]
        public double MapParamModelCode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.ModelCode"), Parameter.DisplayFormat("_USER.Param.ModelCode")));
        }
/// <summary>
/// FCInterface and FCAOStart are separate keys, each read on its own. Neither mapping depends on
/// the other's result.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.FCInterface", ItemProperty.Value)]
        [RegisterMapping("Param.FCInterface", MappingAttrFlags.Compiled)]
        public double MapParamFCInterface()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCInterface"), Parameter.DisplayFormat("_USER.Param.FCInterface")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.FCAOStart", ItemProperty.Value)]
        [RegisterMapping("Param.FCAOStart", MappingAttrFlags.Compiled)]
        public double MapParamFCAOStart()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCAOStart"), Parameter.DisplayFormat("_USER.Param.FCAOStart")));
        }
/// <summary>
/// Program.Clear and Program.Select are mapped as plain numbers, like the settings above. The
/// method itself only reads and returns a value and writes nothing.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.Clear", ItemProperty.Value)]
        [RegisterMapping("Program.Clear", MappingAttrFlags.Compiled)]
        public double MapProgramClear()
        {

            // As everywhere in this file, the key string must match the parameter dependency
            // attribute exactly, including case and the "_USER." prefix.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Clear"), Parameter.DisplayFormat("_USER.Program.Clear")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.Select", ItemProperty.Value)]
        [RegisterMapping("Program.Select", MappingAttrFlags.Compiled)]
        public double MapProgramSelect()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
        }
/// <summary>
/// The self-test group starts here with user input, two test indices, progress and one result. Each
/// is mapped independently through the same direct numeric helper.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.UserInput", ItemProperty.Value)]
        [RegisterMapping("SelfTest.UserInput", MappingAttrFlags.Compiled)]
        public double MapSelfTestUserInput()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.UserInput"), Parameter.DisplayFormat("_USER.SelfTest.UserInput")));
        }
/// <summary>
/// The method name keeps the repeated word from the register path, so "SelfTest.TestIndex2" gives
/// MapSelfTestTestIndex2.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestIndex2", ItemProperty.Value)]
        [RegisterMapping("SelfTest.TestIndex2", MappingAttrFlags.Compiled)]
        public double MapSelfTestTestIndex2()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex2"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex2")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestIndex3", ItemProperty.Value)]
        [RegisterMapping("SelfTest.TestIndex3", MappingAttrFlags.Compiled)]
        public double MapSelfTestTestIndex3()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex3"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex3")));
        }
/// <summary>
/// TestProgrs is spelled the same in the key, the register path and the method name. Changing the
/// spelling in any one place breaks the match with the other two.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestProgrs", ItemProperty.Value)]
        [RegisterMapping("SelfTest.TestProgrs", MappingAttrFlags.Compiled)]
        public double MapSelfTestTestProgrs()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestProgrs"), Parameter.DisplayFormat("_USER.SelfTest.TestProgrs")));
        }
/// <summary>
/// The result is returned as a number and is not interpreted in this method.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestResult1", ItemProperty.Value)]
        [RegisterMapping("SelfTest.TestResult1", MappingAttrFlags.Compiled)]
        public double MapSelfTestTestResult1()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestResult1"), Parameter.DisplayFormat("_USER.SelfTest.TestResult1")));
        }
/// <summary>
/// User.Language comes back as a numeric value. Nothing in this method maps it to a language.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.User.Language", ItemProperty.Value)]
        [RegisterMapping("User.Language", MappingAttrFlags.Compiled)]
        public double MapUserLanguage()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Language"), Parameter.DisplayFormat("_USER.User.Language")));
        }
/// <summary>
/// Register "User.Code_S" loses its underscore in the method name MapUserCodeS, by the same rule as
/// IO_Config.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.User.Code_S", ItemProperty.Value)]
        [RegisterMapping("User.Code_S", MappingAttrFlags.Compiled)]
        public double MapUserCodeS()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Code_S"), Parameter.DisplayFormat("_USER.User.Code_S")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.SIunit", ItemProperty.Value)]
        [RegisterMapping("Animation.SIunit", MappingAttrFlags.Compiled)]
        public double MapAnimationSIunit()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.SIunit"), Parameter.DisplayFormat("_USER.Animation.SIunit")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.NightMode", ItemProperty.Value)]
        [RegisterMapping("Animation.NightMode", MappingAttrFlags.Compiled)]
        public double MapAnimationNightMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.NightMode"), Parameter.DisplayFormat("_USER.Animation.NightMode")));
        }
/// <summary>
/// The register path keeps the abbreviation AutoEmgSpd exactly, and the method name only adds the
/// Map and group prefixes to it.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.AutoEmgSpd", ItemProperty.Value)]
        [RegisterMapping("Animation.AutoEmgSpd", MappingAttrFlags.Compiled)]
        public double MapAnimationAutoEmgSpd()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.AutoEmgSpd"), Parameter.DisplayFormat("_USER.Animation.AutoEmgSpd")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.WinterStart", ItemProperty.Value)]
        [RegisterMapping("Animation.WinterStart", MappingAttrFlags.Compiled)]
        public double MapAnimationWinterStart()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.WinterStart"), Parameter.DisplayFormat("_USER.Animation.WinterStart")));
        }
/// <summary>
/// The method name ends in 2, while the key and register are "_USER.Bluetooth.Enable" and
/// "Bluetooth.Enable". That digit appears in neither string, so look this mapping up by its
/// register path.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Bluetooth.Enable", ItemProperty.Value)]
        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Compiled)]
        public double MapBluetoothEnable2()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
        }
/// <summary>
/// Program.BackupData uses the same direct numeric path. This method reads the value and does not
/// itself copy or store any data.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.BackupData", ItemProperty.Value)]
        [RegisterMapping("Program.BackupData", MappingAttrFlags.Compiled)]
        public double MapProgramBackupData()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.BackupData"), Parameter.DisplayFormat("_USER.Program.BackupData")));
        }
/// <summary>
/// Program slots begin here. P1 to P7 each have a fan mode key and a setpoint key, and P8 has a fan
/// mode key. The slot number is part of every string, so "_USER.Program.P3Setpoint" maps to
/// "Program.P3Setpoint" and MapProgramP3Setpoint.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P1FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P1FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP1FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1FanMode"), Parameter.DisplayFormat("_USER.Program.P1FanMode")));
        }
/// <summary>
/// A setpoint gets its display format passed alongside its value, exactly like the fan mode before
/// it. Nothing here treats the two kinds of value differently.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P1Setpoint", ItemProperty.Value)]
        [RegisterMapping("Program.P1Setpoint", MappingAttrFlags.Compiled)]
        public double MapProgramP1Setpoint()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1Setpoint"), Parameter.DisplayFormat("_USER.Program.P1Setpoint")));
        }
/// <summary>
/// Slot 2 repeats slot 1 with the digit changed in all strings of each method. If a copied slot
/// misses one occurrence, it reads one slot's parameter under another slot's register.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P2FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P2FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP2FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2FanMode"), Parameter.DisplayFormat("_USER.Program.P2FanMode")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P2Setpoint", ItemProperty.Value)]
        [RegisterMapping("Program.P2Setpoint", MappingAttrFlags.Compiled)]
        public double MapProgramP2Setpoint()
        {

            // The digit in this key must be 2 in both the Get and the DisplayFormat call. A
            // mismatch would pair slot 2's value with another slot's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2Setpoint"), Parameter.DisplayFormat("_USER.Program.P2Setpoint")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P3FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P3FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP3FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3FanMode"), Parameter.DisplayFormat("_USER.Program.P3FanMode")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P3Setpoint", ItemProperty.Value)]
        [RegisterMapping("Program.P3Setpoint", MappingAttrFlags.Compiled)]
        public double MapProgramP3Setpoint()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3Setpoint"), Parameter.DisplayFormat("_USER.Program.P3Setpoint")));
        }
/// <summary>
/// Slot 4 follows the same pattern. Fan mode and setpoint are read by separate calls and are not
/// combined.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P4FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P4FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP4FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4FanMode"), Parameter.DisplayFormat("_USER.Program.P4FanMode")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P4Setpoint", ItemProperty.Value)]
        [RegisterMapping("Program.P4Setpoint", MappingAttrFlags.Compiled)]
        public double MapProgramP4Setpoint()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4Setpoint"), Parameter.DisplayFormat("_USER.Program.P4Setpoint")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P5FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P5FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP5FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5FanMode"), Parameter.DisplayFormat("_USER.Program.P5FanMode")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P5Setpoint", ItemProperty.Value)]
        [RegisterMapping("Program.P5Setpoint", MappingAttrFlags.Compiled)]
        public double MapProgramP5Setpoint()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5Setpoint"), Parameter.DisplayFormat("_USER.Program.P5Setpoint")));
        }
/// <summary>
/// Slot 6 maps "Program.P6FanMode" and, next, "Program.P6Setpoint", each from its own "_USER." key.
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P6FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P6FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP6FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6FanMode"), Parameter.DisplayFormat("_USER.Program.P6FanMode")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P6Setpoint", ItemProperty.Value)]
        [RegisterMapping("Program.P6Setpoint", MappingAttrFlags.Compiled)]
        public double MapProgramP6Setpoint()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6Setpoint"), Parameter.DisplayFormat("_USER.Program.P6Setpoint")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P7FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P7FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP7FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7FanMode"), Parameter.DisplayFormat("_USER.Program.P7FanMode")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P7Setpoint", ItemProperty.Value)]
        [RegisterMapping("Program.P7Setpoint", MappingAttrFlags.Compiled)]
        public double MapProgramP7Setpoint()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7Setpoint"), Parameter.DisplayFormat("_USER.Program.P7Setpoint")));
        }
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P8FanMode", ItemProperty.Value)]
        [RegisterMapping("Program.P8FanMode", MappingAttrFlags.Compiled)]
        public double MapProgramP8FanMode()
        {

            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8FanMode"), Parameter.DisplayFormat("_USER.Program.P8FanMode")));
        }
}
}
