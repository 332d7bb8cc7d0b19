namespace Ixnemex.Dorvatia.Mapping {
    
    
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary {
        /// <summary>
        /// Register 16749 opens the run. Its key "Dorvatia.16749" matches the parameter
        /// "_USER.Dorvatia.16749" read in the body, and the only flag set is ForwardMapping.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16749", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16749", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16749() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16749"), this.Parameter.DisplayFormat("_USER.Dorvatia.16749")));
        }
        
        /// <summary>
        /// For 16750, as for each register here, the helper dependency string names the method the
        /// body calls, and the two must change together to stay in step.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16750", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16750", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16750() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16750"), this.Parameter.DisplayFormat("_USER.Dorvatia.16750")));
        }
        
        /// <summary>
        /// For 16751, the parameter dependency declares ItemProperty.Value of
        /// "_USER.Dorvatia.16751", which is the value the body passes as the helper's first
        /// argument.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16751", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16751", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16751() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16751"), this.Parameter.DisplayFormat("_USER.Dorvatia.16751")));
        }
        
        /// <summary>
        /// 16752 copies the pattern exactly. Adding a register means repeating all three attributes
        /// and the body with the number changed in the method name and four strings.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16752", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16752", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16752() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16752"), this.Parameter.DisplayFormat("_USER.Dorvatia.16752")));
        }
        
        /// <summary>
        /// For 16753, nothing in the body checks that the attribute key and the parameter name
        /// agree. A mismatch would map this register from another register's user value.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16753", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16753", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16753() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16753"), this.Parameter.DisplayFormat("_USER.Dorvatia.16753")));
        }
        
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16754", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16754", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16754() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16754"), this.Parameter.DisplayFormat("_USER.Dorvatia.16754")));
        }
        
        /// <summary>
        /// For 16755, Parameter.Get and Parameter.DisplayFormat are called on every mapping, and
        /// this class keeps no field to cache them.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16755", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16755", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16755() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16755"), this.Parameter.DisplayFormat("_USER.Dorvatia.16755")));
        }
        
        /// <summary>
        /// 16756 takes no arguments, so all its input comes from the Parameter store under the name
        /// given in its parameter dependency.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16756", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16756", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16756() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16756"), this.Parameter.DisplayFormat("_USER.Dorvatia.16756")));
        }
        
        /// <summary>
        /// For 16757, the global:: prefix on each attribute type roots the name lookup, so a
        /// like-named type inside Ixnemex.Dorvatia.Mapping cannot shadow it.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16757", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16757", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16757() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16757"), this.Parameter.DisplayFormat("_USER.Dorvatia.16757")));
        }
        
        /// <summary>
        /// For 16758, each method handles exactly one register, so the method name, the key and the
        /// parameter name all carry 16758.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16758", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16758", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16758() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16758"), this.Parameter.DisplayFormat("_USER.Dorvatia.16758")));
        }
        
        /// <summary>
        /// Like its neighbours, 16759 reads one parameter only, so mapping this register never
        /// depends on another register's value.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16759", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16759", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16759() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16759"), this.Parameter.DisplayFormat("_USER.Dorvatia.16759")));
        }
        
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16760", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16760", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16760() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16760"), this.Parameter.DisplayFormat("_USER.Dorvatia.16760")));
        }
        
        /// <summary>
        /// 16761 is the last register in this run, which covers 16749 to 16761 inclusive.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Dorvatia.16761", global::Ixnemex.Mapping.Models.MappingAttrFlags.ForwardMapping)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Dorvatia.16761", global::Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRegister16761() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16761"), this.Parameter.DisplayFormat("_USER.Dorvatia.16761")));
        }
    }
}
