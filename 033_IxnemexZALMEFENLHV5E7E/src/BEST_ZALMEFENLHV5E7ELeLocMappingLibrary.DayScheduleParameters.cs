#pragma warning disable 1591, 0162, 0219, 0414
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using ma = Ixnemex.Mapping.Models.MappingAttrFlags;
    using mr = Ixnemex.Core.Mapping.ItemProperty;

    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Each mapping method carries names that must stay in step. The ParameterMapping path is
        /// the register name with a "_USER." prefix. The MappingRegisterDependency string equals
        /// the Register.Get argument. The MappingHelperMethodDependency string equals the helper
        /// that is actually called. Here "_USER.Program.D1Period4" pairs with register
        /// "Program.D1Period4". When copying a method to add a value, edit all of these names and
        /// the method name together, because nothing in this code checks them against one another.
        /// </summary>
        [ParameterMapping("_USER.Program.D1Period4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D1Period4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period4()
        {
            // The innermost call runs first. Register.Get looks up the register by the same string
            // that the dependency attribute names. Its result goes straight into
            // MapParameterValueNumericDirect with no null or range test here, and only the
            // helper's output is converted. There is no try/catch or fallback, so whatever those
            // calls do with an unknown name or a bad value passes through unchanged.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Period4")));
        }

        /// <summary>
        /// The list after the null argument names seven item properties, HmiRead to MaxValue, and
        /// it is the same on every method in this file. The register dependency names only
        /// mr.Value, which is not among those seven.
        /// </summary>
        [ParameterMapping("_USER.Program.D1Start4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D1Start4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start4()
        {
            // For D1 this file covers index 4 alone. From D2 to D4, every index from 1 to 4
            // appears as a Period and Start pair, and D5 stops at index 1.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Start4")));
        }

        /// <summary>
        /// D2 opens the first group of eight. For each index from 1 to 4, the Period method comes
        /// before the Start method, and both use the same digit in their names.
        /// </summary>
        [ParameterMapping("_USER.Program.D2Period1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Period1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period1()
        {
            // The using directives at the top set the aliases: ma.Combined is
            // MappingAttrFlags.Combined, and each mr entry is an ItemProperty value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Period1")));
        }

        [ParameterMapping("_USER.Program.D2Start1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Start1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Start1")));
        }

        [ParameterMapping("_USER.Program.D2Period2", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Period2", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period2()
        {
            // Each call performs a new Register.Get lookup, and no field caches the result. Two
            // calls in a row therefore read the register twice, and they can return different
            // values if the register changes in between.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Period2")));
        }

        [ParameterMapping("_USER.Program.D2Start2", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Start2", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Start2")));
        }

        [ParameterMapping("_USER.Program.D2Period3", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Period3", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period3()
        {
            // Each method name is "Map" plus the part of the register name after "Program.", so
            // MapD2Period3 reads "Program.D2Period3".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Period3")));
        }

        [ParameterMapping("_USER.Program.D2Start3", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Start3", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Start3")));
        }

        [ParameterMapping("_USER.Program.D2Period4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Period4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Period4")));
        }

        [ParameterMapping("_USER.Program.D2Start4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D2Start4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D2Start4")));
        }

        [ParameterMapping("_USER.Program.D3Period1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Period1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Period1()
        {
            // D3 repeats the D2 layout exactly: eight methods, Period before Start, indexes 1 to
            // 4. Each method differs from its D2 counterpart only in the digit after D, in every
            // name it carries.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period1")));
        }

        [ParameterMapping("_USER.Program.D3Start1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Start1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Start1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start1")));
        }

        [ParameterMapping("_USER.Program.D3Period2", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Period2", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Period2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period2")));
        }

        [ParameterMapping("_USER.Program.D3Start2", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Start2", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Start2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start2")));
        }

        [ParameterMapping("_USER.Program.D3Period3", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Period3", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Period3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period3")));
        }

        [ParameterMapping("_USER.Program.D3Start3", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Start3", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Start3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start3")));
        }

        [ParameterMapping("_USER.Program.D3Period4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Period4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Period4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period4")));
        }

        [ParameterMapping("_USER.Program.D3Start4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D3Start4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Start4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start4")));
        }

        [ParameterMapping("_USER.Program.D4Period1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Period1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Period1()
        {
            // D4 is the third full group of eight, with the same Period and Start pairing for
            // indexes 1 to 4.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period1")));
        }

        [ParameterMapping("_USER.Program.D4Start1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Start1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Start1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start1")));
        }

        [ParameterMapping("_USER.Program.D4Period2", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Period2", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Period2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period2")));
        }

        [ParameterMapping("_USER.Program.D4Start2", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Start2", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Start2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start2")));
        }

        [ParameterMapping("_USER.Program.D4Period3", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Period3", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Period3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period3")));
        }

        [ParameterMapping("_USER.Program.D4Start3", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Start3", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Start3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start3")));
        }

        [ParameterMapping("_USER.Program.D4Period4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Period4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Period4()
        {
            // The register name literal appears twice in each method, once in
            // MappingRegisterDependency and once here. A typo in only one of them would leave the
            // metadata naming a different register from the one actually read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period4")));
        }

        [ParameterMapping("_USER.Program.D4Start4", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D4Start4", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD4Start4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start4")));
        }

        /// <summary>
        /// D5 begins with index 1 only. D5Period1 and D5Start1 close the file, with the same
        /// attribute set and call chain as every earlier method.
        /// </summary>
        [ParameterMapping("_USER.Program.D5Period1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D5Period1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD5Period1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period1")));
        }

        [ParameterMapping("_USER.Program.D5Start1", ma.Combined, null, mr.HmiRead, mr.DesignItem, mr.DefaultValue, mr.AssociatedAlarm, mr.SuccessorItem, mr.MinValue, mr.MaxValue)]
        [MappingRegisterDependency("Program.D5Start1", mr.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD5Start1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start1")));
        }
    }
}
#pragma warning restore 1591, 0162, 0219, 0414
