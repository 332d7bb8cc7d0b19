using Ixnemex.Core.Mapping;
using L = Ixnemex.Mapping.Mapping;
using LM = Ixnemex.Mapping.Models;
using LC = Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {

        /// <summary>
        /// The three attributes give the mapping framework the register this method reads (with
        /// ItemProperty 1), the helper it calls, and the parameter it publishes. The published path
        /// is "_USER." plus the register name, so "Opt3.RE2" becomes "_USER.Opt3.RE2". The
        /// ItemProperty list runs 2 through 7 and then 9, and every method in this part passes that
        /// same list along with flags value 1 and a null third argument.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Opt3.RE2", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Opt3.RE2", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadOpt3RE2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE2")));
        }

        /// <summary>
        /// Same pattern as ReadOpt3RE2. Only the register name changes, and it appears three times:
        /// in the dependency attribute, as the suffix of the "_USER." path, and as the Get
        /// argument.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Opt3.RE3", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Opt3.RE3", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadOpt3RE3()
        {
            // Renaming the register means editing all three occurrences together. If one is
            // missed, the attributes would describe a different register from the one this body
            // actually reads.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE3")));
        }

        /// <summary>
        /// Reads "Opt3.RE4", the last of the three Opt3 registers in this part.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Opt3.RE4", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Opt3.RE4", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadOpt3RE4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE4")));
        }

        /// <summary>
        /// The register is "Output.Fan1Speed", but the method name drops the "Output" prefix.
        /// Method names here are not derived mechanically from register names, so look at the
        /// strings, not the name, to see what is read.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Output.Fan1Speed", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Output.Fan1Speed", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadFan1Speed()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Fan1Speed")));
        }

        /// <summary>
        /// Mirrors ReadFan1Speed for "Output.Fan2Speed". The two methods differ only in the digit
        /// inside their three strings.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Output.Fan2Speed", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Output.Fan2Speed", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadFan2Speed()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Fan2Speed")));
        }

        /// <summary>
        /// The method name keeps the "AnaOut" group but writes it in Pascal case. The register and
        /// path strings keep the original "AnaOut.AO2" spelling.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("AnaOut.AO2", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.AnaOut.AO2", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadAnaOutAO2()
        {
            // The helper name in the attribute above is plain text, so renaming
            // MapParameterValueNumericDirect means changing both this call and that string.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaOut.AO2")));
        }

        /// <summary>
        /// Reads "AnaOut.AO3". The block layout is identical to ReadAnaOutAO2.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("AnaOut.AO3", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.AnaOut.AO3", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadAnaOutAO3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaOut.AO3")));
        }

        /// <summary>
        /// The register "Param.IO_Config" keeps its underscore and upper-case letters in both
        /// strings, while the method name is ReadIoConfig. The strings, not the method name, decide
        /// which register is read.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Param.IO_Config", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Param.IO_Config", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadIoConfig()
        {
            // A configuration register read through the same numeric helper as the outputs above.
            // Nothing here treats it as a bit field or an enumeration.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Param.IO_Config")));
        }

        /// <summary>
        /// The register string and the "_USER." path must both read "Param.ZALMEFENCode".
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Param.ZALMEFENCode", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Param.ZALMEFENCode", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadZalmefenCode()
        {
            // The Get argument is the third place "Param.ZALMEFENCode" appears, and it must stay
            // identical to the two attribute strings. Otherwise the declared dependency and the
            // actual read would point at different registers.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Param.ZALMEFENCode")));
        }

        /// <summary>
        /// "Compres.U_Min_1" is kept with its underscores and trailing digit in both attribute
        /// strings. The method name flattens these to ReadCompresUMin1.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Compres.U_Min_1", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Compres.U_Min_1", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadCompresUMin1()
        {
            // Returns the raw mapped value of "Compres.U_Min_1". It is not compared against the
            // "Compres.U_Max_2" read below.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.U_Min_1")));
        }

        /// <summary>
        /// Pairs by name with ReadCompresUMin1 but uses index 2, not 1. Each method reads only its
        /// own register, with no link between the two.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Compres.U_Max_2", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Compres.U_Max_2", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadCompresUMax2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.U_Max_2")));
        }

        /// <summary>
        /// "Compres.FC_StMax" maps to ReadCompresFcStMax. The register casing "FC_StMax" must be
        /// kept exactly in both strings.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Compres.FC_StMax", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Compres.FC_StMax", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadCompresFcStMax()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.FC_StMax")));
        }

        /// <summary>
        /// Reads "Param.ModelCode". Like every other read here, the result is a double even where
        /// the register holds a code.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Param.ModelCode", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Param.ModelCode", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadModelCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Param.ModelCode")));
        }

        /// <summary>
        /// The register spelling "Param.FCInterface" uses upper-case "FC". The method name writes
        /// it as "Fc".
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Param.FCInterface", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Param.FCInterface", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadFcInterface()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Param.FCInterface")));
        }

        /// <summary>
        /// "Param.FCAOStart" becomes ReadFcAoStart. Copying this block for a new register means
        /// changing the dependency string, the "_USER." path and the Get argument, and keeping the
        /// helper name and property list as they are.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Param.FCAOStart", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Param.FCAOStart", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadFcAoStart()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Param.FCAOStart")));
        }

        /// <summary>
        /// "Program.Clear" and "Program.Select" both go through the numeric read path, like every
        /// register in this part.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Program.Clear", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Program.Clear", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadProgramClear()
        {
            // Returns the current mapped value of "Program.Clear". This method only reads and
            // writes nothing back.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.Clear")));
        }

        /// <summary>
        /// Reads "Program.Select". The block is identical in shape to ReadProgramClear.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Program.Select", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Program.Select", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadProgramSelect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.Select")));
        }

        /// <summary>
        /// The self-test registers start here. Each is read on its own, and there is no ordering
        /// between these methods in this part.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("SelfTest.UserInput", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.SelfTest.UserInput", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadSelfTestUserInput()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SelfTest.UserInput")));
        }

        /// <summary>
        /// The register is "SelfTest.TestIndex2", but the method name drops "Test" and becomes
        /// ReadSelfTestIndex2.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("SelfTest.TestIndex2", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.SelfTest.TestIndex2", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadSelfTestIndex2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SelfTest.TestIndex2")));
        }

        /// <summary>
        /// Mirrors ReadSelfTestIndex2 for "SelfTest.TestIndex3".
        /// </summary>
        [L::MappingRegisterDependencyAttribute("SelfTest.TestIndex3", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.SelfTest.TestIndex3", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadSelfTestIndex3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SelfTest.TestIndex3")));
        }

        /// <summary>
        /// The register name is spelled "SelfTest.TestProgrs", and both strings must keep that
        /// spelling. The method name ReadSelfTestProgress spells the word out in full.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("SelfTest.TestProgrs", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.SelfTest.TestProgrs", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadSelfTestProgress()
        {
            // Passing "SelfTest.TestProgress" here instead would break the match with the
            // dependency attribute, which names "SelfTest.TestProgrs".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SelfTest.TestProgrs")));
        }

        /// <summary>
        /// "SelfTest.TestResult1" becomes ReadSelfTestResult1, again dropping the repeated "Test"
        /// from the method name.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("SelfTest.TestResult1", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.SelfTest.TestResult1", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadSelfTestResult1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SelfTest.TestResult1")));
        }

        /// <summary>
        /// Reads "User.Language" as a number. Any translation of that number into a language
        /// happens outside this method.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("User.Language", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.User.Language", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadUserLanguage()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("User.Language")));
        }

        /// <summary>
        /// The register "User.Code_S" keeps its underscore in both strings. The method name is
        /// ReadUserCodeS.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("User.Code_S", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.User.Code_S", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadUserCodeS()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("User.Code_S")));
        }

        /// <summary>
        /// The register is spelled "Animation.SIunit" with a lower-case "unit". The method name
        /// uses SiUnit, but the strings must keep the register's own casing.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Animation.SIunit", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Animation.SIunit", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadAnimationSiUnit()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.SIunit")));
        }

        /// <summary>
        /// Reads "Animation.NightMode". The value is returned as a double, not as a bool.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Animation.NightMode", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Animation.NightMode", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadAnimationNightMode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.NightMode")));
        }

        /// <summary>
        /// "Animation.AutoEmgSpd" is read through the same helper, with the same property list as
        /// every block above.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Animation.AutoEmgSpd", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Animation.AutoEmgSpd", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadAnimationAutoEmgSpd()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.AutoEmgSpd")));
        }

        /// <summary>
        /// Reads "Animation.WinterStart", the last of the 28 registers in this part. Any new read
        /// added after it should repeat this three-attribute layout, with matching register
        /// strings.
        /// </summary>
        [L::MappingRegisterDependencyAttribute("Animation.WinterStart", ((LC::ItemProperty)(1)))]
        [L::MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [L::ParameterMappingAttribute("_USER.Animation.WinterStart", ((LM::MappingAttrFlags)(1)), null, ((LC::ItemProperty)(2)), ((LC::ItemProperty)(3)), ((LC::ItemProperty)(4)), ((LC::ItemProperty)(5)), ((LC::ItemProperty)(6)), ((LC::ItemProperty)(7)), ((LC::ItemProperty)(9)))]
        public double ReadAnimationWinterStart()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.WinterStart")));
        }
    }
}
