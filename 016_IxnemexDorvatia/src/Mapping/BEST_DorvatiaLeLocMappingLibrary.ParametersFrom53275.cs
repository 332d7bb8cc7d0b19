namespace Ixnemex.Dorvatia.Mapping {
    
    
    /// <summary>
    /// The identity attribute ties this library to the identifier string, the design-time code
    /// generation mode and the "BEST" tag. Leave the string as it stands; tooling that matches on
    /// it may stop recognising the library if it is altered.
    /// </summary>
    // (identity declared once, on the half with the constructor) [Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("77903fd9a197605fbb0ca514400ff5d828412a12", Ixnemex.Mapping.Mapping.CodeGenTime.AtDesignTime, new string[] {
//            "BEST"})]
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary {
        
        // Every entry follows one pattern, and three strings must agree. The register named in
        // MappingRegisterDependencyAttribute, the suffix of the "_USER.Dorvatia.N" mapping
        // identifier, and the key passed to Register.Get all carry the same number N. If one is
        // edited alone, the entry would declare one dependency and read another register.
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.53275", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.53275", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia53275AsDouble() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.53275")));
        }
        
        /// <summary>
        /// Entry for register 53276. Its attributes list the register dependency before the
        /// parameter mapping, unlike the entry above. The order of attributes on a declaration does
        /// not change which attributes the method carries, so entries may list them in any order.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.53276", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.53276", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia53276AsDouble() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.53276")));
        }
        
        /// <summary>
        /// Entry for register 8192 under the _USER level. Both this method and
        /// ReadUser2Dorvatia8192AsDouble declare MappingRegisterDependencyAttribute on
        /// "Dorvatia.8192" with RawValue. The one register therefore appears as a dependency of two
        /// separate mapping identifiers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8192", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8192", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia8192AsDouble() {
            // Keep this key identical to the one in ReadUser2Dorvatia8192AsDouble, so both levels
            // read one register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8192")));
        }
        
        /// <summary>
        /// Entry for register 8529. The ParameterMappingAttribute passes null as its third
        /// argument. It also passes the same seven item properties as every entry in the class:
        /// Value, Descriptor, UnitName, HexDigits, AccessMode, Decimals and Limits. A new entry
        /// copied from this one keeps that list unless it is meant to publish a different set.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8529", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8529", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadDorvatia8529AsDouble() {
            // The register number in this key must match "_USER.Dorvatia.8529" and the dependency
            // attribute.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8529")));
        }
        
        /// <summary>
        /// Entry for register 8453. The method name embeds the number, but the name does not tie
        /// the entry to the register. The string key read inside the body and the strings in the
        /// two attributes do that.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8453", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8453", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadDorvatia8453AsDouble() {
            // Reads key "Dorvatia.8453". Whatever Register.Get returns or throws for this key
            // reaches the helper and then the caller unchanged. The method has no null check,
            // fallback value or exception handling of its own.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8453")));
        }
        
        /// <summary>
        /// Entry for register 8449. Like every entry, it names its helper as the string
        /// "MapParameterValueNumericDirect". The compiler does not check an attribute string
        /// against the method called in the body, so renaming or replacing the helper means
        /// changing both places by hand.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8449", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8449", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8449AsDouble() {
            // The key "Dorvatia.8449" is a plain string literal. A typo in it still compiles, and
            // the mistake only shows when the register lookup runs.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8449")));
        }
        
        /// <summary>
        /// Entry for register 8450. CyclicRead is the only MappingAttrFlags value used anywhere in
        /// this class. No entry is declared with any other flag, and none of the methods takes a
        /// value to store.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8450", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8450", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia8450AsDouble() {
            // The read key is "Dorvatia.8450", and it must stay in step with its two attributes.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8450")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8451", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8451", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8451AsDouble() {
            // The read key is "Dorvatia.8451", and it must stay in step with its two attributes.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8451")));
        }
        
        /// <summary>
        /// Entry for register 8966. It is the first of six entries covering register 8961 and
        /// registers 8963 through 8967, which appear here out of numeric order. The order of
        /// methods in the class has no effect on what each one reads.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8966", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8966", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8966AsDouble() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8966")));
        }
        
        /// <summary>
        /// Entry for register 8961. Here the attribute naming the helper comes last. Three
        /// different attribute orders occur across the entries, and all of them give a method the
        /// same set of attributes.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8961", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8961", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadDorvatia8961AsDouble() {
            // The read key is "Dorvatia.8961", matching "_USER.Dorvatia.8961".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8961")));
        }
        
        /// <summary>
        /// Entry for register 8965. As elsewhere, the dependency attribute asks only for RawValue,
        /// while the mapping attribute lists Value and six further item properties. The body passes
        /// the whole object returned by Register.Get to the helper, not one property taken from it.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8965", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8965", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8965AsDouble() {
            // The read key is "Dorvatia.8965", matching "_USER.Dorvatia.8965".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8965")));
        }
        
        /// <summary>
        /// Entry for register 8964. Its three attributes belong to this method declaration, so
        /// moving, renaming or deleting the method carries them along. The mapping identifier stays
        /// "_USER.Dorvatia.8964" whatever the method is called.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8964", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8964", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8964AsDouble() {
            // The read key is "Dorvatia.8964", matching "_USER.Dorvatia.8964".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8964")));
        }
        
        /// <summary>
        /// Entry for register 8967, the highest number in the group that starts at 8961. Its
        /// attributes follow the same order as the 8964 entry above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8967", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8967", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8967AsDouble() {
            // The read key is "Dorvatia.8967", matching "_USER.Dorvatia.8967".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8967")));
        }
        
        /// <summary>
        /// Entry for register 8963, listed last of its group. Its attribute order, register
        /// dependency then mapping then helper, matches the 8961 entry.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8963", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8963", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadDorvatia8963AsDouble() {
            // The read key is "Dorvatia.8963", matching "_USER.Dorvatia.8963".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8963")));
        }
        
        /// <summary>
        /// Entry for register 8196. It and 8197 below sit near 8192, which two entries read, but
        /// each of these two reads only its own key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8196", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8196", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadDorvatia8196AsDouble() {
            // The three calls for key "Dorvatia.8196" are nested in one expression. An exception
            // from any of them surfaces from this line, and only the stack trace shows which call
            // threw.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8196")));
        }
        
        /// <summary>
        /// Entry for register 8197. Like 53275 and 53276, registers 8196 and 8197 are a consecutive
        /// pair with separate entries that differ only in the number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8197", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8197", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8197AsDouble() {
            // Reads key "Dorvatia.8197". The method is public and takes no parameters, so every
            // caller gets the value the same way.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8197")));
        }
        
        /// <summary>
        /// Entry for register 8528. Registers 8528, 8529 and 8530 each have an entry, but the
        /// entries are spread through the class: 8529 appears near the top, and 8530 follows this
        /// one.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8528", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8528", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia8528AsDouble() {
            // Reads key "Dorvatia.8528". Any change to the conversion path here, such as calling a
            // different helper, must also change the MappingHelperMethodDependencyAttribute string
            // above. Otherwise the declared helper is no longer the one called.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8528")));
        }
        
        /// <summary>
        /// Entry for register 8530, completing the 8528 to 8530 group. Its attributes list the
        /// helper, then the mapping, then the register dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.8530", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8530", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia8530AsDouble() {
            // The read key is "Dorvatia.8530", matching "_USER.Dorvatia.8530".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8530")));
        }
        
        /// <summary>
        /// Entry for register 9020. It is the first of eight entries for the even registers 9006
        /// through 9020, listed in the order 9020, 9016, 9012, 9014, 9018, 9010, 9006, 9008.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9020", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9020", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia9020AsDouble() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9020")));
        }
        
        /// <summary>
        /// Entry for register 9016, second in the even-numbered group. It uses the same attribute
        /// order as the 9020 entry.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9016", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9016", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia9016AsDouble() {
            // The read key is "Dorvatia.9016", matching "_USER.Dorvatia.9016".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9016")));
        }
        
        /// <summary>
        /// Entry for register 9012. Its three strings carry 9012, just as in every other entry of
        /// the even group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9012", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9012", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia9012AsDouble() {
            // The read key is "Dorvatia.9012", matching "_USER.Dorvatia.9012".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9012")));
        }
        
        /// <summary>
        /// Entry for register 9014. Its attribute order, helper then register dependency then
        /// mapping, differs from the 9012 entry above, with no effect on behaviour.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9014", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9014", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        public double ReadDorvatia9014AsDouble() {
            // The read key is "Dorvatia.9014", matching "_USER.Dorvatia.9014".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9014")));
        }
        
        /// <summary>
        /// Entry for register 9018. Nothing in its attributes or body differs from its neighbours
        /// except the number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9018", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9018", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia9018AsDouble() {
            // The read key is "Dorvatia.9018", matching "_USER.Dorvatia.9018".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9018")));
        }
        
        /// <summary>
        /// Entry for register 9010. Like the rest of the even group, it reads only its own key and
        /// depends on no other entry.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9010", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9010", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia9010AsDouble() {
            // The read key is "Dorvatia.9010", matching "_USER.Dorvatia.9010".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9010")));
        }
        
        /// <summary>
        /// Entry for register 9006, the lowest of the even group. Here the parameter mapping
        /// attribute is listed first and the helper attribute last.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9006", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9006", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadDorvatia9006AsDouble() {
            // The read key is "Dorvatia.9006", matching "_USER.Dorvatia.9006".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9006")));
        }
        
        /// <summary>
        /// Entry for register 9008, the last of the even group in the order of the class.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.9008", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.9008", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia9008AsDouble() {
            // The read key is "Dorvatia.9008", matching "_USER.Dorvatia.9008".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9008")));
        }
        
        /// <summary>
        /// Entry for register 16521, the last _USER entry and the only one in the 16000 range. It
        /// follows the same three-string pattern as the rest.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Dorvatia.16521", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.16521", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadDorvatia16521AsDouble() {
            // Reads key "Dorvatia.16521". The class then ends with the _USER2 entry that reads
            // register 8192 a second time.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16521")));
        }
        
        // This second entry publishes register Dorvatia.8192 again, this time under the _USER2
        // level. It reads the same register through the same helper as ReadDorvatia8192AsDouble, so
        // both levels always show one value. If the scaling or the register of one entry changes,
        // change the other as well, or the two levels will disagree.
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER2.Dorvatia.8192", Ixnemex.Mapping.Models.MappingAttrFlags.CyclicRead, null, Ixnemex.Core.Mapping.ItemProperty.Value, Ixnemex.Core.Mapping.ItemProperty.Descriptor, Ixnemex.Core.Mapping.ItemProperty.UnitName, Ixnemex.Core.Mapping.ItemProperty.HexDigits, Ixnemex.Core.Mapping.ItemProperty.AccessMode, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Limits)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Dorvatia.8192", Ixnemex.Core.Mapping.ItemProperty.RawValue)]
        public double ReadUser2Dorvatia8192AsDouble() {
            // The register key here must stay "Dorvatia.8192", matching both the dependency
            // attribute above and the _USER entry. Only the method name and the mapping identifier
            // set this entry apart from its _USER twin.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8192")));
        }
    }
}
