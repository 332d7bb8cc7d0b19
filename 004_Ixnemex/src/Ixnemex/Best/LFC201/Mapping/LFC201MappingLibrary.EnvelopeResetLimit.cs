/*
 * Supplies one Double for the eight parameter names Envelope_ResetLim_Z1 through
 * Envelope_ResetLim_Z8 by reading the register entry "Envelope.WarningOff". It computes nothing of
 * its own. Its links to other items are declared only in attributes, which pair item properties of
 * the mapped parameter with properties of that same register entry. Every Z name receives the
 * identical value, so the eight parameters cannot differ through this mapping. Changing the source
 * entry means editing both the attribute strings and the key passed to Register.Get, which must
 * stay the same.
 */
namespace Ixnemex.Best.LFC201.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using System;

    public partial class LFC201MappingLibrary : MappingLibrary
    {
        #region Envelope_ResetLim

        /// <summary>
        /// Each MappingDependency gives category Pre, a property of the mapped parameter, the
        /// source entry "Envelope.WarningOff" and a property of that entry. Despite the length of
        /// the list, only eight distinct pairs occur. MaxLimit, MinLimit, Decimals, Value, Enabled
        /// and LastSetValue each pair with the same-named property on the source, while STD pairs
        /// with both STD and LastSetValue. Most pairs appear several times, and the
        /// ParameterMapping names are interleaved out of numeric order (Z3, Z4, Z1, Z2, Z7, Z5, Z6,
        /// Z8). C# does not guarantee the order in which reflection returns attributes, so where an
        /// entry sits in this list carries no meaning by itself.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [ParameterMapping("Envelope_ResetLim_Z3")]
        [ParameterMapping("Envelope_ResetLim_Z4")]
        [ParameterMapping("Envelope_ResetLim_Z1")]
        [ParameterMapping("Envelope_ResetLim_Z2")]
        [ParameterMapping("Envelope_ResetLim_Z7")]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [ParameterMapping("Envelope_ResetLim_Z5")]
        [ParameterMapping("Envelope_ResetLim_Z6")]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [ParameterMapping("Envelope_ResetLim_Z8")]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.STD)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.STD, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Value, "Envelope.WarningOff", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Enabled, "Envelope.WarningOff", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MinLimit, "Envelope.WarningOff", ItemProperty.MinLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.Decimals, "Envelope.WarningOff", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.LastSetValue, "Envelope.WarningOff", ItemProperty.LastSetValue)]
        [MappingDependency(MappingDependencyCategory.Pre, ItemProperty.MaxLimit, "Envelope.WarningOff", ItemProperty.MaxLimit)]
        public Double MapParameter_Envelope_ResetLim()
        {
            // Reads the current value of "Envelope.WarningOff" from Register and returns it
            // unchanged. Nothing here scales it, rounds it to Decimals or clamps it to MinLimit or
            // MaxLimit. For example, if the register holds 2.5 for that entry, each of Z1 to Z8
            // maps to 2.5. This key must match the source string in every MappingDependency above.
            // Renaming the entry in only one place would leave the declared dependencies naming a
            // different item from the one whose value is actually returned.
            return this.Register.Get("Envelope.WarningOff");
        }

        #endregion
    }
}
