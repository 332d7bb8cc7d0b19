using System.CodeDom.Compiler;
using System.Linq;

using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Utils;
// using Ixnemex.DataFoundation.Literals;
// using Ixnemex.DataFoundation.Metadata;
using Ixnemex.Leloc.Helpers;
// using Ixnemex.Leloc.Literals;
// using Ixnemex.Leloc.Utils;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// The number 9049 appears in the dependency key, the parameter name, the method name and
        /// the Get key below; change all four together, or the declared dependency no longer names
        /// the register actually read.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9049", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.9049", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia9049Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9049")));
        }

        /// <summary>
        /// Only ItemProperty.Value of Dorvatia.9050 is named as a dependency, while the array
        /// passed to ParameterMapping lists seven properties, from Min through Access, and leaves
        /// Value out.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9050", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.9050", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia9050Value()
        {
            // Only the key literal differs from the method above, so a typo here still compiles
            // but no longer matches the declared dependency.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9050")));
        }

        /// <summary>
        /// The parameter name is derived by prefixing the key: Dorvatia.16386 becomes
        /// _USER.Dorvatia.16386. The third ParameterMapping argument is null here, as in every
        /// block of this file.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16386", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16386", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16386Value()
        {
            // Because nameof ties the helper attribute to this call at compile time, renaming the
            // helper breaks the attribute until it names the new method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16386")));
        }

        /// <summary>
        /// Methods are not in ascending register order (16424 comes after 16386 but before 16388),
        /// so find a register by searching for its number.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16424", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16424", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16424Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16424")));
        }

        /// <summary>
        /// CoordinatorWriteableParam is the only flag passed to ParameterMapping in each block of
        /// this file.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16425", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16425", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16425Value()
        {
            // No copy of the result is kept, so each call goes through Register.Get again and sees
            // the register's current content.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16425")));
        }

        /// <summary>
        /// Adding a register means copying this whole block of three attributes plus the method and
        /// changing the number in all four places.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16525", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16525", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16525Value()
        {
            // Takes no arguments; the fixed key literal means it maps exactly one register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16525")));
        }

        /// <summary>
        /// The dependency attribute takes the key and ItemProperty.Value as separate arguments, so
        /// Dorvatia.16388 is written out here rather than built from the parameter name.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16388", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16388", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16388Value()
        {
            // No check or fallback sits between the calls, so whatever Register.Get returns goes
            // straight to the helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16388")));
        }

        /// <summary>
        /// The new[] array of seven ItemProperty values is an attribute argument stored as
        /// metadata, so it is not allocated when the method runs.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16393", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16393", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16393Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16393")));
        }

        /// <summary>
        /// C# gives the order of these three attributes no meaning, so reordering them changes
        /// nothing that is declared.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16390", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16390", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16390Value()
        {
            // Keep the method name's number equal to the key so the name stays a reliable guide.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16390")));
        }

        /// <summary>
        /// Public and parameterless like each method here; everything it needs is fixed in the key
        /// literal and the attributes.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16391", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16391", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16391Value()
        {
            // The result depends only on the register at call time, since the method holds no
            // field.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16391")));
        }

        /// <summary>
        /// To change the flag or property list for 16428 alone, edit only this block.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16428", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16428", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16428Value()
        {
            // Both keys are plain strings, so a mismatch with the dependency above would still
            // compile.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16428")));
        }

        /// <summary>
        /// _USER.Dorvatia.16429 is bound to its own method and its own register.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16429", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16429", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16429Value()
        {
            // Changing how numbers are mapped for all of these registers means changing the shared
            // helper, not each method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16429")));
        }

        /// <summary>
        /// 16498 sits between 16429 and 16407, another sign that position does not follow number.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16498", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16498", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16498Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16498")));
        }

        /// <summary>
        /// Same three attributes in the same order: register dependency, helper dependency,
        /// parameter mapping.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16407", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16407", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16407Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16407")));
        }

        /// <summary>
        /// The key and the parameter name for 16420 differ only by the _USER. prefix.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16420", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16420", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16420Value()
        {
            // Reads no other register, so 16420 maps independently of its neighbours.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16420")));
        }

        /// <summary>
        /// 16408 comes after 16420 although its number is lower.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16408", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16408", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16408Value()
        {
            // The key literal must match the dependency attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16408")));
        }

        /// <summary>
        /// The Value of Dorvatia.16426 is this method's only register dependency.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16426", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16426", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16426Value()
        {
            // Returns the mapped 16426 value as a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16426")));
        }

        /// <summary>
        /// The parameter name is the key with the _USER. prefix.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16427", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16427", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16427Value()
        {
            // Any exception from the lookup or the helper reaches the caller.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16427")));
        }

        /// <summary>
        /// Same flag and property list as its neighbours.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16401", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16401", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16401Value()
        {
            // The key and the method number both read 16401.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16401")));
        }

        /// <summary>
        /// 16399 is placed after 16401.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16399", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16399", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16399Value()
        {
            // Maps 16399 through the direct numeric helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16399")));
        }

        /// <summary>
        /// The attributes for 16513 have the same form as the others.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16513", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16513", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16513Value()
        {
            // Each call reads 16513 again.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16513")));
        }

        /// <summary>
        /// 16448 and 16449 below are a consecutive pair, each with its own method.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16448", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16448", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16448Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16448")));
        }

        /// <summary>
        /// Second of the pair: _USER.Dorvatia.16449.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16449", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16449", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16449Value()
        {
            // The key matches the dependency above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16449")));
        }

        /// <summary>
        /// 16502 and 16503 differ only in their number.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16502", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16502", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16502Value()
        {
            // Returns the mapped 16502 value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16502")));
        }

        /// <summary>
        /// Mapping for _USER.Dorvatia.16503.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16503", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16503", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16503Value()
        {
            // Same chain for 16503.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16503")));
        }

        /// <summary>
        /// 16416 sits between the 16503 and 16504 blocks.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16416", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16416", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16416Value()
        {
            // The literal must agree with the dependency key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16416")));
        }

        /// <summary>
        /// Pairs with 16505 below.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16504", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16504", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16504Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16504")));
        }

        /// <summary>
        /// Final block: register Dorvatia.16505 mapped to _USER.Dorvatia.16505.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16505", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16505", MappingAttrFlags.CoordinatorWriteableParam, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]

        public double MapDorvatia16505Value()
        {
            // Same read, map and convert path as every other method here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16505")));
        }
    }
}
