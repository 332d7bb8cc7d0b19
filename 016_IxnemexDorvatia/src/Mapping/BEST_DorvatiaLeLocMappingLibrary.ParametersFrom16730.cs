using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Dorvatia.Mapping;
// using Ixnemex.Dorvatia.Mapping.Extension;
// using IxnemexUnicvalLeLocMethods.Methods;
// using Ixnemex.Modifications;
// using Ixnemex.Core.Shared;
using Ixnemex.Core;

namespace Ixnemex.Dorvatia.Mapping
{
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        #region Parameters

        /// <summary>
        /// The register key "Dorvatia.16730" appears three times in this mapping: in this dependency
        /// attribute, inside the "_USER." parameter name below, and in the Register.Get call in the
        /// body. All three must name the same register. If one is changed alone, the declared
        /// dependency and the register actually read drift apart.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16730", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16730", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16730()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16730")));
        }

        /// <summary>
        /// This method follows the same pattern as 16730, one number higher. The method name
        /// suffix, the dependency key, the parameter name and the Register.Get key all carry 16731,
        /// so a copy-paste edit must update all four.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16731", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16731", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16731()
        {
            // The method takes no arguments, because the register to read is fixed by the literal
            // key. A caller cannot point this mapping at another register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16731")));
        }

        /// <summary>
        /// The dependency is declared on ItemProperty.Value only, so the metadata records that this
        /// mapping uses the register's value and none of its other properties.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16732", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16732", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16732()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16732")));
        }

        /// <summary>
        /// The parameter name uses the "_USER." prefix followed by the full register key, so
        /// "_USER.Dorvatia.16733" pairs with register "Dorvatia.16733". Other code that looks up the
        /// parameter by name depends on this exact string.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16733", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16733", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16733()
        {
            // The string passed to Register.Get must be spelled exactly like the key in the
            // dependency attribute, including the "Dorvatia." prefix and the dot. A mismatch still
            // compiles, because both are plain strings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16733")));
        }

        /// <summary>
        /// MappingAttrFlags.Writable is set on every mapping in this file, so none of these 28
        /// parameters is declared read-only here.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16734", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16734", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16734()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16734")));
        }

        /// <summary>
        /// The third ParameterMapping argument is null here, as it is for every mapping in this
        /// file. Giving it a value for one register would make that register's declaration differ
        /// from the rest of the series.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16735", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16735", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16735()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16735")));
        }

        /// <summary>
        /// The ItemProperty list after null names seven properties: six Datalog ones and
        /// OnInvalidValue. The list is the same for all 28 mappings, and editing it on one method
        /// changes only that register's parameter.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16736", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16736", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16736()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16736")));
        }

        /// <summary>
        /// MappingHelperMethodDependency names the helper only as a string. If the body is changed
        /// to call a different helper, this attribute must name that helper too, because the
        /// compiler does not tie the two together.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16737", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16737", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16737()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16737")));
        }

        /// <summary>
        /// No mapping in this file reads another mapping's result, so these methods can be
        /// evaluated in any order without changing what each returns.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16738", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16738", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16738()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16738")));
        }

        /// <summary>
        /// Two methods can name the same register key and still compile, as long as their method
        /// names differ. Only the key strings, not the compiler, keep each register mapped once.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16739", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16739", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16739()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16739")));
        }

        /// <summary>
        /// The name MapDorvatia16740 is the prefix MapDorvatia plus the register number. Nothing in
        /// this file derives the number from the name, so the name and the keys are kept in step by
        /// hand.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16740", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16740", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16740()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16740")));
        }

        /// <summary>
        /// The register is read afresh on every call, because nothing in this method stores the
        /// result between calls.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16741", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16741", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16741()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16741")));
        }

        /// <summary>
        /// The method is public and parameterless with its key fixed in the body, so every call
        /// maps register 16742 and no other.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16742", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16742", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16742()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16742")));
        }

        [MappingRegisterDependency("Dorvatia.16743", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16743", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16743()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16743")));
        }

        /// <summary>
        /// To add a register to this series, copy one whole block with its attributes, then change
        /// the number in the method name and in all three key strings. Leaving out an attribute
        /// would leave that link undeclared.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16744", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16744", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16744()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16744")));
        }

        /// <summary>
        /// The Parameters region holds only these mapping methods. This file declares no fields or
        /// helpers of its own in the partial class.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16745", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16745", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16745()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16745")));
        }

        /// <summary>
        /// OnInvalidValue is declared as a property of this parameter, but the body does not test
        /// the value's validity; it only reads, maps and converts.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16746", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16746", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16746()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16746")));
        }

        /// <summary>
        /// DatalogMin, DatalogMax and DatalogDefault are declared as properties of this parameter,
        /// but the body applies no clamping and supplies no default of its own.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16747", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16747", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16747()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16747")));
        }

        [MappingRegisterDependency("Dorvatia.16748", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16748", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16748()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16748")));
        }

        /// <summary>
        /// DatalogUnit and DatalogResolution are declared for this parameter, yet the body applies
        /// no unit conversion or rounding of its own.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16749", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16749", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16749()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16749")));
        }

        [MappingRegisterDependency("Dorvatia.16750", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16750", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16750()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16750")));
        }

        [MappingRegisterDependency("Dorvatia.16751", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16751", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16751()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16751")));
        }

        /// <summary>
        /// DatalogNo is among the declared properties, but nothing in this file assigns a datalog
        /// number to any of the 28 parameters.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16752", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16752", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16752()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16752")));
        }

        /// <summary>
        /// Register 16753 goes through the same read, map and convert chain as the rest of the
        /// series, with no extra step.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16753", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16753", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16753()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16753")));
        }

        /// <summary>
        /// This mapping pairs register 16754 with the parameter "_USER.Dorvatia.16754". Renaming
        /// either one alone breaks that pairing.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16754", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16754", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16754()
        {
            // Only the key literal in this line differs from its neighbours. Changing the helper
            // or the conversion here alone would make 16754 the one register in the series mapped
            // differently.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16754")));
        }

        [MappingRegisterDependency("Dorvatia.16755", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16755", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16755()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16755")));
        }

        /// <summary>
        /// Each attribute names its register and parameter by string, so a typo in any one of them
        /// breaks only the link for this register and leaves the other 27 mappings intact.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16756", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16756", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16756()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16756")));
        }

        /// <summary>
        /// This is the last mapping of the series. A register after 16757 would go below it as a
        /// new block, with its method name and three key strings updated together.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16757", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16757", MappingAttrFlags.Writable, null, ItemProperty.DatalogNo,
            ItemProperty.DatalogUnit, ItemProperty.DatalogResolution, ItemProperty.DatalogMin, ItemProperty.DatalogMax,
            ItemProperty.DatalogDefault, ItemProperty.OnInvalidValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16757()
        {
            // The key read here must stay "Dorvatia.16757" to match the dependency attribute and
            // the parameter name above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16757")));
        }
        #endregion

    }
}
