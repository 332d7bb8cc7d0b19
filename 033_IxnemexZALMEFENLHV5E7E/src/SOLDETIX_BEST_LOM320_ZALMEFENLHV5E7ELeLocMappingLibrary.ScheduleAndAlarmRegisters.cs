using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
using static System.Convert;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Register "Program.D6Period4" is filled from parameter "_USER.Program.D6Period4", the
        /// register name with the "_USER." prefix added.
        /// </summary>
        [RegisterMapping("Program.D6Period4", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D6Period4", ItemProperty.CurrentValue)]
        public double MapD6Period4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period4"), Parameter.DisplayFormat("_USER.Program.D6Period4")));
        }

        /// <summary>
        /// Works like D6Period4 but for "Program.D6Start4". The two read separate parameters, so
        /// neither depends on the other's result.
        /// </summary>
        [RegisterMapping("Program.D6Start4", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D6Start4", ItemProperty.CurrentValue)]
        public double MapD6Start4()
        {
            // If the parameter is renamed, this string and the MappingParameterDependency key must
            // change together, or the declared dependency and the value actually read would
            // differ.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start4"), Parameter.DisplayFormat("_USER.Program.D6Start4")));
        }

        /// <summary>
        /// The D7 mappings start here. Each D7 slot from 1 to 4 has one Period and one Start
        /// mapping, read the same way as the D6 ones above.
        /// </summary>
        [RegisterMapping("Program.D7Period1", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Period1", ItemProperty.CurrentValue)]
        public double MapD7Period1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period1"), Parameter.DisplayFormat("_USER.Program.D7Period1")));
        }

        /// <summary>
        /// Maps "Program.D7Start1" from "_USER.Program.D7Start1". This method applies no range
        /// check of its own to the value.
        /// </summary>
        [RegisterMapping("Program.D7Start1", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Start1", ItemProperty.CurrentValue)]
        public double MapD7Start1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start1"), Parameter.DisplayFormat("_USER.Program.D7Start1")));
        }

        /// <summary>
        /// The methods take no arguments. Everything they need comes from Parameter, keyed by the
        /// string in the attributes.
        /// </summary>
        [RegisterMapping("Program.D7Period2", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Period2", ItemProperty.CurrentValue)]
        public double MapD7Period2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period2"), Parameter.DisplayFormat("_USER.Program.D7Period2")));
        }

        /// <summary>
        /// Trace: register "Program.D7Start2" gives key "_USER.Program.D7Start2", the helper reads
        /// it with its display format, and the result becomes a double.
        /// </summary>
        [RegisterMapping("Program.D7Start2", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Start2", ItemProperty.CurrentValue)]
        public double MapD7Start2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start2"), Parameter.DisplayFormat("_USER.Program.D7Start2")));
        }

        /// <summary>
        /// Third D7 Period slot. Only the trailing digit in the register and the key separates it
        /// from the other slots.
        /// </summary>
        [RegisterMapping("Program.D7Period3", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Period3", ItemProperty.CurrentValue)]
        public double MapD7Period3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period3"), Parameter.DisplayFormat("_USER.Program.D7Period3")));
        }

        /// <summary>
        /// Start3 pairs with Period3 above but reads its own key, "_USER.Program.D7Start3".
        /// </summary>
        [RegisterMapping("Program.D7Start3", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Start3", ItemProperty.CurrentValue)]
        public double MapD7Start3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start3"), Parameter.DisplayFormat("_USER.Program.D7Start3")));
        }

        /// <summary>
        /// Last D7 Period slot, keyed "_USER.Program.D7Period4".
        /// </summary>
        [RegisterMapping("Program.D7Period4", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Period4", ItemProperty.CurrentValue)]
        public double MapD7Period4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Period4"), Parameter.DisplayFormat("_USER.Program.D7Period4")));
        }

        /// <summary>
        /// Closes the D7 schedule group. The key in the attribute and the key in the body must stay
        /// identical strings.
        /// </summary>
        [RegisterMapping("Program.D7Start4", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Program.D7Start4", ItemProperty.CurrentValue)]
        public double MapD7Start4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D7Start4"), Parameter.DisplayFormat("_USER.Program.D7Start4")));
        }

        /// <summary>
        /// The alarm mappings begin here. They follow the same pattern with keys under
        /// "_USER.Alarm.".
        /// </summary>
        [RegisterMapping("Alarm.Count", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Count", ItemProperty.CurrentValue)]
        public double MapAlarmCount()
        {
            // The count comes back as a double like every other register in this class, so a
            // whole-number count is carried as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Count"), Parameter.DisplayFormat("_USER.Alarm.Count")));
        }

        /// <summary>
        /// "Alarm.CountActive" is read from its own parameter, separate from "Alarm.Count". This
        /// method does not derive one from the other.
        /// </summary>
        [RegisterMapping("Alarm.CountActive", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.CountActive", ItemProperty.CurrentValue)]
        public double MapAlarmCountActive()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.CountActive"), Parameter.DisplayFormat("_USER.Alarm.CountActive")));
        }

        /// <summary>
        /// Maps "Alarm.Level" straight from "_USER.Alarm.Level", with the display format passed
        /// along to the helper.
        /// </summary>
        [RegisterMapping("Alarm.Level", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Level", ItemProperty.CurrentValue)]
        public double MapAlarmLevel()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Level"), Parameter.DisplayFormat("_USER.Alarm.Level")));
        }

        /// <summary>
        /// "Alarm.Reset" is mapped the same direct way as the read-only values. This method only
        /// reads the parameter's current value.
        /// </summary>
        [RegisterMapping("Alarm.Reset", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Reset", ItemProperty.CurrentValue)]
        public double MapAlarmReset()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Reset"), Parameter.DisplayFormat("_USER.Alarm.Reset")));
        }

        /// <summary>
        /// Alarm.Code1 through Alarm.Code16 are sixteen mappings that differ only in the trailing
        /// number of the register and the key.
        /// </summary>
        [RegisterMapping("Alarm.Code1", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code1", ItemProperty.CurrentValue)]
        public double MapAlarmCode1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code1"), Parameter.DisplayFormat("_USER.Alarm.Code1")));
        }

        /// <summary>
        /// Code2 reads "_USER.Alarm.Code2". Each code slot is mapped independently of the others.
        /// </summary>
        [RegisterMapping("Alarm.Code2", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code2", ItemProperty.CurrentValue)]
        public double MapAlarmCode2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code2"), Parameter.DisplayFormat("_USER.Alarm.Code2")));
        }

        [RegisterMapping("Alarm.Code3", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code3", ItemProperty.CurrentValue)]
        public double MapAlarmCode3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code3"), Parameter.DisplayFormat("_USER.Alarm.Code3")));
        }

        /// <summary>
        /// Code4 depends only on the current value of "_USER.Alarm.Code4", as the
        /// MappingParameterDependency attribute declares.
        /// </summary>
        [RegisterMapping("Alarm.Code4", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code4", ItemProperty.CurrentValue)]
        public double MapAlarmCode4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code4"), Parameter.DisplayFormat("_USER.Alarm.Code4")));
        }

        /// <summary>
        /// Code5 takes its display format from the same "_USER.Alarm.Code5" key that supplies its
        /// value.
        /// </summary>
        [RegisterMapping("Alarm.Code5", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code5", ItemProperty.CurrentValue)]
        public double MapAlarmCode5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code5"), Parameter.DisplayFormat("_USER.Alarm.Code5")));
        }

        /// <summary>
        /// Code6 mapping; a new code slot would copy this shape with the next number in all three
        /// strings.
        /// </summary>
        [RegisterMapping("Alarm.Code6", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code6", ItemProperty.CurrentValue)]
        public double MapAlarmCode6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code6"), Parameter.DisplayFormat("_USER.Alarm.Code6")));
        }

        /// <summary>
        /// Code7 reads "_USER.Alarm.Code7" and returns a double.
        /// </summary>
        [RegisterMapping("Alarm.Code7", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code7", ItemProperty.CurrentValue)]
        public double MapAlarmCode7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code7"), Parameter.DisplayFormat("_USER.Alarm.Code7")));
        }

        /// <summary>
        /// Code8 is the same mapping for its own register and key.
        /// </summary>
        [RegisterMapping("Alarm.Code8", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code8", ItemProperty.CurrentValue)]
        public double MapAlarmCode8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code8"), Parameter.DisplayFormat("_USER.Alarm.Code8")));
        }

        /// <summary>
        /// Code9, keyed "_USER.Alarm.Code9".
        /// </summary>
        [RegisterMapping("Alarm.Code9", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code9", ItemProperty.CurrentValue)]
        public double MapAlarmCode9()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code9"), Parameter.DisplayFormat("_USER.Alarm.Code9")));
        }

        /// <summary>
        /// Code10 uses a two-digit suffix in both the register and the key, "Alarm.Code10" and
        /// "_USER.Alarm.Code10".
        /// </summary>
        [RegisterMapping("Alarm.Code10", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code10", ItemProperty.CurrentValue)]
        public double MapAlarmCode10()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code10"), Parameter.DisplayFormat("_USER.Alarm.Code10")));
        }

        /// <summary>
        /// Code11 follows the same pattern as the other code slots.
        /// </summary>
        [RegisterMapping("Alarm.Code11", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code11", ItemProperty.CurrentValue)]
        public double MapAlarmCode11()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code11"), Parameter.DisplayFormat("_USER.Alarm.Code11")));
        }

        /// <summary>
        /// Code12, keyed "_USER.Alarm.Code12".
        /// </summary>
        [RegisterMapping("Alarm.Code12", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code12", ItemProperty.CurrentValue)]
        public double MapAlarmCode12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code12"), Parameter.DisplayFormat("_USER.Alarm.Code12")));
        }

        /// <summary>
        /// Code13 depends only on the current value of "_USER.Alarm.Code13".
        /// </summary>
        [RegisterMapping("Alarm.Code13", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code13", ItemProperty.CurrentValue)]
        public double MapAlarmCode13()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code13"), Parameter.DisplayFormat("_USER.Alarm.Code13")));
        }

        /// <summary>
        /// Code14 reads "_USER.Alarm.Code14".
        /// </summary>
        [RegisterMapping("Alarm.Code14", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code14", ItemProperty.CurrentValue)]
        public double MapAlarmCode14()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code14"), Parameter.DisplayFormat("_USER.Alarm.Code14")));
        }

        /// <summary>
        /// Despite the method name MapAlarmCode152, the attributes and body all use "Alarm.Code15"
        /// and "_USER.Alarm.Code15".
        /// </summary>
        [RegisterMapping("Alarm.Code15", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code15", ItemProperty.CurrentValue)]
        public double MapAlarmCode152()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code15"), Parameter.DisplayFormat("_USER.Alarm.Code15")));
        }

        /// <summary>
        /// The last mapping in this part. Despite the name MapAlarmCode162, its register is
        /// "Alarm.Code16" and its key is "_USER.Alarm.Code16".
        /// </summary>
        [RegisterMapping("Alarm.Code16", MappingAttrFlags.Direct)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Alarm.Code16", ItemProperty.CurrentValue)]
        public double MapAlarmCode162()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code16"), Parameter.DisplayFormat("_USER.Alarm.Code16")));
        }

    } // -SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary
} // -Ixnemex.ZALMEFEN.LHV5E7E
