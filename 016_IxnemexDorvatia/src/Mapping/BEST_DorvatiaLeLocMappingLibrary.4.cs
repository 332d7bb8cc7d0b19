using Ixnemex.Core.Mapping;
using Ixnemex.Dorvatia.Mapping;
using Ixnemex.Mapping.Mapping;


using static Ixnemex.Dorvatia.Mapping.Constants;

namespace Ixnemex.Dorvatia.Mapping
{
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {

        /// <summary>
        /// Every mapping in this part of the partial class follows one pattern. The parameter id
        /// "_USER.Dorvatia.N", the register named in MappingRegisterDependency and the string passed
        /// to Register.Get must all carry the same number N. The attributes declare what the method
        /// reads, and the body performs the read, so the two must agree. If the attribute names one
        /// register and Register.Get reads another, the declared dependency no longer describes the
        /// value returned.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16432",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16432", ItemProperty.Value)]

        public double ReadNumericParameter16432() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16432")));
        }
        /// <summary>
        /// To add a parameter, copy a whole block and change four things together: the
        /// ParameterMapping id, the MappingRegisterDependency key, the Register.Get key and the
        /// method name. The name must differ from every other method in all parts of this partial
        /// class, because these methods take no parameters and a duplicate name does not compile.
        /// For N = 16467, that gives _USER.Dorvatia.16467, Dorvatia.16467 twice, and
        /// ReadNumericParameter16467.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16434",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16434", ItemProperty.Value)]

        public double ReadNumericParameter16434() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16434")));
        }
        /// <summary>
        /// Every method here uses the same flag, MappingAttrFlags.OptionalParams. It is written
        /// with its full namespace, so no using directive for Ixnemex.Mapping.Models is needed for
        /// it to resolve.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16435",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16435", ItemProperty.Value)]

        public double ReadNumericParameter16435() {
            // This method keeps no copy of the result, so each call reflects whatever Register.Get
            // returns at that moment.
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16435")));
        }
        /// <summary>
        /// The helper dependency is given as nameof(MapParameterValueNumericDirect) rather than as
        /// a literal string. If the helper is renamed without updating this argument, compilation
        /// stops instead of leaving a stale name behind.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16436",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16436", ItemProperty.Value)]

        public double ReadNumericParameter16436() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16436")));
        }
        /// <summary>
        /// The methodDependencies array lists the same seven Prop values in the same order on every
        /// method. Attribute arguments must be compile-time constants or arrays of them, so these
        /// names have to remain constants, and a value computed at run time cannot be placed here.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16437",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16437", ItemProperty.Value)]

        public double ReadNumericParameter16437() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16437")));
        }
        /// <summary>
        /// This method starts a run of seven consecutive ids, 16460 through 16466. They differ only
        /// in the number that appears in their four places.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16460",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16460", ItemProperty.Value)]

        public double ReadNumericParameter16460() {
            // The argument is a string literal, not a shared constant. A typo here still compiles
            // and would read a different register from the one both attributes declare.
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16460")));
        }
        /// <summary>
        /// Every method declares ItemProperty.Value for its register. A method that came to depend
        /// on another item property would need that property named here, or the declared dependency
        /// would understate what the method reads.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16461",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16461", ItemProperty.Value)]

        public double ReadNumericParameter16461() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16461")));
        }
        [ParameterMapping("_USER.Dorvatia.16462",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16462", ItemProperty.Value)]

        public double ReadNumericParameter16462() {
            // The pipeline has no branches, so the same key always goes through the same helper
            // and conversion, whatever the register holds.
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16462")));
        }
        [ParameterMapping("_USER.Dorvatia.16463",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16463", ItemProperty.Value)]

        public double ReadNumericParameter16463() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16463")));
        }
        /// <summary>
        /// Each ParameterMapping id is the register key with the _USER. prefix added in front. Here
        /// the id _USER.Dorvatia.16464 pairs with the register key Dorvatia.16464.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16464",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16464", ItemProperty.Value)]

        public double ReadNumericParameter16464() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16464")));
        }
        [ParameterMapping("_USER.Dorvatia.16465",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16465", ItemProperty.Value)]

        public double ReadNumericParameter16465() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16465")));
        }
        [ParameterMapping("_USER.Dorvatia.16466",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16466", ItemProperty.Value)]

        public double ReadNumericParameter16466() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16466")));
        }
        /// <summary>
        /// From here the register numbers drop into the 8193 range. The keys are plain strings, so
        /// nothing ties the order of methods in this file to the numeric order of their registers.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8193",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8193", ItemProperty.Value)]

        public double ReadNumericParameter8193() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8193")));
        }
        [ParameterMapping("_USER.Dorvatia.8194",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8194", ItemProperty.Value)]

        public double ReadNumericParameter8194() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8194")));
        }
        [ParameterMapping("_USER.Dorvatia.8195",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8195", ItemProperty.Value)]

        public double ReadNumericParameter8195() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8195")));
        }
        /// <summary>
        /// The block from 8531 to 8533 covers three consecutive registers, and each has its own
        /// method with identical attributes apart from the number.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8531",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8531", ItemProperty.Value)]

        public double ReadNumericParameter8531() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8531")));
        }
        [ParameterMapping("_USER.Dorvatia.8532",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8532", ItemProperty.Value)]

        public double ReadNumericParameter8532() {
            // As in every method here, the helper receives the register result directly, with no
            // check on it beforehand. Any handling of an absent or unreadable register therefore
            // rests with Register.Get and the helper.
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8532")));
        }
        [ParameterMapping("_USER.Dorvatia.8533",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8533", ItemProperty.Value)]

        public double ReadNumericParameter8533() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8533")));
        }
        /// <summary>
        /// The block from 8336 to 8340 maps five consecutive registers in increasing order, one
        /// method per register.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8336",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8336", ItemProperty.Value)]

        public double ReadNumericParameter8336() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8336")));
        }
        [ParameterMapping("_USER.Dorvatia.8337",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8337", ItemProperty.Value)]

        public double ReadNumericParameter8337() {
            // Removing this method also removes parameter _USER.Dorvatia.8337 from this class,
            // because this method is the only place in this part that declares that id.
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8337")));
        }
        [ParameterMapping("_USER.Dorvatia.8338",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8338", ItemProperty.Value)]

        public double ReadNumericParameter8338() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8338")));
        }
        [ParameterMapping("_USER.Dorvatia.8339",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8339", ItemProperty.Value)]

        public double ReadNumericParameter8339() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8339")));
        }
        /// <summary>
        /// This method ends the 8336 to 8340 run. The next two methods, 8448 and 8452, are not
        /// consecutive, so each key has to be checked on its own when editing.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8340",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8340", ItemProperty.Value)]

        public double ReadNumericParameter8340() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8340")));
        }
        [ParameterMapping("_USER.Dorvatia.8448",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8448", ItemProperty.Value)]

        public double ReadNumericParameter8448() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8448")));
        }
        /// <summary>
        /// A mismatch between this id and the register key would map parameter 8452 to another
        /// register's value while still compiling cleanly.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8452",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.8452", ItemProperty.Value)]

        public double ReadNumericParameter8452() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.8452")));
        }
        /// <summary>
        /// The pair 15744 and 15745 follows the same pattern. It is listed after the 8xxx
        /// registers, which confirms that the file order does not follow the register numbers.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.15744",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.15744", ItemProperty.Value)]

        public double ReadNumericParameter15744() {
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.15744")));
        }
        [ParameterMapping("_USER.Dorvatia.15745",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.15745", ItemProperty.Value)]

        public double ReadNumericParameter15745()
        {
            // The brace on its own line is formatting only and does not change how this method
            // behaves.
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.15745")));
        }

        /// <summary>
        /// In this last mapping, the number 53274 appears in the method name as well as in the
        /// three strings. A search for it in this part therefore finds all four places that must
        /// change together.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.53274",
            flags: Ixnemex.Mapping.Models.MappingAttrFlags.OptionalParams ,
            methodDependencies: new[] { PropReadWrite, PropIsControllable, PropIsSeasonParameter, PropIsAggregable, PropIsAggregableManually, PropMinMax, PropIsDefault })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.53274", ItemProperty.Value)]

        public double ReadNumericParameter53274()
        {
            // This read follows the same rule as every other method here. The string must stay
            // "Dorvatia.53274" to match both attributes above.
            return ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.53274")));
        }
    }
}
