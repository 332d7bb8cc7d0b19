namespace Ixnemex.Dorvatia.Mapping
{
    // using Ixnemex.Datalog.Logging;
    using Ixnemex.Datalog;
    using Ixnemex.Shared;
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    #pragma warning disable
    public partial class BEST_DorvatiaLeLocMappingLibrary : Ixnemex.Dorvatia.Mapping.DORVATIA_MappingLibrary
    {
        /// <summary>
        /// In this method and every other one in the class, the key in
        /// MappingRegisterDependencyAttribute is the exact string passed to Register.Get, and
        /// MappingHelperMethodDependencyAttribute names the helper the body calls. If a body is
        /// changed to read another register or use another helper, these attributes have to change
        /// with it, or the declared dependencies will no longer match what the method reads.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.8196", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8196", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8196()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8196")));
        }
        
        /// <summary>
        /// This method follows the same pattern as the one above. The number in the MapDorvatia
        /// method name, the register key and the parameter id all carry the same value, 8197.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.8197", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8197", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8197()
        {
            // Because the key is a plain string literal, a mismatch between it and the attribute
            // keys still compiles, so when copying this method compare every occurrence of 8197.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8197")));
        }
        
        /// <summary>
        /// 8453 comes before 8449 to 8451 here, so the methods in this file are not in numeric
        /// order; find a register by searching for its number, not by where it would sort.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.8453", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8453", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8453()
        {
            // The body itself applies no range check, unit or rounding, so any use of the declared
            // Minimum, Maximum, Unit, Resolution and Decimals happens outside these lines.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8453")));
        }
        
        /// <summary>
        /// The ParameterMappingAttribute lists Minimum, Maximum, Default, Unit, Resolution,
        /// Decimals and Description. The only register dependency declared is the Value of
        /// Dorvatia.8449.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.8449", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8449", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8449()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8449")));
        }
        
        /// <summary>
        /// 8449, 8450 and 8451 form one consecutive block; no method reads 8452, and 8453 stands
        /// apart further up.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.8450", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8450", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8450()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8450")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.8451", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8451", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8451()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8451")));
        }
        
        /// <summary>
        /// 8528, 8529 and 8530 close the "_USER2." group. That group has nine methods in three
        /// clusters: 8196–8197, 8449–8451 plus 8453, and 8528–8530.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.8528", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8528", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8528()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8528")));
        }
        
        /// <summary>
        /// MapDorvatia8528 through MapDorvatia8530 differ from one another only in the number;
        /// their helper, flag and item properties match those of every other method.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.8529", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8529", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8529()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8529")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.8530", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER2.Dorvatia.8530", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia8530()
        {
            // To add a register to this group, copy one method and change the number in four
            // places: the method name, the MappingRegisterDependencyAttribute key, the
            // ParameterMappingAttribute id after "_USER2.", and the Register.Get key.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8530")));
        }
        
        /// <summary>
        /// From this method on, the parameter id uses the "_USER." prefix, while the methods for
        /// registers 8196 to 8530 use "_USER2.". The register keys keep the "Dorvatia." form in both
        /// groups, so the prefix is the only thing separating the two groups.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.9028", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9028", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9028()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9028")));
        }
        
        /// <summary>
        /// 9028 to 9046 is a run of nineteen consecutive registers with no gaps, so each number in
        /// that range has exactly one method here.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.9029", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9029", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9029()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9029")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9030", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9030", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9030()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9030")));
        }
        
        /// <summary>
        /// Each call runs Register.Get again and keeps no result, so calling the method twice reads
        /// the register twice and does not reuse an earlier value.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.9031", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9031", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9031()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9031")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9032", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9032", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9032()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9032")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9033", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9033", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9033()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9033")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9034", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9034", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9034()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9034")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9035", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9035", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9035()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9035")));
        }
        
        /// <summary>
        /// The only difference from the neighbouring methods is the number 9036, repeated in the
        /// name, both attribute strings and the Get key.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.9036", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9036", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9036()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9036")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9037", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9037", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9037()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9037")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9038", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9038", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9038()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9038")));
        }
        
        /// <summary>
        /// MappingAttrFlags.Visible is the only flag set on any parameter in this class; changing
        /// it here affects this one parameter alone.
        /// </summary>
        [MappingRegisterDependencyAttribute("Dorvatia.9039", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9039", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9039()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9039")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9040", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9040", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9040()
        {
            // Trace for 9040: the key "Dorvatia.9040" is read, the entry is passed to the helper
            // and converted, and the result is returned as the value of "_USER.Dorvatia.9040".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9040")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9041", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9041", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9041()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9041")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9042", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9042", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9042()
        {
            // These methods take no arguments, so each register key is fixed at compile time;
            // reading a different register takes a new method, not a parameter.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9042")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9043", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9043", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9043()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9043")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9044", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9044", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9044()
        {
            // The Description item property is declared for this parameter, as for all parameters
            // in the class, but no description text is supplied in these lines.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9044")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9045", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9045", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9045()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9045")));
        }
        
        [MappingRegisterDependencyAttribute("Dorvatia.9046", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Dorvatia.9046", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Description })]
        public double MapDorvatia9046()
        {
            // Last of the run: register 9046 is published as "_USER.Dorvatia.9046". A register
            // added after it takes the same four-place edit, using the "_USER." prefix.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9046")));
        }
    }
    #pragma warning restore
}
