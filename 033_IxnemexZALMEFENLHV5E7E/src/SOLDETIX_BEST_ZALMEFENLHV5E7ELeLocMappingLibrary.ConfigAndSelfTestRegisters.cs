using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// The RegisterMapping string is the register key, and the method name takes no part in
        /// building any key. Renaming the method leaves the mapping unchanged. Editing the literal
        /// changes what is registered, and the "_USER." key in the dependency attribute and in the
        /// body should be edited with it.
        /// </summary>
        [RegisterMapping("Param.ModelCode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.ModelCode", new ItemProperty[] { ItemProperty.Value })]
        public double ModelCode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.ModelCode"), Parameter.DisplayFormat("_USER.Param.ModelCode")));
        }

        /// <summary>
        /// The three attributes travel together on each mapping in this class. They give the
        /// register key, the name of the helper the body calls, and the one "_USER." parameter the
        /// body reads, restricted to its Value property.
        /// </summary>
        [RegisterMapping("Param.FCInterface", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.FCInterface", new ItemProperty[] { ItemProperty.Value })]
        public double FcInterface()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCInterface"), Parameter.DisplayFormat("_USER.Param.FCInterface")));
        }

        /// <summary>
        /// The key "Param.FCAOStart" keeps its own capitalization, unlike the identifier FcaoStart.
        /// When searching for where a register is mapped, search for the key literal rather than
        /// the method name.
        /// </summary>
        [RegisterMapping("Param.FCAOStart", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.FCAOStart", new ItemProperty[] { ItemProperty.Value })]
        public double FcaoStart()
        {
            // Because the method takes no arguments, every input comes from Parameter. Calling it
            // twice can give different results if the parameter's value or display format changes
            // in between.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCAOStart"), Parameter.DisplayFormat("_USER.Param.FCAOStart")));
        }

        /// <summary>
        /// Program registers are spread through the class. Clear and Select come here, BackupData
        /// follows the Bluetooth entry, and the numbered period pairs and D1 entries close the
        /// file. All of them share the "Program." prefix.
        /// </summary>
        [RegisterMapping("Program.Clear", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.Clear", new ItemProperty[] { ItemProperty.Value })]
        public double ProgramClear()
        {
            // The display format is fetched for the same "_USER." key and passed alongside the
            // value. The helper therefore receives both pieces for one parameter and never mixes
            // keys.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Clear"), Parameter.DisplayFormat("_USER.Program.Clear")));
        }

        [RegisterMapping("Program.Select", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.Select", new ItemProperty[] { ItemProperty.Value })]
        public double ProgramSelect()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
        }

        /// <summary>
        /// Five SelfTest registers follow, each a single-parameter mapping like the rest. Their
        /// method names shorten or reword the keys, so the literals are the reliable reference.
        /// </summary>
        [RegisterMapping("SelfTest.UserInput", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.UserInput", new ItemProperty[] { ItemProperty.Value })]
        public double SelfTestUserInput()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.UserInput"), Parameter.DisplayFormat("_USER.SelfTest.UserInput")));
        }

        /// <summary>
        /// The identifier SelfTestIndex2 drops the "Test" that the key "SelfTest.TestIndex2"
        /// contains. SelfTestIndex3 below follows the same pattern for index 3.
        /// </summary>
        [RegisterMapping("SelfTest.TestIndex2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestIndex2", new ItemProperty[] { ItemProperty.Value })]
        public double SelfTestIndex2()
        {
            // For this mapping, register "SelfTest.TestIndex2" is read from parameter
            // "_USER.SelfTest.TestIndex2". Prefixing "_USER." to the register key gives the
            // parameter key in every mapping here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex2"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex2")));
        }

        [RegisterMapping("SelfTest.TestIndex3", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestIndex3", new ItemProperty[] { ItemProperty.Value })]
        public double SelfTestIndex3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex3"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex3")));
        }

        /// <summary>
        /// The key is spelled "SelfTest.TestProgrs" and is used exactly as written in the attribute
        /// and both Parameter calls. It does not follow the identifier SelfTestProgress.
        /// </summary>
        [RegisterMapping("SelfTest.TestProgrs", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestProgrs", new ItemProperty[] { ItemProperty.Value })]
        public double SelfTestProgress()
        {
            // All three occurrences of "_USER.SelfTest.TestProgrs" must match character for
            // character. A change to only one of them would make the declared dependency name a
            // different parameter from the one the body reads.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestProgrs"), Parameter.DisplayFormat("_USER.SelfTest.TestProgrs")));
        }

        [RegisterMapping("SelfTest.TestResult1", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SelfTest.TestResult1", new ItemProperty[] { ItemProperty.Value })]
        public double SelfTestResult1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestResult1"), Parameter.DisplayFormat("_USER.SelfTest.TestResult1")));
        }

        /// <summary>
        /// The User group holds two registers, "User.Language" and "User.Code_S", mapped the same
        /// way as every other entry.
        /// </summary>
        [RegisterMapping("User.Language", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.User.Language", new ItemProperty[] { ItemProperty.Value })]
        public double UserLanguage()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Language"), Parameter.DisplayFormat("_USER.User.Language")));
        }

        /// <summary>
        /// The key "User.Code_S" keeps its underscore, while the identifier UserCodeS drops it.
        /// Only the literal takes part in the mapping.
        /// </summary>
        [RegisterMapping("User.Code_S", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.User.Code_S", new ItemProperty[] { ItemProperty.Value })]
        public double UserCodeS()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Code_S"), Parameter.DisplayFormat("_USER.User.Code_S")));
        }

        /// <summary>
        /// The key is "Animation.SIunit", with its own capitalization, while the identifier is
        /// AnimationSiUnit. The Animation group's four registers all map through the same helper.
        /// </summary>
        [RegisterMapping("Animation.SIunit", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.SIunit", new ItemProperty[] { ItemProperty.Value })]
        public double AnimationSiUnit()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.SIunit"), Parameter.DisplayFormat("_USER.Animation.SIunit")));
        }

        [RegisterMapping("Animation.NightMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.NightMode", new ItemProperty[] { ItemProperty.Value })]
        public double AnimationNightMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.NightMode"), Parameter.DisplayFormat("_USER.Animation.NightMode")));
        }

        /// <summary>
        /// The key is "Animation.AutoEmgSpd". The identifier does not share its spelling, so look
        /// the mapping up by the literal.
        /// </summary>
        [RegisterMapping("Animation.AutoEmgSpd", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.AutoEmgSpd", new ItemProperty[] { ItemProperty.Value })]
        public double AnimationAutoEmergencySpeed()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.AutoEmgSpd"), Parameter.DisplayFormat("_USER.Animation.AutoEmgSpd")));
        }

        [RegisterMapping("Animation.WinterStart", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Animation.WinterStart", new ItemProperty[] { ItemProperty.Value })]
        public double AnimationWinterStart()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.WinterStart"), Parameter.DisplayFormat("_USER.Animation.WinterStart")));
        }

        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Bluetooth.Enable", new ItemProperty[] { ItemProperty.Value })]
        public double BluetoothEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
        }

        /// <summary>
        /// BackupData is a Program register placed between the Bluetooth entry and the numbered
        /// pairs. Its position in the file has no effect, because each mapping stands alone.
        /// </summary>
        [RegisterMapping("Program.BackupData", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.BackupData", new ItemProperty[] { ItemProperty.Value })]
        public double ProgramBackupData()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.BackupData"), Parameter.DisplayFormat("_USER.Program.BackupData")));
        }

        /// <summary>
        /// Ten pairs follow. For n from 1 to 10, the method PeriodNFanMode maps the key
        /// "Program.PnFanMode" and PeriodNSetpoint maps "Program.PnSetpoint". For example, n = 3
        /// gives register "Program.P3Setpoint", which is read from parameter
        /// "_USER.Program.P3Setpoint". In each pair the FanMode entry comes first.
        /// </summary>
        [RegisterMapping("Program.P1FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P1FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period1FanMode()
        {
            // The identifier Period1FanMode corresponds to the key prefix "P1". Only the key
            // literal, not the word in the identifier, reaches Parameter.Get.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1FanMode"), Parameter.DisplayFormat("_USER.Program.P1FanMode")));
        }

        /// <summary>
        /// The setpoint mapping is built exactly like the fan-mode mapping above it. Only the key
        /// suffix differs, and it is returned as a double.
        /// </summary>
        [RegisterMapping("Program.P1Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P1Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period1Setpoint()
        {
            // The parameter read here is "_USER.Program.P1Setpoint", the register key with
            // "_USER." in front, in the attribute and both Parameter calls.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1Setpoint"), Parameter.DisplayFormat("_USER.Program.P1Setpoint")));
        }

        [RegisterMapping("Program.P2FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P2FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period2FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2FanMode"), Parameter.DisplayFormat("_USER.Program.P2FanMode")));
        }

        [RegisterMapping("Program.P2Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P2Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period2Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2Setpoint"), Parameter.DisplayFormat("_USER.Program.P2Setpoint")));
        }

        /// <summary>
        /// The third pair repeats the same pattern with index 3. Adding a pair means copying all
        /// three attributes and the body together and changing the index in all five key strings.
        /// </summary>
        [RegisterMapping("Program.P3FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P3FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period3FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3FanMode"), Parameter.DisplayFormat("_USER.Program.P3FanMode")));
        }

        [RegisterMapping("Program.P3Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P3Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period3Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3Setpoint"), Parameter.DisplayFormat("_USER.Program.P3Setpoint")));
        }

        /// <summary>
        /// For index 4 the keys are "Program.P4FanMode" and "Program.P4Setpoint", each paired with
        /// the "_USER." parameter of the same suffix.
        /// </summary>
        [RegisterMapping("Program.P4FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P4FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period4FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4FanMode"), Parameter.DisplayFormat("_USER.Program.P4FanMode")));
        }

        [RegisterMapping("Program.P4Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P4Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period4Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4Setpoint"), Parameter.DisplayFormat("_USER.Program.P4Setpoint")));
        }

        /// <summary>
        /// Pairs five to nine continue the pattern without gaps. Each index appears once for
        /// FanMode and once for Setpoint.
        /// </summary>
        [RegisterMapping("Program.P5FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P5FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period5FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5FanMode"), Parameter.DisplayFormat("_USER.Program.P5FanMode")));
        }

        [RegisterMapping("Program.P5Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P5Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period5Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5Setpoint"), Parameter.DisplayFormat("_USER.Program.P5Setpoint")));
        }

        [RegisterMapping("Program.P6FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P6FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period6FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6FanMode"), Parameter.DisplayFormat("_USER.Program.P6FanMode")));
        }

        [RegisterMapping("Program.P6Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P6Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period6Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6Setpoint"), Parameter.DisplayFormat("_USER.Program.P6Setpoint")));
        }

        /// <summary>
        /// In index 7, as in every pair, the fan-mode and setpoint registers read two separate
        /// parameters and do not depend on each other.
        /// </summary>
        [RegisterMapping("Program.P7FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P7FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period7FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7FanMode"), Parameter.DisplayFormat("_USER.Program.P7FanMode")));
        }

        [RegisterMapping("Program.P7Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P7Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period7Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7Setpoint"), Parameter.DisplayFormat("_USER.Program.P7Setpoint")));
        }

        [RegisterMapping("Program.P8FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P8FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period8FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8FanMode"), Parameter.DisplayFormat("_USER.Program.P8FanMode")));
        }

        [RegisterMapping("Program.P8Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P8Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period8Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8Setpoint"), Parameter.DisplayFormat("_USER.Program.P8Setpoint")));
        }

        [RegisterMapping("Program.P9FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P9FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period9FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9FanMode"), Parameter.DisplayFormat("_USER.Program.P9FanMode")));
        }

        [RegisterMapping("Program.P9Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P9Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period9Setpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9Setpoint"), Parameter.DisplayFormat("_USER.Program.P9Setpoint")));
        }

        /// <summary>
        /// At index 10 the number is written with no padding, so the key is "Program.P10FanMode",
        /// not a zero-filled form. The identifier becomes Period10FanMode.
        /// </summary>
        [RegisterMapping("Program.P10FanMode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P10FanMode", new ItemProperty[] { ItemProperty.Value })]
        public double Period10FanMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10FanMode"), Parameter.DisplayFormat("_USER.Program.P10FanMode")));
        }

        [RegisterMapping("Program.P10Setpoint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.P10Setpoint", new ItemProperty[] { ItemProperty.Value })]
        public double Period10Setpoint()
        {
            // This is the last numbered setpoint. Its parameter key is
            // "_USER.Program.P10Setpoint", with the same unpadded index.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10Setpoint"), Parameter.DisplayFormat("_USER.Program.P10Setpoint")));
        }

        /// <summary>
        /// Four D1 entries close the class. They alternate period and start, with suffix 1 then 2:
        /// "Program.D1Period1", "Program.D1Start1", "Program.D1Period2", "Program.D1Start2". The
        /// identifiers write D1 as Day1.
        /// </summary>
        [RegisterMapping("Program.D1Period1", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D1Period1", new ItemProperty[] { ItemProperty.Value })]
        public double Day1Period1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period1"), Parameter.DisplayFormat("_USER.Program.D1Period1")));
        }

        [RegisterMapping("Program.D1Start1", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D1Start1", new ItemProperty[] { ItemProperty.Value })]
        public double Day1Start1()
        {
            // The register "Program.D1Start1" maps to parameter "_USER.Program.D1Start1". Its
            // value and display format go through the same helper and conversion as every other
            // register here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start1"), Parameter.DisplayFormat("_USER.Program.D1Start1")));
        }

        [RegisterMapping("Program.D1Period2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D1Period2", new ItemProperty[] { ItemProperty.Value })]
        public double Day1Period2()
        {
            // The second period entry reads "_USER.Program.D1Period2". Its index in the key
            // matches the 2 in the method name Day1Period2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period2"), Parameter.DisplayFormat("_USER.Program.D1Period2")));
        }

        [RegisterMapping("Program.D1Start2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D1Start2", new ItemProperty[] { ItemProperty.Value })]
        public double Day1Start2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start2"), Parameter.DisplayFormat("_USER.Program.D1Start2")));
        }
    }
}
