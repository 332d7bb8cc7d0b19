// using Ixnemex.Leloc.Mapping;
using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Dorvatia.Mapping
{
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        #region Registers

        [RegisterMappingAttribute("Dorvatia.16507", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16507", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16507()
        {
            // C# evaluates arguments left to right, so Parameter.Get runs before
            // Parameter.DisplayFormat, and both finish before MapRegisterValueNumericDirect
            // starts. Nothing here catches exceptions, so a failure in any of the four calls
            // reaches the caller unchanged and no default value is substituted.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16507"), this.Parameter.DisplayFormat("_USER.Dorvatia.16507")));
        }
        
        /// <summary>
        /// Each mapping spells its number five times: in the method name suffix, the register id,
        /// the dependency key, and the two keys in the body. The compiler checks none of these
        /// against each other, so a copied block with one stale number still builds.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16508", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16508", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16508()
        {
            // The parameter dependency declares "_USER.Dorvatia.16508" by its Name property, and
            // the body reads that same key. Renaming the parameter must update both the attribute
            // and this line.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16508"), this.Parameter.DisplayFormat("_USER.Dorvatia.16508")));
        }
        
        /// <summary>
        /// The register id and the parameter key differ only by the "_USER." prefix. For this
        /// method the register id is "Dorvatia.16509", and both body lookups use
        /// "_USER.Dorvatia.16509".
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16509", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16509", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16509()
        {
            // The method takes no arguments, and its input is whatever this.Parameter holds for
            // the key at call time. A null Parameter raises NullReferenceException on this line,
            // before the helper is reached.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16509"), this.Parameter.DisplayFormat("_USER.Dorvatia.16509")));
        }
        
        /// <summary>
        /// Register numbers are not declared in numeric order; 16389 follows 16509. Nothing in
        /// these bodies depends on where a method is declared.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16389", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16389", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16389()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16389"), this.Parameter.DisplayFormat("_USER.Dorvatia.16389")));
        }
        
        /// <summary>
        /// MappingHelperMethodDependency names the helper as a plain string. Renaming
        /// MapRegisterValueNumericDirect would break the call at compile time but leave this
        /// attribute text untouched, so both must be changed together in every block.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16392", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16392", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16392()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16392"), this.Parameter.DisplayFormat("_USER.Dorvatia.16392")));
        }
        
        /// <summary>
        /// Because the class is partial, the name MapNumericRegister16395 must be unique across
        /// every partial file of BEST_DorvatiaLeLocMappingLibrary, or the build fails with a
        /// duplicate member error.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16395", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16395", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16395()
        {
            // The same key goes to both lookups, so the value and its display format always come
            // from one parameter. Changing only one of the two literals would pair a value with
            // another parameter's format.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16395"), this.Parameter.DisplayFormat("_USER.Dorvatia.16395")));
        }
        
        /// <summary>
        /// Same pattern as above, for 16397. The two "_USER.Dorvatia.16397" strings in the body must
        /// match the dependency attribute exactly, including case.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16397", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16397", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16397()
        {
            // Nothing here checks whether the parameter exists or holds a value. That case is left
            // to Parameter.Get and the helper, and whatever they return is converted as is.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16397"), this.Parameter.DisplayFormat("_USER.Dorvatia.16397")));
        }
        
        /// <summary>
        /// 16394 is declared after 16397, not between 16392 and 16395. Scanning the file in numeric
        /// sequence can therefore miss it; search for the number instead.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16394", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16394", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16394()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16394"), this.Parameter.DisplayFormat("_USER.Dorvatia.16394")));
        }
        
        /// <summary>
        /// The dependency attribute passes ItemProperty.Name, so "_USER.Dorvatia.16403" names the
        /// parameter by its Name property. The body's two literals must spell that same name.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16403", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16403", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16403()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16403"), this.Parameter.DisplayFormat("_USER.Dorvatia.16403")));
        }
        
        /// <summary>
        /// Every mapping in this region carries MappingAttrFlags.RegisterReadMapping and accepts no
        /// value to store, so these methods only produce values derived from parameters.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16405", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16405", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16405()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16405"), this.Parameter.DisplayFormat("_USER.Dorvatia.16405")));
        }
        
        /// <summary>
        /// The 1652x registers are spread over the file: 16523, 16526 and 16527 are declared here,
        /// while 16528 comes much later, after 16520.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16523", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16523", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16523()
        {
            // To add a register, copy one full block (three attributes and the body) and change
            // all five occurrences of the number. Here that gives register "Dorvatia.16523", key
            // "_USER.Dorvatia.16523" in the attribute and both lookups, and method
            // MapNumericRegister16523.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16523"), this.Parameter.DisplayFormat("_USER.Dorvatia.16523")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16526", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16526", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16526()
        {
            // The number in the method name plays no part at run time. Only the string literals
            // decide which parameter is fetched, so this method reads "_USER.Dorvatia.16526"
            // because the literals say so.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16526"), this.Parameter.DisplayFormat("_USER.Dorvatia.16526")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16527", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16527", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16527()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16527"), this.Parameter.DisplayFormat("_USER.Dorvatia.16527")));
        }
        
        /// <summary>
        /// 16409 through 16414 form an unbroken ascending run, one method per number, each with the
        /// same shape as the blocks above.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16409", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16409", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16409()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16409"), this.Parameter.DisplayFormat("_USER.Dorvatia.16409")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16410", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16410", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16410()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16410"), this.Parameter.DisplayFormat("_USER.Dorvatia.16410")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16411", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16411", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16411()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16411"), this.Parameter.DisplayFormat("_USER.Dorvatia.16411")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16412", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16412", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16412()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16412"), this.Parameter.DisplayFormat("_USER.Dorvatia.16412")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16413", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16413", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16413()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16413"), this.Parameter.DisplayFormat("_USER.Dorvatia.16413")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16414", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16414", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16414()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16414"), this.Parameter.DisplayFormat("_USER.Dorvatia.16414")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16417", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16417", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16417()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16417"), this.Parameter.DisplayFormat("_USER.Dorvatia.16417")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16418", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16418", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16418()
        {
            // The method writes nothing back to Parameter and has no fields of its own, so calling
            // it again only repeats the two lookups, the helper call and the conversion.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16418"), this.Parameter.DisplayFormat("_USER.Dorvatia.16418")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16419", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16419", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16419()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16419"), this.Parameter.DisplayFormat("_USER.Dorvatia.16419")));
        }
        
        /// <summary>
        /// 16517 to 16520 follow 16419 in the file, although 16523 and above were declared earlier;
        /// declaration order here carries no numeric meaning.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16517", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16517", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16517()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16517"), this.Parameter.DisplayFormat("_USER.Dorvatia.16517")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16518", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16518", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16518()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16518"), this.Parameter.DisplayFormat("_USER.Dorvatia.16518")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16519", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16519", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16519()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16519"), this.Parameter.DisplayFormat("_USER.Dorvatia.16519")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16520", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16520", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16520()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16520"), this.Parameter.DisplayFormat("_USER.Dorvatia.16520")));
        }
        
        /// <summary>
        /// 16528 stands apart from 16526 and 16527, which are declared higher up. A change meant
        /// for the whole 1652x group has to visit both places.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16528", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16528", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16528()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16528"), this.Parameter.DisplayFormat("_USER.Dorvatia.16528")));
        }
        
        /// <summary>
        /// Attributes are set per method, so changing the flag or helper for one register touches
        /// only its block. Changing them for all registers means editing every block in the region.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16430", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16430", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16430()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16430"), this.Parameter.DisplayFormat("_USER.Dorvatia.16430")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16431", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16431", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16431()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16431"), this.Parameter.DisplayFormat("_USER.Dorvatia.16431")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16432", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16432", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16432()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16432"), this.Parameter.DisplayFormat("_USER.Dorvatia.16432")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16434", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16434", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16434()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16434"), this.Parameter.DisplayFormat("_USER.Dorvatia.16434")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16435", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16435", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16435()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16435"), this.Parameter.DisplayFormat("_USER.Dorvatia.16435")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16436", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16436", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16436()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16436"), this.Parameter.DisplayFormat("_USER.Dorvatia.16436")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16437", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16437", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16437()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16437"), this.Parameter.DisplayFormat("_USER.Dorvatia.16437")));
        }
        
        /// <summary>
        /// 16460 to 16466 form the last ascending run, and each block repeats the same attribute
        /// set and body shape as the rest.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16460", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16460", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16460()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16460"), this.Parameter.DisplayFormat("_USER.Dorvatia.16460")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16461", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16461", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16461()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16461"), this.Parameter.DisplayFormat("_USER.Dorvatia.16461")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16462", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16462", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16462()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16462"), this.Parameter.DisplayFormat("_USER.Dorvatia.16462")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16463", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16463", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16463()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16463"), this.Parameter.DisplayFormat("_USER.Dorvatia.16463")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16464", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16464", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16464()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16464"), this.Parameter.DisplayFormat("_USER.Dorvatia.16464")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16465", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16465", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16465()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16465"), this.Parameter.DisplayFormat("_USER.Dorvatia.16465")));
        }
        
        [RegisterMappingAttribute("Dorvatia.16466", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.16466", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister16466()
        {
            // Each body reads only its own key, and no mapping in this file reads another
            // register's parameter, so each result depends on exactly one parameter.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16466"), this.Parameter.DisplayFormat("_USER.Dorvatia.16466")));
        }
        
        /// <summary>
        /// 8193 is the only register number here below 16000. Its strings are not zero-padded: the
        /// register id is "Dorvatia.8193", the parameter key is "_USER.Dorvatia.8193", and the
        /// method is MapNumericRegister8193.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.8193", MappingAttrFlags.RegisterReadMapping)]
        [MappingParameterDependencyAttribute("_USER.Dorvatia.8193", Ixnemex.Core.Mapping.ItemProperty.Name)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapNumericRegister8193()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.8193"), this.Parameter.DisplayFormat("_USER.Dorvatia.8193")));
        }
        
        #endregion
    }
}
