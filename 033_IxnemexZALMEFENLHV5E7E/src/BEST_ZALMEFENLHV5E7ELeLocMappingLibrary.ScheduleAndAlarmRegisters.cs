using Ixnemex.Alarms;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    // (the identity is given once, in BEST_ZALMEFENLHV5E7ELeLocMappingLibrary.cs) [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.BuildTime, new[] { "BEST" })]
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Every mapping method here has one shape. The RegisterMapping string is the register
        /// name, and that name with "_USER." in front is the parameter key. The key appears three
        /// times: in the dependency attribute, in the Get call and in the DisplayFormat call. Keep
        /// all four strings in step when renaming or adding a register. A mismatch would declare a
        /// dependency on one parameter while the body reads another.
        /// </summary>
        [RegisterMapping("Program.D5Start3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D5Start3", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD5Start3()
        {
            // C# evaluates arguments left to right, so the parameter value is fetched before its
            // display format. Both calls are made on every read, and this method keeps no copy of
            // either.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start3"), Parameter.DisplayFormat("_USER.Program.D5Start3")));
        }
        /// <summary>
        /// Period registers use exactly the same conversion as Start registers. Nothing here
        /// relates a Start to its Period or checks one against the other, so no range or overlap
        /// rule between them is enforced by this code.
        /// </summary>
        [RegisterMapping("Program.D5Period4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D5Period4", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD5Period4()
        {
            // The declared return type is double for every register in this file. Any rounding,
            // scaling or unit handling comes from the display format and the helper, not from this
            // method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period4"), Parameter.DisplayFormat("_USER.Program.D5Period4")));
        }
        [RegisterMapping("Program.D5Start4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D5Start4", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD5Start4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start4"), Parameter.DisplayFormat("_USER.Program.D5Start4")));
        }
        /// <summary>
        /// Day D6 repeats the D5 layout, with Period and Start pairs numbered 1 to 4. The day and
        /// pair numbers exist only in the strings and method names, with no shared constant or
        /// loop, so each pair is edited by hand.
        /// </summary>
        [RegisterMapping("Program.D6Period1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Period1", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Period1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period1"), Parameter.DisplayFormat("_USER.Program.D6Period1")));
        }
        [RegisterMapping("Program.D6Start1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Start1", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Start1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start1"), Parameter.DisplayFormat("_USER.Program.D6Start1")));
        }
        [RegisterMapping("Program.D6Period2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Period2", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Period2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period2"), Parameter.DisplayFormat("_USER.Program.D6Period2")));
        }
        [RegisterMapping("Program.D6Start2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Start2", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Start2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start2"), Parameter.DisplayFormat("_USER.Program.D6Start2")));
        }
        [RegisterMapping("Program.D6Period3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Period3", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Period3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period3"), Parameter.DisplayFormat("_USER.Program.D6Period3")));
        }
        [RegisterMapping("Program.D6Start3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Start3", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Start3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start3"), Parameter.DisplayFormat("_USER.Program.D6Start3")));
        }
        [RegisterMapping("Program.D6Period4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Period4", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Period4()
        {
            // Period4 and Start4 close the four pairs for D6; the pair numbering starts again at 1
            // for D7.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period4"), Parameter.DisplayFormat("_USER.Program.D6Period4")));
        }
        [RegisterMapping("Program.D6Start4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D6Start4", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD6Start4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start4"), Parameter.DisplayFormat("_USER.Program.D6Start4")));
        }
        /// <summary>
        /// Day D7 follows the same layout. Its eight methods, from MapProgramD7Period1 to
        /// MapProgramD7Start4, are the last schedule registers in this file.
        /// </summary>
        [RegisterMapping("Program.D7Period1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Period1", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Period1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period1"), Parameter.DisplayFormat("_USER.Program.D7Period1")));
        }
        [RegisterMapping("Program.D7Start1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Start1", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Start1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start1"), Parameter.DisplayFormat("_USER.Program.D7Start1")));
        }
        [RegisterMapping("Program.D7Period2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Period2", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Period2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period2"), Parameter.DisplayFormat("_USER.Program.D7Period2")));
        }
        [RegisterMapping("Program.D7Start2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Start2", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Start2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start2"), Parameter.DisplayFormat("_USER.Program.D7Start2")));
        }
        [RegisterMapping("Program.D7Period3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Period3", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Period3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period3"), Parameter.DisplayFormat("_USER.Program.D7Period3")));
        }
        [RegisterMapping("Program.D7Start3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Start3", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Start3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start3"), Parameter.DisplayFormat("_USER.Program.D7Start3")));
        }
        [RegisterMapping("Program.D7Period4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Period4", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Period4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period4"), Parameter.DisplayFormat("_USER.Program.D7Period4")));
        }
        [RegisterMapping("Program.D7Start4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Program.D7Start4", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProgramD7Start4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start4"), Parameter.DisplayFormat("_USER.Program.D7Start4")));
        }
        /// <summary>
        /// Some alarm method names end in an extra 2 and some do not. All of these methods take no
        /// parameters, so each name can be declared only once in the whole partial class. A new
        /// mapping method must therefore use a name not already taken anywhere in the class, or it
        /// will not compile.
        /// </summary>
        [RegisterMapping("Alarm.Count", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Count", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCount2()
        {
            // Count is taken from its parameter as stored. It is not computed from the Code
            // registers, and nothing here checks it against CountActive.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Count"), Parameter.DisplayFormat("_USER.Alarm.Count")));
        }
        [RegisterMapping("Alarm.CountActive", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.CountActive", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCountActive2()
        {
            // CountActive is read in a separate call from Count. A caller that reads both may get
            // values from different moments if the parameter changes between the two reads.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.CountActive"), Parameter.DisplayFormat("_USER.Alarm.CountActive")));
        }
        /// <summary>
        /// Level is likewise read straight from its parameter. No derivation of a level from the
        /// alarm codes is done in this file.
        /// </summary>
        [RegisterMapping("Alarm.Level", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Level", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmLevel2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Level"), Parameter.DisplayFormat("_USER.Alarm.Level")));
        }
        /// <summary>
        /// Alarm.Reset is marked ReadOnly, and this method only reads and converts the parameter's
        /// value like every other mapping here.
        /// </summary>
        [RegisterMapping("Alarm.Reset", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Reset", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmReset2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Reset"), Parameter.DisplayFormat("_USER.Alarm.Reset")));
        }
        /// <summary>
        /// Method names and register names do not line up by their digits. MapAlarmCode12 maps
        /// Alarm.Code1 and MapAlarmCode22 maps Alarm.Code2, while Alarm.Code12 is mapped by
        /// MapAlarmCode122. Find a register by its RegisterMapping string, not by the method name.
        /// </summary>
        [RegisterMapping("Alarm.Code1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code1", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code1"), Parameter.DisplayFormat("_USER.Alarm.Code1")));
        }
        [RegisterMapping("Alarm.Code2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code2", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code2"), Parameter.DisplayFormat("_USER.Alarm.Code2")));
        }
        /// <summary>
        /// Code3 to Code11 and Code13 to Code16 follow the plain naming form: Map plus the register
        /// name with the dot removed.
        /// </summary>
        [RegisterMapping("Alarm.Code3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code3", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code3"), Parameter.DisplayFormat("_USER.Alarm.Code3")));
        }
        [RegisterMapping("Alarm.Code4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code4", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code4"), Parameter.DisplayFormat("_USER.Alarm.Code4")));
        }
        [RegisterMapping("Alarm.Code5", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code5", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code5"), Parameter.DisplayFormat("_USER.Alarm.Code5")));
        }
        [RegisterMapping("Alarm.Code6", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code6", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code6"), Parameter.DisplayFormat("_USER.Alarm.Code6")));
        }
        [RegisterMapping("Alarm.Code7", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code7", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code7"), Parameter.DisplayFormat("_USER.Alarm.Code7")));
        }
        /// <summary>
        /// The sixteen Code slots are mapped one method each, with no index arithmetic. Adding
        /// another slot means adding another method with its three attributes and matching key
        /// strings.
        /// </summary>
        [RegisterMapping("Alarm.Code8", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code8", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code8"), Parameter.DisplayFormat("_USER.Alarm.Code8")));
        }
        [RegisterMapping("Alarm.Code9", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code9", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode9()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code9"), Parameter.DisplayFormat("_USER.Alarm.Code9")));
        }
        [RegisterMapping("Alarm.Code10", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code10", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode10()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code10"), Parameter.DisplayFormat("_USER.Alarm.Code10")));
        }
        [RegisterMapping("Alarm.Code11", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code11", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode11()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code11"), Parameter.DisplayFormat("_USER.Alarm.Code11")));
        }
        [RegisterMapping("Alarm.Code12", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code12", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode122()
        {
            // Alarm.Code12 is read from _USER.Alarm.Code12 like its neighbours; only the method
            // name differs in form.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code12"), Parameter.DisplayFormat("_USER.Alarm.Code12")));
        }
        [RegisterMapping("Alarm.Code13", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code13", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode13()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code13"), Parameter.DisplayFormat("_USER.Alarm.Code13")));
        }
        [RegisterMapping("Alarm.Code14", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code14", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode14()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code14"), Parameter.DisplayFormat("_USER.Alarm.Code14")));
        }
        [RegisterMapping("Alarm.Code15", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code15", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode15()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code15"), Parameter.DisplayFormat("_USER.Alarm.Code15")));
        }
        [RegisterMapping("Alarm.Code16", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Alarm.Code16", ItemProperty.Text)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode16()
        {
            // Code16 is the highest alarm code slot mapped in this file.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code16"), Parameter.DisplayFormat("_USER.Alarm.Code16")));
        }
    }
}
