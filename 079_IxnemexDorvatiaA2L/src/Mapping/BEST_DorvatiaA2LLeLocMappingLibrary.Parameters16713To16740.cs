using Ixnemex.Mapping.Mapping;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// The register key here and the target name in ParameterMapping differ only by the _USER.
        /// prefix, so Dorvatia.16713 becomes _USER.Dorvatia.16713. The same rule holds for every
        /// method below, so a new entry should follow it.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16713", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16713", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16713Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16713")));
        }

        /// <summary>
        /// Register 16714 maps only to _USER.Dorvatia.16714. Keep the number equal in the
        /// attributes, the method name and the Get call.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16714", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16714", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16714Parameter()
        {
            // At run time, the string passed to Get is the only link between this method and
            // register 16714; the method name plays no part in the call itself.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16714")));
        }

        /// <summary>
        /// MappingHelperMethodDependency names MapParameterValueNumericDirect as a string literal
        /// rather than with nameof. Renaming that helper would therefore still compile while
        /// leaving this attribute pointing at the old name.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16715", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16715", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16715Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16715")));
        }

        /// <summary>
        /// The third ParameterMapping argument is null in every mapping of this range. The
        /// item-property list after it is the same seven values in the same order: AlarmId,
        /// AlarmCategory, MaxValue, MinValue, Decimals, Factor, Unit.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16716", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16716", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16716Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16716")));
        }

        /// <summary>
        /// MappingRegisterDependency ties this method to the Value property of Dorvatia.16717. The
        /// ItemProperty values listed in ParameterMapping are a separate list and do not include
        /// Value.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16717", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16717", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16717Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16717")));
        }

        /// <summary>
        /// Register 16718 maps to _USER.Dorvatia.16718. The number appears four times and all must
        /// match.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16718", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16718", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16718Parameter()
        {
            // The key Dorvatia.16718 here must match the one in MappingRegisterDependency. Get
            // uses only this string, so editing the attribute alone would not change what is read.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16718")));
        }

        /// <summary>
        /// Each mapping carries MappingAttrFlags.Fallback and no other flag, and 16719 is no
        /// exception. A flag change meant for one register therefore has to be made on that
        /// method's own attribute.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16719", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16719", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16719Parameter()
        {
            // The register to read is fixed by the literal Dorvatia.16719, and the method takes no
            // parameters, so a caller cannot point it at another register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16719")));
        }

        /// <summary>
        /// Apart from the number 16720 in the register key and the target name, these attributes
        /// are identical to those on every other method in the range.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16720", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16720", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16720Parameter()
        {
            // The key read here, Dorvatia.16720, is the target name _USER.Dorvatia.16720 with its
            // prefix removed.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16720")));
        }

        /// <summary>
        /// Register 16721 maps only to _USER.Dorvatia.16721.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16721", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16721", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16721Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16721")));
        }

        /// <summary>
        /// The helper named in MappingHelperMethodDependency is the one the body calls,
        /// MapParameterValueNumericDirect. Switching the body to another helper would leave the
        /// attribute naming the old one unless both are edited.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16722", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16722", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16722Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16722")));
        }

        /// <summary>
        /// Method names follow the pattern MapDorvatia, then the number, then Parameter. Two
        /// methods with the same number would not compile, which guards the name but not the
        /// strings inside the attributes and body.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16723", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16723", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16723Parameter()
        {
            // Every Get in this range uses the Dorvatia. prefix followed by a five-digit number,
            // here 16723, matching the register name in MappingRegisterDependency.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16723")));
        }

        /// <summary>
        /// Register 16724 maps only to _USER.Dorvatia.16724.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16724", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16724", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16724Parameter()
        {
            // The attributes and this body reference 16724 only; no method in this range reads
            // more than one register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16724")));
        }

        /// <summary>
        /// The target name _USER.Dorvatia.16725 is formed as _USER. plus the key Dorvatia.16725.
        /// Keeping to that rule makes each target traceable to its register by text search.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16725", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16725", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16725Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16725")));
        }

        /// <summary>
        /// The ParameterMapping on 16726 passes its arguments by position: target name, flag, null,
        /// then the seven item properties as the trailing list.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16726", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16726", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16726Parameter()
        {
            // This method reads Dorvatia.16726 through the inherited Register property, qualified
            // with this, the same way every method in the range does.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16726")));
        }

        /// <summary>
        /// Register 16727 maps only to _USER.Dorvatia.16727.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16727", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16727", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16727Parameter()
        {
            // This returns the converted value for 16727 without storing it. The attributes above
            // describe the target, but the body itself writes nothing.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16727")));
        }

        /// <summary>
        /// For 16728 the dependency records ItemProperty.Value as the property read from the
        /// register, as it does for all 28 methods.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16728", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16728", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16728Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16728")));
        }

        /// <summary>
        /// The item-property list on 16729 includes MaxValue and MinValue, but this body applies
        /// neither. The double returned is not checked against them here.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16729", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16729", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16729Parameter()
        {
            // Dorvatia.16729 is read once per call, so calling the method twice performs two
            // lookups and two conversions.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16729")));
        }

        /// <summary>
        /// Register 16730 maps only to _USER.Dorvatia.16730.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16730", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16730", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16730Parameter()
        {
            // The body for 16730 is a single expression with no branches, the same shape as the
            // other 27 methods.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16730")));
        }

        /// <summary>
        /// Decimals and Factor appear among the listed item properties for 16731, but this method
        /// does no rounding and no multiplying by a factor.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16731", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16731", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16731Parameter()
        {
            // Only the key Dorvatia.16731 distinguishes this body from the others. A copy that
            // keeps an old key would read the wrong register without any error, since every key is
            // a valid string.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16731")));
        }

        /// <summary>
        /// As in every mapping here, Unit is the last item property listed for 16732, after Factor.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16732", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16732", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16732Parameter()
        {
            // This returns the double for Dorvatia.16732. Nothing in the body depends on AlarmId
            // or AlarmCategory, even though both are listed above.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16732")));
        }

        /// <summary>
        /// Register 16733 maps only to _USER.Dorvatia.16733.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16733", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16733", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16733Parameter()
        {
            // Like the others, this call reaches the register only through Register.Get with the
            // literal Dorvatia.16733; no index or number is computed.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16733")));
        }

        /// <summary>
        /// Traced for 16734, the names line up as follows: register key Dorvatia.16734, target
        /// _USER.Dorvatia.16734, method MapDorvatia16734Parameter, and Get key Dorvatia.16734.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16734", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16734", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16734Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16734")));
        }

        /// <summary>
        /// The attributes for register 16735 carry no extra flags or properties beyond those shared
        /// by the range. Any special handling for it would have to be written here explicitly.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16735", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16735", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16735Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16735")));
        }

        /// <summary>
        /// Register 16736 maps only to _USER.Dorvatia.16736.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16736", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16736", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16736Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16736")));
        }

        /// <summary>
        /// The attributes for 16737 name one register and one helper. If the body called a second
        /// helper, a second MappingHelperMethodDependency would be needed for the attributes to
        /// list it.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16737", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16737", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16737Parameter()
        {
            // Dorvatia.16737 is read by its string key, and the number in it is neither parsed nor
            // validated here.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16737")));
        }

        /// <summary>
        /// For 16738 the target name keeps the exact casing of the key, Dorvatia, after the _USER.
        /// prefix.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16738", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16738", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16738Parameter()
        {
            // Lookup, mapping and conversion of Dorvatia.16738 all happen in one statement, so
            // there is no local variable to inspect between the steps.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16738")));
        }

        /// <summary>
        /// Register 16739 maps only to _USER.Dorvatia.16739. The number appears four times and all
        /// must match.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16739", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16739", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16739Parameter()
        {
            // Nothing here checks that the register exists before mapping; Get's result for
            // Dorvatia.16739 is passed on directly.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16739")));
        }

        /// <summary>
        /// 16740 closes the range begun at 16713. Its mapping has the same Fallback flag, null
        /// argument and seven item properties as the first one.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16740", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16740", Ixnemex.Mapping.Models.MappingAttrFlags.Fallback, null, Ixnemex.Core.Mapping.ItemProperty.AlarmId, Ixnemex.Core.Mapping.ItemProperty.AlarmCategory, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Factor, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapDorvatia16740Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16740")));
        }
    }
}
