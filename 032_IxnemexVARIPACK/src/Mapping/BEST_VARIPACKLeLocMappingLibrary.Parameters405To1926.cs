namespace Ixnemex.VARIPACK.Mapping
{
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Core.Mapping.Interfaces;
    // using Ixnemex.Core.Mapping.Plugin;
    // using Ixnemex.Core.Mapping.Plugin.Registration;
    // using Ixnemex.Device.Mapping;
    // using Ixnemex.Device.Mapping.DTO;
    // using Ixnemex.Device.Mapping.Helpers;
    // using Ixnemex.Device.Mapping.Libraries;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    // using Ixnemex.Shared.TORDALIO.Mapping;
    
    
    public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.405", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.405", ItemProperty.Value)]
        public double MapVariPack405Number()
        {
            // This key must match the one in MappingRegisterDependency. If the two drift apart,
            // the declared dependency names one register while the value is read from another.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.405")));
        }
        
        /// <summary>
        /// This is the same numeric chain for register 406. The three attributes are in a different
        /// order from the method before. Nothing in this file depends on attribute order.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.406", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.406", ItemProperty.Value)]
        public double MapVariPack406Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.406")));
        }
        
        /// <summary>
        /// Every method in this file carries the same seven ItemProperty values, including
        /// Readonly. A parameter that needs different properties needs its own edited array.
        /// Changing one block does not affect its neighbours.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.407", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.407", ItemProperty.Value)]
        public double MapVariPack407Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.407")));
        }
        
        /// <summary>
        /// MappingHelperMethodDependencyAttribute names the helper as a plain string. Renaming
        /// MapParameterValueNumericDirect will not update this attribute, so the string and the
        /// call in the body must be edited together.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.408", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.408", ItemProperty.Value)]
        public double MapVariPack408Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.408")));
        }
        
        /// <summary>
        /// The register numbers are not contiguous; this block jumps from 408 to 543. Each method
        /// stands alone, so gaps need no placeholder methods.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.543", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.543", ItemProperty.Value)]
        public double MapVariPack543Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.543")));
        }
        
        /// <summary>
        /// The third ParameterMappingAttribute argument is null here, as it is in every method in
        /// this file. Only the key, the Persist flag and the property array vary in form across the
        /// file, and only the key actually differs.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.919", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.919", ItemProperty.Value)]
        public double MapVariPack919Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.919")));
        }
        
        /// <summary>
        /// This is the first text parameter. It reads with Register.GetAsString instead of Get,
        /// maps through MapParameterValueTextDirect, converts with ToStr and returns a string. Its
        /// helper attribute names the text helper to match the call.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.920", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.920", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string MapVariPack920Text()
        {
            // Moving this parameter to the numeric path would mean changing the getter, helper,
            // converter, return type and helper attribute together. Changing only some of them
            // leaves the declared helper and the called helper out of step.
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VariPack.920")));
        }
        
        /// <summary>
        /// Register 926 starts a run of closely numbered numeric parameters. Here
        /// MappingRegisterDependency comes first among the attributes, with no effect on the
        /// mapping.
        /// </summary>
        [MappingRegisterDependency("VariPack.926", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.VariPack.926", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack926Number()
        {
            // The body reads the same "VariPack.926" key that the dependency attribute declares.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.926")));
        }
        
        /// <summary>
        /// Register 927 uses the standard numeric pattern. The helper attribute, register
        /// dependency and Get call all refer to the numeric path.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.927", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.927", ItemProperty.Value)]
        public double MapVariPack927Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.927")));
        }
        
        /// <summary>
        /// Register 928 has the same structure. To copy this block for a new register, change the
        /// number in the ParameterMapping key, the dependency key and the Get key. Also rename the
        /// method so it does not collide with an existing name.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.928", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.928", ItemProperty.Value)]
        public double MapVariPack928Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.928")));
        }
        
        /// <summary>
        /// Register 929 follows the numeric chain.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.929", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.929", ItemProperty.Value)]
        public double MapVariPack929Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.929")));
        }
        
        /// <summary>
        /// Register 930 follows the numeric chain. As in its neighbours, the published key is the
        /// register key with the "_USER." prefix added.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.930", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.930", ItemProperty.Value)]
        public double MapVariPack930Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.930")));
        }
        
        /// <summary>
        /// Register 933 places ParameterMappingAttribute last. The attribute order varies
        /// throughout the file and is not a rule to keep.
        /// </summary>
        [MappingRegisterDependency("VariPack.933", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.933", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        public double MapVariPack933Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.933")));
        }
        
        /// <summary>
        /// Register 934 uses numeric mapping with the shared seven-property array.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.934", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.934", ItemProperty.Value)]
        public double MapVariPack934Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.934")));
        }
        
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.935", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.935", ItemProperty.Value)]
        public double MapVariPack935Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.935")));
        }
        
        /// <summary>
        /// Register 940 uses the numeric pattern, with the helper and dependency declared after the
        /// parameter key.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.940", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.940", ItemProperty.Value)]
        public double MapVariPack940Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.940")));
        }
        
        /// <summary>
        /// Register 941 follows the numeric chain with the dependency declared first.
        /// </summary>
        [MappingRegisterDependency("VariPack.941", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.VariPack.941", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack941Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.941")));
        }
        
        /// <summary>
        /// Register 942 follows the numeric chain.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.942", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.942", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack942Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.942")));
        }
        
        /// <summary>
        /// Register 1005 uses the numeric path. The published name "_USER.VariPack.1005" is
        /// distinct from every other key in this file. Reusing a key in two methods would make both
        /// claim the same parameter.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.1005", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.1005", ItemProperty.Value)]
        public double MapVariPack1005Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1005")));
        }
        
        /// <summary>
        /// Register 1033 follows the numeric chain.
        /// </summary>
        [MappingRegisterDependency("VariPack.1033", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.VariPack.1033", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack1033Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1033")));
        }
        
        /// <summary>
        /// This is the second text parameter. Like register 920, it pairs GetAsString with
        /// MapParameterValueTextDirect and ToStr, and its helper attribute names the text helper.
        /// </summary>
        [MappingRegisterDependency("VariPack.1061", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.VariPack.1061", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string MapVariPack1061Text()
        {
            // Reading with GetAsString instead of Get keeps the raw value in string form before
            // the text helper, consistent with this method's declared text helper.
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VariPack.1061")));
        }
        
        /// <summary>
        /// Register 1241 goes back to the numeric pattern.
        /// </summary>
        [MappingRegisterDependency("VariPack.1241", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.VariPack.1241", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack1241Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1241")));
        }
        
        /// <summary>
        /// Register 1252 uses the numeric path, with ParameterMappingAttribute last.
        /// </summary>
        [MappingRegisterDependency("VariPack.1252", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.1252", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        public double MapVariPack1252Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1252")));
        }
        
        /// <summary>
        /// This is the third and last text parameter. Its helper attribute, GetAsString read, text
        /// helper and ToStr conversion all match, as they do for registers 920 and 1061.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [ParameterMappingAttribute("_USER.VariPack.1258", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingRegisterDependency("VariPack.1258", ItemProperty.Value)]
        public string MapVariPack1258Text()
        {
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VariPack.1258")));
        }
        
        /// <summary>
        /// Register 1406 follows the numeric chain.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.1406", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.1406", ItemProperty.Value)]
        public double MapVariPack1406Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1406")));
        }
        
        /// <summary>
        /// Register 1407 follows the numeric chain, with the same attribute order as 1406.
        /// </summary>
        [ParameterMappingAttribute("_USER.VariPack.1407", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.1407", ItemProperty.Value)]
        public double MapVariPack1407Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1407")));
        }
        
        /// <summary>
        /// Register 1919 follows the numeric chain.
        /// </summary>
        [MappingRegisterDependency("VariPack.1919", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.VariPack.1919", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack1919Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1919")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.1926", MappingAttrFlags.Persist, null, new ItemProperty[] {
                ItemProperty.AuditEnabled,
                ItemProperty.ChangeItemEventEnabled,
                ItemProperty.Readonly,
                ItemProperty.UserVisible,
                ItemProperty.ConfigurationEnabled,
                ItemProperty.Hmi,
                ItemProperty.Network2deny})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.1926", ItemProperty.Value)]
        public double MapVariPack1926Number()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("VariPack.1926")));
        }
    }
}
