namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Mapping.Models;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;

    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Four strings on each method are kept in step by hand: the register name here, the key in
        /// the dependency attribute, and the two keys in the body. The key is always "_USER."
        /// followed by the register name, so "Program.D5Start3" becomes "_USER.Program.D5Start3".
        /// Renaming one of them without the others would make the method read a parameter other
        /// than the one its attribute declares.
        /// </summary>
        [RegisterMapping("Program.D5Start3", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D5Start3", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD5Start3()
        {
            // Parameter.Get and Parameter.DisplayFormat receive the same key, so the raw value and
            // the format passed with it come from one parameter. The helper takes them as value
            // first, format second.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start3"), Parameter.DisplayFormat("_USER.Program.D5Start3")));
        }

        /// <summary>
        /// Like every mapping in this part, Program.D5Period4 passes MappingAttrFlags.Default. None
        /// of the methods here sets flags of its own, so any difference between them lies only in
        /// their strings.
        /// </summary>
        [RegisterMapping("Program.D5Period4", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D5Period4", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD5Period4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period4"), Parameter.DisplayFormat("_USER.Program.D5Period4")));
        }

        /// <summary>
        /// The dependency is declared with a one-element ItemProperty array that holds only
        /// Minimum. If the method comes to rely on further properties of the parameter, they belong
        /// in this same array.
        /// </summary>
        [RegisterMapping("Program.D5Start4", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D5Start4", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD5Start4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start4"), Parameter.DisplayFormat("_USER.Program.D5Start4")));
        }

        /// <summary>
        /// The helper is named as a plain string, so the compiler does not check it against the
        /// call in the body. If the body is changed to use another helper, this string has to
        /// change with it.
        /// </summary>
        [RegisterMapping("Program.D6Period1", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Period1", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Period1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period1"), Parameter.DisplayFormat("_USER.Program.D6Period1")));
        }

        /// <summary>
        /// D6 has four numbered slots, each with a Period and a Start register. In this part, each
        /// slot's Period method comes directly before its Start method, from D6Period1 through
        /// D6Start4.
        /// </summary>
        [RegisterMapping("Program.D6Start1", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Start1", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Start1()
        {
            // The slot number in the register name, here 1 in "Program.D6Start1", also appears in
            // the parameter key. Moving a method to another slot means changing that number in all
            // four strings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start1"), Parameter.DisplayFormat("_USER.Program.D6Start1")));
        }

        [RegisterMapping("Program.D6Period2", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Period2", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Period2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period2"), Parameter.DisplayFormat("_USER.Program.D6Period2")));
        }

        /// <summary>
        /// Start and Period registers of the same slot are mapped independently. ProgramD6Start2
        /// reads only "_USER.Program.D6Start2" and takes nothing from the D6Period2 method above
        /// it.
        /// </summary>
        [RegisterMapping("Program.D6Start2", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Start2", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Start2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start2"), Parameter.DisplayFormat("_USER.Program.D6Start2")));
        }

        [RegisterMapping("Program.D6Period3", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Period3", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Period3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period3"), Parameter.DisplayFormat("_USER.Program.D6Period3")));
        }

        /// <summary>
        /// Slot 3 follows the same pattern: "Program.D6Start3" maps to the key
        /// "_USER.Program.D6Start3", used once in the dependency attribute and twice in the body.
        /// </summary>
        [RegisterMapping("Program.D6Start3", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Start3", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Start3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start3"), Parameter.DisplayFormat("_USER.Program.D6Start3")));
        }

        [RegisterMapping("Program.D6Period4", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Period4", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Period4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period4"), Parameter.DisplayFormat("_USER.Program.D6Period4")));
        }

        /// <summary>
        /// The method name ends in 42, while the register string, the dependency key and both body
        /// keys all use D6Start4. Within this code the body reads only those strings, so they
        /// decide which parameter is used.
        /// </summary>
        [RegisterMapping("Program.D6Start4", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D6Start4", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD6Start42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start4"), Parameter.DisplayFormat("_USER.Program.D6Start4")));
        }

        /// <summary>
        /// From here through Program.D7Start4, each method name carries a 2 after the slot number;
        /// for example, ProgramD7Period12 maps register Program.D7Period1. As with
        /// ProgramD6Start42, the strings inside the attributes and body set the key, so the extra
        /// digit does not change the parameter read.
        /// </summary>
        [RegisterMapping("Program.D7Period1", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Period1", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Period12()
        {
            // Here the key is "_USER.Program.D7Period1", with no trailing 2. The suffix on the
            // method name appears in none of the strings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period1"), Parameter.DisplayFormat("_USER.Program.D7Period1")));
        }

        [RegisterMapping("Program.D7Start1", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Start1", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Start12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start1"), Parameter.DisplayFormat("_USER.Program.D7Start1")));
        }

        [RegisterMapping("Program.D7Period2", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Period2", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Period22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period2"), Parameter.DisplayFormat("_USER.Program.D7Period2")));
        }

        /// <summary>
        /// The pairing of name and strings holds here too: ProgramD7Start22 carries register
        /// "Program.D7Start2" and key "_USER.Program.D7Start2".
        /// </summary>
        [RegisterMapping("Program.D7Start2", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Start2", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Start22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start2"), Parameter.DisplayFormat("_USER.Program.D7Start2")));
        }

        [RegisterMapping("Program.D7Period3", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Period3", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Period32()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period3"), Parameter.DisplayFormat("_USER.Program.D7Period3")));
        }

        /// <summary>
        /// Program.D7Start3 reads its own parameter only; its value does not depend on the
        /// D7Period3 method above it, and none of the D7 methods refer to one another.
        /// </summary>
        [RegisterMapping("Program.D7Start3", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Start3", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Start32()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start3"), Parameter.DisplayFormat("_USER.Program.D7Start3")));
        }

        [RegisterMapping("Program.D7Period4", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Period4", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Period42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period4"), Parameter.DisplayFormat("_USER.Program.D7Period4")));
        }

        /// <summary>
        /// Program.D7Start4 is the last Program register in this part. The Alarm methods that
        /// follow keep the same form, changing only the "Program." segment of each string to
        /// "Alarm.".
        /// </summary>
        [RegisterMapping("Program.D7Start4", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Program.D7Start4", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ProgramD7Start42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start4"), Parameter.DisplayFormat("_USER.Program.D7Start4")));
        }

        /// <summary>
        /// For the Alarm registers the same prefix rule holds: "Alarm.Count" is read through the
        /// key "_USER.Alarm.Count", and the value is converted exactly as for the Program entries.
        /// </summary>
        [RegisterMapping("Alarm.Count", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Count", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Count"), Parameter.DisplayFormat("_USER.Alarm.Count")));
        }

        /// <summary>
        /// CountActive has its own key, "_USER.Alarm.CountActive". This method does not derive its
        /// value from Alarm.Count; each of the two reads its parameter on its own.
        /// </summary>
        [RegisterMapping("Alarm.CountActive", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.CountActive", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCountActive()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.CountActive"), Parameter.DisplayFormat("_USER.Alarm.CountActive")));
        }

        [RegisterMapping("Alarm.Level", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Level", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmLevel()
        {
            // Level goes through the same numeric helper as the counts, so it reaches callers as a
            // double, shaped only by the display format of its own parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Level"), Parameter.DisplayFormat("_USER.Alarm.Level")));
        }

        /// <summary>
        /// Alarm.Reset is mapped exactly like the counters. Its body holds only the same
        /// read-and-convert call as every other method here, and returns that value.
        /// </summary>
        [RegisterMapping("Alarm.Reset", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Reset", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmReset()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Reset"), Parameter.DisplayFormat("_USER.Alarm.Reset")));
        }

        /// <summary>
        /// Code1 through Code16 form a run of sixteen registers whose keys differ only in the
        /// trailing number. A key such as "_USER.Alarm.Code1" must carry the same number as its
        /// register string.
        /// </summary>
        [RegisterMapping("Alarm.Code1", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code1", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code1"), Parameter.DisplayFormat("_USER.Alarm.Code1")));
        }

        [RegisterMapping("Alarm.Code2", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code2", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code2"), Parameter.DisplayFormat("_USER.Alarm.Code2")));
        }

        /// <summary>
        /// The numbering leaves no gaps between Code1 and Code16, so each number from 1 to 16 has
        /// exactly one method, register and key in this part.
        /// </summary>
        [RegisterMapping("Alarm.Code3", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code3", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code3"), Parameter.DisplayFormat("_USER.Alarm.Code3")));
        }

        [RegisterMapping("Alarm.Code4", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code4", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code4"), Parameter.DisplayFormat("_USER.Alarm.Code4")));
        }

        [RegisterMapping("Alarm.Code5", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code5", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code5"), Parameter.DisplayFormat("_USER.Alarm.Code5")));
        }

        [RegisterMapping("Alarm.Code6", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code6", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code6"), Parameter.DisplayFormat("_USER.Alarm.Code6")));
        }

        [RegisterMapping("Alarm.Code7", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code7", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code7"), Parameter.DisplayFormat("_USER.Alarm.Code7")));
        }

        [RegisterMapping("Alarm.Code8", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code8", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code8"), Parameter.DisplayFormat("_USER.Alarm.Code8")));
        }

        [RegisterMapping("Alarm.Code9", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code9", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode9()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code9"), Parameter.DisplayFormat("_USER.Alarm.Code9")));
        }

        /// <summary>
        /// From Code10 onward the suffix has two digits. The strings "_USER.Alarm.Code1" and
        /// "_USER.Alarm.Code10" differ, so each method names its own parameter despite the shared
        /// leading digit.
        /// </summary>
        [RegisterMapping("Alarm.Code10", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code10", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode10()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code10"), Parameter.DisplayFormat("_USER.Alarm.Code10")));
        }

        [RegisterMapping("Alarm.Code11", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code11", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode11()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code11"), Parameter.DisplayFormat("_USER.Alarm.Code11")));
        }

        [RegisterMapping("Alarm.Code12", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code12", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code12"), Parameter.DisplayFormat("_USER.Alarm.Code12")));
        }

        [RegisterMapping("Alarm.Code13", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code13", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode13()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code13"), Parameter.DisplayFormat("_USER.Alarm.Code13")));
        }

        [RegisterMapping("Alarm.Code14", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code14", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode14()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code14"), Parameter.DisplayFormat("_USER.Alarm.Code14")));
        }

        [RegisterMapping("Alarm.Code15", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code15", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode15()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code15"), Parameter.DisplayFormat("_USER.Alarm.Code15")));
        }

        /// <summary>
        /// Alarm.Code16 closes the run. A further code register would need a new method with
        /// "Alarm.Code17" once as the register name and "_USER.Alarm.Code17" three times: in the
        /// dependency attribute, in Parameter.Get and in Parameter.DisplayFormat.
        /// </summary>
        [RegisterMapping("Alarm.Code16", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.Alarm.Code16", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double AlarmCode16()
        {
            // As in every method of this part, this return is the only statement. The method has
            // no local state, so calling it repeatedly produces whatever the parameter and helper
            // yield at each call.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code16"), Parameter.DisplayFormat("_USER.Alarm.Code16")));
        }
    }
}
