namespace Ixnemex.VARIPACK.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// The number appears four times in each method: in the method name, in both attribute
        /// strings and in the Get argument. Here all four are 848. Changing only one of them makes
        /// the declared register differ from the one the body actually reads.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMappingAttribute("_USER.VariPack.848", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.848", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack848() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.848")));

        /// <summary>
        /// The attributes are listed in a different order from the method above. C# attaches them
        /// the same way whatever their order inside the brackets, so the sequence can be left as it
        /// is.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.849", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.849", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack849() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.849")));

        /// <summary>
        /// The third argument of ParameterMappingAttribute is null in every method of this file.
        /// Apart from the name string, the flags and the item-property list are identical across
        /// all 28 methods.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMappingAttribute("_USER.VariPack.850", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.850", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack850() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.850")));

        /// <summary>
        /// The register dependency asks only for Value, while the parameter attribute lists seven
        /// descriptive properties such as Unit and StepSize. The method body itself touches only
        /// the register returned by Get.
        /// </summary>
        [MappingRegisterDependency("VariPack.851", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.851", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack851() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.851")));

        /// <summary>
        /// The result of Register.Get goes straight to the helper, with no null or range check in
        /// this method. How the helper handles an absent or unexpected register therefore decides
        /// the outcome for 852.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.852", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.852", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack852() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.852")));

        [ParameterMappingAttribute("_USER.VariPack.853", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.853", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack853() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.853")));

        /// <summary>
        /// The "_USER." prefix belongs only to the parameter name. The register id passed to Get
        /// and named in MappingRegisterDependency has no prefix, so the two strings must be edited
        /// separately.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.854", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.854", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack854() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.854")));

        /// <summary>
        /// Being expression-bodied, the method keeps no field of its own. Each call repeats Get,
        /// the mapping and the conversion.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.855", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.855", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack855() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.855")));

        /// <summary>
        /// MappingAttrFlags.ReadOnly is the only flag used here. No write or reverse-mapping method
        /// for 856, or for any other number, appears in this class part.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.856", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.856", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack856() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.856")));

        /// <summary>
        /// MappingHelperMethodDependency names the helper by a string. Renaming
        /// MapParameterValueNumericDirect in the base would leave this string unchanged, because
        /// the compiler does not check it.
        /// </summary>
        [MappingRegisterDependency("VariPack.857", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.857", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack857() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.857")));

        /// <summary>
        /// The register and parameter ids are also plain strings, so a typo in "VariPack.858" still
        /// compiles. Only convention ties the numeric suffix in the method name to these ids.
        /// </summary>
        [MappingRegisterDependency("VariPack.858", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.858", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack858() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.858")));

        [ParameterMappingAttribute("_USER.VariPack.859", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.859", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack859() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.859")));

        /// <summary>
        /// 860 follows the same single-register path and depends on no other method of this file.
        /// Methods can therefore be added, removed or reordered independently.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.860", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.860", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack860() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.860")));

        /// <summary>
        /// 861 closes the first contiguous run, 848 to 861, which holds fourteen methods.
        /// </summary>
        [MappingRegisterDependency("VariPack.861", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMappingAttribute("_USER.VariPack.861", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack861() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.861")));

        /// <summary>
        /// Numbering jumps from 861 to 896. Each identifier is spelled out literally, so nothing
        /// here computes or relies on consecutive numbers.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.896", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.896", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack896() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.896")));

        /// <summary>
        /// The second run, 896 to 905, holds ten methods built exactly like those in the first run.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMappingAttribute("_USER.VariPack.897", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.897", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack897() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.897")));

        /// <summary>
        /// For 898 the parameter attribute comes first and the register dependency last. The set of
        /// three attributes is the same as in every other method.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.898", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.898", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack898() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.898")));

        /// <summary>
        /// This method exposes only "_USER.VariPack.899". One method maps one parameter, and no
        /// parameter here draws on two registers.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.899", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.899", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack899() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.899")));

        /// <summary>
        /// Only ItemProperty.Value is requested from the register. No code in this method takes the
        /// seven descriptive properties of "_USER.VariPack.900" from register 900.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.900", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.900", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack900() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.900")));

        /// <summary>
        /// To add a parameter, copy one of these blocks and replace the number in all four places.
        /// Keeping all three attributes keeps the new method described the same way as the others.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.901", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.901", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack901() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.901")));

        /// <summary>
        /// Calls qualified with base, such as base.Register and
        /// base.MapParameterValueNumericDirect, bind to the VARIPACK_MappingLibrary members. They
        /// do so even if this partial class declares members with the same names.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.902", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.902", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack902() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.902")));

        [ParameterMappingAttribute("_USER.VariPack.903", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.903", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack903() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.903")));

        /// <summary>
        /// 904 mirrors 903: the same helper, flags and item properties, differing only in the
        /// number.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.904", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.904", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack904() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.904")));

        /// <summary>
        /// 905 ends the second run. The next number mapped in this file is 1443.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("VariPack.905", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.905", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount })]
        public double MapVariPack905() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.905")));

        /// <summary>
        /// The third run, 1443 to 1446, holds four methods. Its four-digit numbers are written into
        /// the method name and the id strings in the same way as the three-digit ones.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMappingAttribute("_USER.VariPack.1443", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.1443", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack1443() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.1443")));

        /// <summary>
        /// MapVariPack1444 and both ids must stay in step. Callers use the method name, while the
        /// strings are what the attributes report and what Get looks up.
        /// </summary>
        [MappingRegisterDependency("VariPack.1444", new ItemProperty[] { ItemProperty.Value }), ParameterMappingAttribute("_USER.VariPack.1444", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack1444() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.1444")));

        [ParameterMappingAttribute("_USER.VariPack.1445", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.1445", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVariPack1445() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.1445")));

        /// <summary>
        /// 1446 is the last method in this class part. With it, the three runs total 28 read-only
        /// numeric parameters.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMappingAttribute("_USER.VariPack.1446", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Name, ItemProperty.Unit, ItemProperty.MinSetValue, ItemProperty.MaxSetValue, ItemProperty.DefaultValue, ItemProperty.StepSize, ItemProperty.DecimalCount }), MappingRegisterDependency("VariPack.1446", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack1446() => 
            this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("VariPack.1446")));
    }
}
