using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E {
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary {






        #region Generated Register mapping methods

        /// <summary>
        /// Each register string here is paired with a method named after the register plus a
        /// trailing 2, so MapP8Setpoint2 belongs to Program.P8Setpoint. When editing one, keep five
        /// strings in step: the register name, the dependency key, the key passed to Get, the key
        /// passed to DisplayFormat and the trailing note.
        /// </summary>
        [RegisterMappingAttribute("Program.P8Setpoint", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.P8Setpoint", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapP8Setpoint2() { // Program.P8Setpoint
            // Both lookups use the same key, so the helper gets a value together with the format
            // that belongs to it. Pointing the two calls at different keys would format one
            // parameter with another's settings, and nothing here would detect it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8Setpoint"), Parameter.DisplayFormat("_USER.Program.P8Setpoint")));
        }


        /// <summary>
        /// Fan mode registers go through exactly the same helper and conversion as setpoints, so a
        /// mode reaches the caller as a plain double with no separate handling in this method.
        /// </summary>
        [RegisterMappingAttribute("Program.P9FanMode", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.P9FanMode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapP9FanMode2() { // Program.P9FanMode
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9FanMode"), Parameter.DisplayFormat("_USER.Program.P9FanMode")));
        }


        /// <summary>
        /// P9Setpoint and P9FanMode share no local value. Each method makes its own Get and
        /// DisplayFormat calls, and neither stores a result in a field, so every call repeats both
        /// lookups.
        /// </summary>
        [RegisterMappingAttribute("Program.P9Setpoint", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.P9Setpoint", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapP9Setpoint2() { // Program.P9Setpoint
            // Argument order matters: the fetched value goes first and the display format second.
            // Swapping them would give MapRegisterValueNumericDirect its inputs in the wrong
            // positions while still compiling if the types allow it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9Setpoint"), Parameter.DisplayFormat("_USER.Program.P9Setpoint")));
        }


        /// <summary>
        /// The ReadOnly flag is the only access flag used in this file, and no method here writes a
        /// value back to _USER.Program.P10FanMode.
        /// </summary>
        [RegisterMappingAttribute("Program.P10FanMode", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.P10FanMode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapP10FanMode2() { // Program.P10FanMode
            // The P10 methods repeat the P9 ones with only the program number changed. Adding
            // another number means updating all four key and register strings in both of its
            // methods, plus their trailing notes.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10FanMode"), Parameter.DisplayFormat("_USER.Program.P10FanMode")));
        }


        /// <summary>
        /// Attribute arguments must be compile-time constants, so the key appears as its own
        /// literal here instead of being shared with the body through a variable. A typo in either
        /// copy is not caught by the compiler.
        /// </summary>
        [RegisterMappingAttribute("Program.P10Setpoint", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.P10Setpoint", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapP10Setpoint2() { // Program.P10Setpoint
            // The register name is always the parameter key with its "_USER." prefix removed, as
            // with Program.P10Setpoint and _USER.Program.P10Setpoint. Following that rule makes
            // mismatched keys easy to spot.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10Setpoint"), Parameter.DisplayFormat("_USER.Program.P10Setpoint")));
        }


        /// <summary>
        /// The schedule registers start here, numbered D1 to D5 with indexed Period and Start
        /// entries. In this file each Start entry directly follows the Period entry with the same
        /// index, for example D1Period1 then D1Start1.
        /// </summary>
        [RegisterMappingAttribute("Program.D1Period1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Period1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Period12() { // Program.D1Period1
            // MapD1Period12 maps D1Period1. It ends in 12 only because the shared suffix 2 is
            // added after the index 1, so it is not a twelfth period.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period1"), Parameter.DisplayFormat("_USER.Program.D1Period1")));
        }


        /// <summary>
        /// Start entries use the same helper and conversion as Period entries. Nothing in this
        /// method relates a start value to the matching period value.
        /// </summary>
        [RegisterMappingAttribute("Program.D1Start1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Start1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Start12() { // Program.D1Start1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start1"), Parameter.DisplayFormat("_USER.Program.D1Start1")));
        }


        /// <summary>
        /// D1Period2 differs from D1Period1 only in the index digit inside its strings. When
        /// copying a method, changing three occurrences and missing the fourth leaves the attribute
        /// and the body naming different parameters.
        /// </summary>
        [RegisterMappingAttribute("Program.D1Period2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Period2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Period22() { // Program.D1Period2
            // MapD1Period22 ends in 22: the index 2 followed by the shared suffix 2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period2"), Parameter.DisplayFormat("_USER.Program.D1Period2")));
        }


        [RegisterMappingAttribute("Program.D1Start2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Start2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Start22() { // Program.D1Start2
            // No range check is applied here. Whatever numeric result the helper gives for
            // D1Start2 is passed on after conversion.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start2"), Parameter.DisplayFormat("_USER.Program.D1Start2")));
        }


        /// <summary>
        /// MappingHelperMethodDependencyAttribute names the helper as a string literal rather than
        /// with nameof. Renaming MapRegisterValueNumericDirect would leave this text unchanged in
        /// every method here.
        /// </summary>
        [RegisterMappingAttribute("Program.D1Period3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Period3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Period32() { // Program.D1Period3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period3"), Parameter.DisplayFormat("_USER.Program.D1Period3")));
        }


        [RegisterMappingAttribute("Program.D1Start3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Start3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Start32() { // Program.D1Start3
            // A key missing from the parameter store is not tested for before the call. Its
            // handling depends entirely on Parameter.Get.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start3"), Parameter.DisplayFormat("_USER.Program.D1Start3")));
        }


        [RegisterMappingAttribute("Program.D1Period4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Period4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Period42() { // Program.D1Period4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period4"), Parameter.DisplayFormat("_USER.Program.D1Period4")));
        }


        /// <summary>
        /// D1Start4 closes the D1 group. D1 has four Period and four Start entries, eight methods,
        /// in the order Period1, Start1 through Period4, Start4.
        /// </summary>
        [RegisterMappingAttribute("Program.D1Start4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D1Start4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Start42() { // Program.D1Start4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start4"), Parameter.DisplayFormat("_USER.Program.D1Start4")));
        }


        /// <summary>
        /// The D2 group repeats the D1 layout exactly. Only the digit after D changes in each key,
        /// register name and method name.
        /// </summary>
        [RegisterMappingAttribute("Program.D2Period1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Period1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period12() { // Program.D2Period1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period1"), Parameter.DisplayFormat("_USER.Program.D2Period1")));
        }


        [RegisterMappingAttribute("Program.D2Start1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Start1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start12() { // Program.D2Start1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start1"), Parameter.DisplayFormat("_USER.Program.D2Start1")));
        }


        [RegisterMappingAttribute("Program.D2Period2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Period2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period22() { // Program.D2Period2
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period2"), Parameter.DisplayFormat("_USER.Program.D2Period2")));
        }


        [RegisterMappingAttribute("Program.D2Start2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Start2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start22() { // Program.D2Start2
            // Only ItemProperty.Value is listed for _USER.Program.D2Start2, even though the body
            // also reads the display format of that key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start2"), Parameter.DisplayFormat("_USER.Program.D2Start2")));
        }


        [RegisterMappingAttribute("Program.D2Period3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Period3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period32() { // Program.D2Period3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period3"), Parameter.DisplayFormat("_USER.Program.D2Period3")));
        }


        /// <summary>
        /// D2Start3 uses the same key text three times: once in the dependency attribute, once in
        /// Get and once in DisplayFormat. The register attribute uses the same text without the
        /// "_USER." prefix.
        /// </summary>
        [RegisterMappingAttribute("Program.D2Start3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Start3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start32() { // Program.D2Start3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start3"), Parameter.DisplayFormat("_USER.Program.D2Start3")));
        }


        [RegisterMappingAttribute("Program.D2Period4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Period4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period42() { // Program.D2Period4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period4"), Parameter.DisplayFormat("_USER.Program.D2Period4")));
        }


        /// <summary>
        /// D2Start4 ends the D2 group of eight methods, matching D1 entry for entry.
        /// </summary>
        [RegisterMappingAttribute("Program.D2Start4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D2Start4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start42() { // Program.D2Start4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start4"), Parameter.DisplayFormat("_USER.Program.D2Start4")));
        }


        /// <summary>
        /// The D3 group begins with Period1, following the same Period then Start order as D1 and
        /// D2.
        /// </summary>
        [RegisterMappingAttribute("Program.D3Period1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Period1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period12() { // Program.D3Period1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period1"), Parameter.DisplayFormat("_USER.Program.D3Period1")));
        }


        [RegisterMappingAttribute("Program.D3Start1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Start1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start12() { // Program.D3Start1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start1"), Parameter.DisplayFormat("_USER.Program.D3Start1")));
        }


        /// <summary>
        /// Lookups happen on every call, so two calls to MapD3Period22 read the parameter store
        /// twice. Callers that need one consistent snapshot must take it themselves.
        /// </summary>
        [RegisterMappingAttribute("Program.D3Period2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Period2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period22() { // Program.D3Period2
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period2"), Parameter.DisplayFormat("_USER.Program.D3Period2")));
        }


        [RegisterMappingAttribute("Program.D3Start2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Start2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start22() { // Program.D3Start2
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start2"), Parameter.DisplayFormat("_USER.Program.D3Start2")));
        }


        /// <summary>
        /// MapD3Period32 maps D3Period3. The final 2 is the shared suffix, not part of the index.
        /// </summary>
        [RegisterMappingAttribute("Program.D3Period3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Period3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period32() { // Program.D3Period3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period3"), Parameter.DisplayFormat("_USER.Program.D3Period3")));
        }


        [RegisterMappingAttribute("Program.D3Start3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Start3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start32() { // Program.D3Start3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start3"), Parameter.DisplayFormat("_USER.Program.D3Start3")));
        }


        /// <summary>
        /// D3Period4 is the last Period index used in the D3 group, mirroring D1 and D2.
        /// </summary>
        [RegisterMappingAttribute("Program.D3Period4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Period4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period42() { // Program.D3Period4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period4"), Parameter.DisplayFormat("_USER.Program.D3Period4")));
        }


        /// <summary>
        /// D3Start4 closes D3. Together, D1 through D3 account for twenty-four schedule methods
        /// with the same shape.
        /// </summary>
        [RegisterMappingAttribute("Program.D3Start4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D3Start4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start42() { // Program.D3Start4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start4"), Parameter.DisplayFormat("_USER.Program.D3Start4")));
        }


        /// <summary>
        /// D4 follows the same eight-method layout as the groups above it, again with only the
        /// digit after D changed.
        /// </summary>
        [RegisterMappingAttribute("Program.D4Period1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Period1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period12() { // Program.D4Period1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period1"), Parameter.DisplayFormat("_USER.Program.D4Period1")));
        }


        [RegisterMappingAttribute("Program.D4Start1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Start1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start12() { // Program.D4Start1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start1"), Parameter.DisplayFormat("_USER.Program.D4Start1")));
        }


        /// <summary>
        /// The ReadOnly flag and the Value-only dependency are identical for every schedule
        /// register. None of them differs by day, period or start index.
        /// </summary>
        [RegisterMappingAttribute("Program.D4Period2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Period2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period22() { // Program.D4Period2
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period2"), Parameter.DisplayFormat("_USER.Program.D4Period2")));
        }


        [RegisterMappingAttribute("Program.D4Start2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Start2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start22() { // Program.D4Start2
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start2"), Parameter.DisplayFormat("_USER.Program.D4Start2")));
        }


        /// <summary>
        /// Keeping each Period directly above its Start makes a skipped or duplicated index easy to
        /// see. For example, D4Period3 is followed by D4Start3.
        /// </summary>
        [RegisterMappingAttribute("Program.D4Period3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Period3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period32() { // Program.D4Period3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period3"), Parameter.DisplayFormat("_USER.Program.D4Period3")));
        }


        [RegisterMappingAttribute("Program.D4Start3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Start3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start32() { // Program.D4Start3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start3"), Parameter.DisplayFormat("_USER.Program.D4Start3")));
        }


        /// <summary>
        /// D4Period4 follows the same naming rule: index 4 plus suffix 2 gives MapD4Period42.
        /// </summary>
        [RegisterMappingAttribute("Program.D4Period4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Period4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period42() { // Program.D4Period4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period4"), Parameter.DisplayFormat("_USER.Program.D4Period4")));
        }


        /// <summary>
        /// D4Start4 is the last entry of the D4 group, which also has eight methods.
        /// </summary>
        [RegisterMappingAttribute("Program.D4Start4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D4Start4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start42() { // Program.D4Start4
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start4"), Parameter.DisplayFormat("_USER.Program.D4Start4")));
        }


        /// <summary>
        /// The D5 group starts with Period1 and keeps the same helper, flag and dependency
        /// attributes as D1 to D4.
        /// </summary>
        [RegisterMappingAttribute("Program.D5Period1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D5Period1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Period12() { // Program.D5Period1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period1"), Parameter.DisplayFormat("_USER.Program.D5Period1")));
        }


        [RegisterMappingAttribute("Program.D5Start1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D5Start1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Start12() { // Program.D5Start1
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start1"), Parameter.DisplayFormat("_USER.Program.D5Start1")));
        }


        /// <summary>
        /// MapD5Period22 reads _USER.Program.D5Period2. Check any copy made from it for a stray
        /// digit in all four strings.
        /// </summary>
        [RegisterMappingAttribute("Program.D5Period2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D5Period2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Period22() { // Program.D5Period2
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period2"), Parameter.DisplayFormat("_USER.Program.D5Period2")));
        }


        [RegisterMappingAttribute("Program.D5Start2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D5Start2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Start22() { // Program.D5Start2
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start2"), Parameter.DisplayFormat("_USER.Program.D5Start2")));
        }


        /// <summary>
        /// D5Period3 is the final method in this region. Its register string, dependency key and
        /// both body keys all read D5Period3.
        /// </summary>
        [RegisterMappingAttribute("Program.D5Period3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Program.D5Period3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Period32() { // Program.D5Period3
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period3"), Parameter.DisplayFormat("_USER.Program.D5Period3")));
        }
        #endregion
    }
}
