using Ixnemex.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Leloc;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Mapping.Helpers;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Dorvatia.Mapping
{
    /// <summary>
    /// Mapping library for dorvatia, best version
    /// </summary>
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        /// <summary>
        /// Each method follows one rule: the "_USER.Dorvatia.N" parameter id, the "Dorvatia.N"
        /// register dependency and the string passed to Register.Get all carry the same number N.
        /// If they drift apart, the declared dependency names one register while the body reads
        /// another. Only MappingAttrFlags.Readable is set, so these entries are read-only, and no
        /// write method sits beside them. The ItemProperty list on ParameterMapping names the
        /// metadata published for the parameter: min, max, default, unit, decimals, description and
        /// access. The dependency attribute lists only ItemProperty.Value.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16386", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16386", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16386()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16386")));
        }
        /// <summary>
        /// The compiler checks the nameof in the helper-dependency attribute, so renaming
        /// MapParameterValueNumericDirect breaks the build here. The parameter id and the two
        /// "Dorvatia.16424" strings are plain literals that the compiler never compares, so a typo
        /// in one of them still builds.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16424", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16424", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16424()
        {
            // Example trace: calling NumericParameter16424 reads the register keyed
            // "Dorvatia.16424", which matches the dependency declared above. The converted value
            // is returned for the parameter id "_USER.Dorvatia.16424".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16424")));
        }
        /// <summary>
        /// The method name repeats N as a fourth copy. Every method here takes no arguments, so two
        /// entries with the same name anywhere in the partial class fail to compile. That gives a
        /// compile-time guard against reusing a method name, but duplicate string ids get no such
        /// check from the compiler.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16425", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16425", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16425()
        {
            // No value is cached in this method, so each call repeats the lookup, the helper call
            // and the conversion for "Dorvatia.16425".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16425")));
        }
        /// <summary>
        /// Entries are not in numeric order: 16525 sits between 16425 and 16388. Method order in
        /// the source has no effect in C#, so a new entry can go anywhere as long as all four
        /// copies of its number match.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16525", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16525", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16525()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16525")));
        }
        /// <summary>
        /// When copying an entry to add a register, change N in the method name, the parameter id,
        /// the dependency string and the Register.Get string. If only the name is changed, the code
        /// compiles but keeps reading the register of the entry that was copied.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16388", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16388", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16388()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16388")));
        }
        [ParameterMapping("_USER.Dorvatia.16393", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16393", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16393()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16393")));
        }
        [ParameterMapping("_USER.Dorvatia.16390", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16390", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16390()
        {
            // Example trace: the key "Dorvatia.16390" is read here, and the entry for 16391 below
            // reads its own key in a separate lookup. The two methods share nothing but the
            // inherited helpers.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16390")));
        }
        [ParameterMapping("_USER.Dorvatia.16391", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16391", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16391()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16391")));
        }
        [ParameterMapping("_USER.Dorvatia.16428", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16428", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16428()
        {
            // Example trace: a call reads "Dorvatia.16428" and returns it as a double for
            // "_USER.Dorvatia.16428". The neighbouring 16429 entry follows the same three steps
            // with its own key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16428")));
        }
        [ParameterMapping("_USER.Dorvatia.16429", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16429", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16429()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16429")));
        }
        [ParameterMapping("_USER.Dorvatia.16498", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16498", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16498()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16498")));
        }
        /// <summary>
        /// For 16407, the number in the parameter id, the dependency and the Register.Get call
        /// below must stay identical. The attribute and the body are edited independently, so
        /// nothing links them but the matching text.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16407", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16407", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16407()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16407")));
        }
        [ParameterMapping("_USER.Dorvatia.16420", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16420", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16420()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16420")));
        }
        /// <summary>
        /// 16408 follows 16420 rather than 16407 in the source; this order carries no meaning, so
        /// keep checking the four copies of each number instead of relying on position.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16408", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16408", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16408()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16408")));
        }
        [ParameterMapping("_USER.Dorvatia.16426", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16426", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16426()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16426")));
        }
        /// <summary>
        /// Each call repeats the Register.Get lookup for "Dorvatia.16427". Any caching or reuse of
        /// the value would have to happen outside this method.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16427", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16427", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16427()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16427")));
        }
        /// <summary>
        /// 16401 and the 16399 entry below are also out of numeric order. When searching for an
        /// entry, search for the full key string rather than scanning in sequence.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16401", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16401", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16401()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16401")));
        }
        [ParameterMapping("_USER.Dorvatia.16399", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16399", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16399()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16399")));
        }
        [ParameterMapping("_USER.Dorvatia.16513", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16513", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16513()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16513")));
        }
        /// <summary>
        /// This entry lists its three attributes in a different order from the entries above. C#
        /// gives attribute order on a member no meaning, so it declares the same kind of mapping as
        /// the others.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16448", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16448", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        public double NumericParameter16448()
        {
            // Example trace: the key "Dorvatia.16448" here matches the dependency string two
            // attributes up and the id "_USER.Dorvatia.16448" directly above the method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16448")));
        }
        /// <summary>
        /// This entry uses the same reordered attribute layout as the one above. When checking that
        /// its numbers match, compare the attributes by content, not by position.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16449", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16449", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        public double NumericParameter16449()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16449")));
        }
        /// <summary>
        /// 16502 and 16503 are read by separate methods, so the two values come from two
        /// independent Register.Get calls, not from one combined read.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16502", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16502", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16502()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16502")));
        }
        [ParameterMapping("_USER.Dorvatia.16503", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16503", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16503()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16503")));
        }
        /// <summary>
        /// 16416 sits among the 1650x entries. Its key, id and method name still have to carry the
        /// same number as every other entry.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16416", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16416", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16416()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16416")));
        }
        /// <summary>
        /// The 16504 to 16507 entries are identical apart from their number, so a bulk edit across
        /// them must keep each entry's four copies of its number together.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16504", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16504", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16504()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16504")));
        }
        [ParameterMapping("_USER.Dorvatia.16505", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16505", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16505()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16505")));
        }
        [ParameterMapping("_USER.Dorvatia.16506", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16506", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16506()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16506")));
        }
        [ParameterMapping("_USER.Dorvatia.16507", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16507", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double NumericParameter16507()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16507")));
        }
    }
}
