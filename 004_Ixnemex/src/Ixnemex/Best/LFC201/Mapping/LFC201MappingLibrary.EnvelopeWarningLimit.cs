/*
 * Exposes one stored envelope warning limit as eight zone-numbered parameters. The class is
 * partial and derives from MappingLibrary, and this part adds a single method. That method carries
 * the parameter names and property dependencies as attributes and reads its value from Register
 * under the key "Envelope.WarningLimit". The attributes and the register call both name that key,
 * so the attribute metadata and the returned value describe the same source. The method has no
 * fields, state or call order of its own: each call simply reads the register again.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.LFC201.Mapping
{
    public partial class LFC201MappingLibrary : MappingLibrary
    {
        #region Envelope mappings
        /// <summary>
        /// The eight ParameterMapping attributes bind Envelope_WarningLim_Z1 through
        /// Envelope_WarningLim_Z8 to this one method, and the method takes no zone argument. Every
        /// zone name therefore yields the same number: if the register holds 12.5 under
        /// Envelope.WarningLimit, then Z3 and Z7 both report 12.5. Giving zones their own limits
        /// would take separate methods, or a way to pass the zone in, not just more names here. The
        /// MappingDependency attributes are all in the Custom category, and each links a property
        /// of the mapped parameter (unit, range, decimals, enabled, visible, read-only) to a
        /// property of Envelope.WarningLimit. The displayed metadata then follows the same source
        /// item that supplies the value. If that key is ever renamed, the dependency strings and
        /// the Register.Get call below must change together, or the metadata and the value will
        /// refer to different items.
        /// </summary>
        [ParameterMapping("Envelope_WarningLim_Z1")]
        [ParameterMapping("Envelope_WarningLim_Z2")]
        [ParameterMapping("Envelope_WarningLim_Z3")]
        [ParameterMapping("Envelope_WarningLim_Z4")]
        [ParameterMapping("Envelope_WarningLim_Z5")]
        [ParameterMapping("Envelope_WarningLim_Z6")]
        [ParameterMapping("Envelope_WarningLim_Z7")]
        [ParameterMapping("Envelope_WarningLim_Z8")]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Unit, "Envelope.WarningLimit", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Minimum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Maximum, "Envelope.WarningLimit", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Decimals, "Envelope.WarningLimit", ItemProperty.Decimals)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Enabled, "Envelope.WarningLimit", ItemProperty.Enabled)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.Visible, "Envelope.WarningLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Custom, ItemProperty.ReadOnly, "Envelope.WarningLimit", ItemProperty.ReadOnly)]
        public double MapParameter_Envelope_WarningLim()
        {
            // Reads the current value on each call, with nothing cached in this class, so a change
            // in the register shows up at the next read under any of the eight names. The key must
            // match the string used in the dependency attributes above, character for character.
            // Whatever Register.Get returns is handed back as this method's double result without
            // any scaling, rounding or range check here. Limits and decimals therefore come only
            // from the dependency metadata and the stored value itself.
            return Register.Get("Envelope.WarningLimit");
        }
        #endregion
    }
}
