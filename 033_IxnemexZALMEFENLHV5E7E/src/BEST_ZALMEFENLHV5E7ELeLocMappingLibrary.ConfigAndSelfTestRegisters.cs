using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// The register name and the dependency key are kept in step: the key is the register name
        /// with "_USER." in front, so Output.Fan1Speed reads _USER.Output.Fan1Speed. Renaming a
        /// register means changing the RegisterMapping string, the dependency string and both
        /// literals in the body together, or the method would declare one key and read another.
        /// </summary>
        [RegisterMapping("Output.Fan1Speed", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Output.Fan1Speed", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFan1Speed()
        {
            // C# evaluates arguments left to right, so Parameter.Get runs before
            // Parameter.DisplayFormat. Both receive the identical key, and a typo in only one of
            // them would pair one parameter's value with another parameter's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Fan1Speed"), Parameter.DisplayFormat("_USER.Output.Fan1Speed")));
        }

        /// <summary>
        /// Mirrors MapFan1Speed for the second fan's register. The two methods differ only in the
        /// digit inside their four key strings.
        /// </summary>
        [RegisterMapping("Output.Fan2Speed", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Output.Fan2Speed", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFan2Speed()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Fan2Speed"), Parameter.DisplayFormat("_USER.Output.Fan2Speed")));
        }

        /// <summary>
        /// AO2 and AO3 follow the same pattern, and each declares the Status property of its own
        /// "_USER.AnaOut" key as its only parameter dependency.
        /// </summary>
        [RegisterMapping("AnaOut.AO2", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.AnaOut.AO2", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAnaOutAO2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaOut.AO2"), Parameter.DisplayFormat("_USER.AnaOut.AO2")));
        }

        [RegisterMapping("AnaOut.AO3", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.AnaOut.AO3", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAnaOutAO3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaOut.AO3"), Parameter.DisplayFormat("_USER.AnaOut.AO3")));
        }

        /// <summary>
        /// The Param mappings read configuration registers through exactly the same call as the
        /// outputs above. The body differs from them only in its key, so any difference in the
        /// result comes from the parameter's own value and display format.
        /// </summary>
        [RegisterMapping("Param.IO_Config", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Param.IO_Config", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapParamIOConfig()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.IO_Config"), Parameter.DisplayFormat("_USER.Param.IO_Config")));
        }

        /// <summary>
        /// The register string and key spell ZALMEFENCode in capitals, while the method name uses
        /// Zalmefen. The strings match each other exactly, and the method name's casing appears in
        /// neither.
        /// </summary>
        [RegisterMapping("Param.ZALMEFENCode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Param.ZALMEFENCode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapParamZalmefenCode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.ZALMEFENCode"), Parameter.DisplayFormat("_USER.Param.ZALMEFENCode")));
        }

        /// <summary>
        /// U_Min_1, U_Max_2 and FC_StMax keep their underscores inside the strings, but the method
        /// names drop them. A search for a register should use the string form rather than the
        /// method name.
        /// </summary>
        [RegisterMapping("Compres.U_Min_1", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Compres.U_Min_1", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompresUMin1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.U_Min_1"), Parameter.DisplayFormat("_USER.Compres.U_Min_1")));
        }

        [RegisterMapping("Compres.U_Max_2", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Compres.U_Max_2", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompresUMax2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.U_Max_2"), Parameter.DisplayFormat("_USER.Compres.U_Max_2")));
        }

        [RegisterMapping("Compres.FC_StMax", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Compres.FC_StMax", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompresFcStMax()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.FC_StMax"), Parameter.DisplayFormat("_USER.Compres.FC_StMax")));
        }

        /// <summary>
        /// ModelCode is returned as a double like every other value here. A caller that needs it as
        /// an integer code has to convert it itself.
        /// </summary>
        [RegisterMapping("Param.ModelCode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Param.ModelCode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapParamModelCode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.ModelCode"), Parameter.DisplayFormat("_USER.Param.ModelCode")));
        }

        /// <summary>
        /// FCInterface and FCAOStart keep the capitals FC and AO inside the strings, while the
        /// method names write Fc and Ao. Copy the strings, not the method names, when adding a
        /// dependency for these registers.
        /// </summary>
        [RegisterMapping("Param.FCInterface", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Param.FCInterface", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapParamFcInterface()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCInterface"), Parameter.DisplayFormat("_USER.Param.FCInterface")));
        }

        [RegisterMapping("Param.FCAOStart", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Param.FCAOStart", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapParamFcAoStart()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCAOStart"), Parameter.DisplayFormat("_USER.Param.FCAOStart")));
        }

        /// <summary>
        /// Program.Clear is mapped as a plain number too. This method only reads and converts the
        /// parameter and writes nothing back.
        /// </summary>
        [RegisterMapping("Program.Clear", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.Clear", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramClear()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Clear"), Parameter.DisplayFormat("_USER.Program.Clear")));
        }

        /// <summary>
        /// Program.Select has no special case here. Its value passes through the same helper and
        /// conversion as the neighbouring program registers.
        /// </summary>
        [RegisterMapping("Program.Select", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.Select", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramSelect()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
        }

        /// <summary>
        /// The SelfTest mappings cover the user input, two test indices, the progress and the first
        /// result. Nothing ties these readings together, because each method reads only its own
        /// key.
        /// </summary>
        [RegisterMapping("SelfTest.UserInput", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.SelfTest.UserInput", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSelfTestUserInput()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.UserInput"), Parameter.DisplayFormat("_USER.SelfTest.UserInput")));
        }

        [RegisterMapping("SelfTest.TestIndex2", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.SelfTest.TestIndex2", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSelfTestTestIndex2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex2"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex2")));
        }

        [RegisterMapping("SelfTest.TestIndex3", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.SelfTest.TestIndex3", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSelfTestTestIndex3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex3"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex3")));
        }

        /// <summary>
        /// TestProgrs is spelled the same way in the attribute, the dependency, both literals and
        /// the method name, so all five have to change together if it is renamed.
        /// </summary>
        [RegisterMapping("SelfTest.TestProgrs", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.SelfTest.TestProgrs", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSelfTestTestProgrs()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestProgrs"), Parameter.DisplayFormat("_USER.SelfTest.TestProgrs")));
        }

        [RegisterMapping("SelfTest.TestResult1", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.SelfTest.TestResult1", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSelfTestTestResult1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestResult1"), Parameter.DisplayFormat("_USER.SelfTest.TestResult1")));
        }

        /// <summary>
        /// The User and Animation registers reach the caller as doubles like the rest, so any flag
        /// or choice they hold arrives as a number for the caller to interpret.
        /// </summary>
        [RegisterMapping("User.Language", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.User.Language", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserLanguage()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Language"), Parameter.DisplayFormat("_USER.User.Language")));
        }

        /// <summary>
        /// Code_S keeps its underscore in all four strings, while the method is named MapUserCodeS.
        /// </summary>
        [RegisterMapping("User.Code_S", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.User.Code_S", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserCodeS()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Code_S"), Parameter.DisplayFormat("_USER.User.Code_S")));
        }

        /// <summary>
        /// SIunit has a lower-case "unit" in the strings, but the method name MapAnimationSiUnit
        /// does not. Copy the strings exactly when this register is referenced elsewhere.
        /// </summary>
        [RegisterMapping("Animation.SIunit", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Animation.SIunit", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAnimationSiUnit()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.SIunit"), Parameter.DisplayFormat("_USER.Animation.SIunit")));
        }

        /// <summary>
        /// NightMode, AutoEmgSpd and WinterStart below repeat the Animation pattern. Each one
        /// differs only in the last segment of its register name and key.
        /// </summary>
        [RegisterMapping("Animation.NightMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Animation.NightMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAnimationNightMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.NightMode"), Parameter.DisplayFormat("_USER.Animation.NightMode")));
        }

        [RegisterMapping("Animation.AutoEmgSpd", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Animation.AutoEmgSpd", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAnimationAutoEmgSpd()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.AutoEmgSpd"), Parameter.DisplayFormat("_USER.Animation.AutoEmgSpd")));
        }

        [RegisterMapping("Animation.WinterStart", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Animation.WinterStart", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAnimationWinterStart()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.WinterStart"), Parameter.DisplayFormat("_USER.Animation.WinterStart")));
        }

        /// <summary>
        /// The register name and key here are Bluetooth.Enable, while the method name ends in a 2
        /// that appears in neither string. The strings, not the method name, decide which parameter
        /// is read.
        /// </summary>
        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Bluetooth.Enable", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapBluetoothEnable2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
        }

        /// <summary>
        /// BackupData takes the same read-and-convert path as the numbered program registers that
        /// follow it.
        /// </summary>
        [RegisterMapping("Program.BackupData", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.BackupData", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramBackupData()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.BackupData"), Parameter.DisplayFormat("_USER.Program.BackupData")));
        }

        /// <summary>
        /// The numbered program registers come in FanMode and Setpoint pairs from P1 upward. The
        /// number appears in the register name, the key and the method name, and all three must
        /// agree when a pair is copied to add another.
        /// </summary>
        [RegisterMapping("Program.P1FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P1FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP1FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1FanMode"), Parameter.DisplayFormat("_USER.Program.P1FanMode")));
        }

        [RegisterMapping("Program.P1Setpoint", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P1Setpoint", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP1Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1Setpoint"), Parameter.DisplayFormat("_USER.Program.P1Setpoint")));
        }

        [RegisterMapping("Program.P2FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P2FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP2FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2FanMode"), Parameter.DisplayFormat("_USER.Program.P2FanMode")));
        }

        [RegisterMapping("Program.P2Setpoint", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P2Setpoint", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP2Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2Setpoint"), Parameter.DisplayFormat("_USER.Program.P2Setpoint")));
        }

        [RegisterMapping("Program.P3FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P3FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP3FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3FanMode"), Parameter.DisplayFormat("_USER.Program.P3FanMode")));
        }

        [RegisterMapping("Program.P3Setpoint", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P3Setpoint", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP3Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3Setpoint"), Parameter.DisplayFormat("_USER.Program.P3Setpoint")));
        }

        /// <summary>
        /// P4 repeats the P1 pattern, with only the digit changed in every string.
        /// </summary>
        [RegisterMapping("Program.P4FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P4FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP4FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4FanMode"), Parameter.DisplayFormat("_USER.Program.P4FanMode")));
        }

        [RegisterMapping("Program.P4Setpoint", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P4Setpoint", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP4Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4Setpoint"), Parameter.DisplayFormat("_USER.Program.P4Setpoint")));
        }

        [RegisterMapping("Program.P5FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P5FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP5FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5FanMode"), Parameter.DisplayFormat("_USER.Program.P5FanMode")));
        }

        [RegisterMapping("Program.P5Setpoint", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P5Setpoint", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP5Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5Setpoint"), Parameter.DisplayFormat("_USER.Program.P5Setpoint")));
        }

        /// <summary>
        /// P6FanMode and P6Setpoint follow the same pairing, each with its own "_USER.Program" key.
        /// </summary>
        [RegisterMapping("Program.P6FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P6FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP6FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6FanMode"), Parameter.DisplayFormat("_USER.Program.P6FanMode")));
        }

        [RegisterMapping("Program.P6Setpoint", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P6Setpoint", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP6Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6Setpoint"), Parameter.DisplayFormat("_USER.Program.P6Setpoint")));
        }

        /// <summary>
        /// P7 is the last program number here that has both a FanMode and a Setpoint mapping.
        /// </summary>
        [RegisterMapping("Program.P7FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P7FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP7FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7FanMode"), Parameter.DisplayFormat("_USER.Program.P7FanMode")));
        }

        [RegisterMapping("Program.P7Setpoint", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P7Setpoint", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP7Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7Setpoint"), Parameter.DisplayFormat("_USER.Program.P7Setpoint")));
        }

        /// <summary>
        /// P8FanMode closes the list with the same shape. A new register is added by copying a
        /// block like this one and changing the register name in all four strings.
        /// </summary>
        [RegisterMapping("Program.P8FanMode", MappingAttrFlags.Alarms)]
        [MappingParameterDependency("_USER.Program.P8FanMode", ItemProperty.Status)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramP8FanMode()
        {
            // As in every method above, the same literal is passed to Parameter.Get and
            // Parameter.DisplayFormat, so a rename must change both.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8FanMode"), Parameter.DisplayFormat("_USER.Program.P8FanMode")));
        }
    }
}
