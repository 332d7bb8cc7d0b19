using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;


namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {

        /// <summary>
        /// Register Program.P8Setpoint takes its value from _USER.Program.P8Setpoint. Every
        /// register name in this declaration is its parameter name without the _USER. prefix.
        /// </summary>
        [RegisterMapping("Program.P8Setpoint", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.P8Setpoint", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP8Setpoint2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8Setpoint"), Parameter.DisplayFormat("_USER.Program.P8Setpoint"))); }

        /// <summary>
        /// The parameter name appears three times: in the dependency attribute, in Parameter.Get
        /// and in Parameter.DisplayFormat. If one is renamed without the others, the declared
        /// dependency no longer matches what is read.
        /// </summary>
        [RegisterMapping("Program.P9FanMode", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.P9FanMode", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP9FanMode2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9FanMode"), Parameter.DisplayFormat("_USER.Program.P9FanMode"))); }

        [RegisterMapping("Program.P9Setpoint", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.P9Setpoint", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP9Setpoint2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9Setpoint"), Parameter.DisplayFormat("_USER.Program.P9Setpoint"))); }

        /// <summary>
        /// P9 and P10 each map a FanMode register and then a Setpoint register, in that order.
        /// </summary>
        [RegisterMapping("Program.P10FanMode", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.P10FanMode", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP10FanMode2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10FanMode"), Parameter.DisplayFormat("_USER.Program.P10FanMode"))); }

        /// <summary>
        /// The body adds no arithmetic of its own, so any scaling of the setpoint comes only from
        /// MapRegisterValueNumericDirect working with the display format.
        /// </summary>
        [RegisterMapping("Program.P10Setpoint", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.P10Setpoint", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP10Setpoint2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10Setpoint"), Parameter.DisplayFormat("_USER.Program.P10Setpoint"))); }

        /// <summary>
        /// The day schedule registers begin here. D1 to D4 each have Period1 to Period4 and Start1
        /// to Start4, with Period listed before Start for each slot number.
        /// </summary>
        [RegisterMapping("Program.D1Period1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Period1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period1"), Parameter.DisplayFormat("_USER.Program.D1Period1"))); }

        /// <summary>
        /// Start registers follow the same path as Period registers, and nothing here handles a
        /// start value any differently.
        /// </summary>
        [RegisterMapping("Program.D1Start1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Start1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start1"), Parameter.DisplayFormat("_USER.Program.D1Start1"))); }

        /// <summary>
        /// The names are built the same way throughout. Register Program.D1Period2 reads
        /// _USER.Program.D1Period2, and the method name adds a trailing 2, which gives
        /// MapD1Period22.
        /// </summary>
        [RegisterMapping("Program.D1Period2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Period2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period2"), Parameter.DisplayFormat("_USER.Program.D1Period2"))); }

        [RegisterMapping("Program.D1Start2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Start2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start2"), Parameter.DisplayFormat("_USER.Program.D1Start2"))); }

        /// <summary>
        /// MappingAttrFlags.IsParameter is set on every RegisterMapping in this declaration, and
        /// each one has a dependency on ItemProperty.Value.
        /// </summary>
        [RegisterMapping("Program.D1Period3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Period3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period3"), Parameter.DisplayFormat("_USER.Program.D1Period3"))); }

        /// <summary>
        /// The dependency lists ItemProperty.Value alone, while the body also reads the same
        /// parameter's display format through Parameter.DisplayFormat.
        /// </summary>
        [RegisterMapping("Program.D1Start3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Start3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start3"), Parameter.DisplayFormat("_USER.Program.D1Start3"))); }

        /// <summary>
        /// Slot 4 is the highest slot number used by any day block in this declaration.
        /// </summary>
        [RegisterMapping("Program.D1Period4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Period4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period4"), Parameter.DisplayFormat("_USER.Program.D1Period4"))); }

        /// <summary>
        /// This closes the D1 block. D2 repeats the same eight registers, with D2 in every name.
        /// </summary>
        [RegisterMapping("Program.D1Start4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D1Start4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD1Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start4"), Parameter.DisplayFormat("_USER.Program.D1Start4"))); }

        /// <summary>
        /// To map another slot, change the register string, the three parameter literals and the
        /// method name together, and keep each parameter literal equal to the register name with
        /// the _USER. prefix.
        /// </summary>
        [RegisterMapping("Program.D2Period1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Period1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period1"), Parameter.DisplayFormat("_USER.Program.D2Period1"))); }

        /// <summary>
        /// The method takes no arguments, so the register it serves is fixed by its attribute and
        /// string literals, not by a caller.
        /// </summary>
        [RegisterMapping("Program.D2Start1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Start1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start1"), Parameter.DisplayFormat("_USER.Program.D2Start1"))); }

        /// <summary>
        /// The method name joins day, field and slot, then the suffix 2: D2, Period, 2 and 2 give
        /// MapD2Period22.
        /// </summary>
        [RegisterMapping("Program.D2Period2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Period2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period2"), Parameter.DisplayFormat("_USER.Program.D2Period2"))); }

        /// <summary>
        /// Parameter.Get and Parameter.DisplayFormat are called separately with the same literal.
        /// Both must name one parameter for the format to belong to the value.
        /// </summary>
        [RegisterMapping("Program.D2Start2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Start2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start2"), Parameter.DisplayFormat("_USER.Program.D2Start2"))); }

        /// <summary>
        /// The method reads only its own parameter, and no method here checks a Period against its
        /// Start or against other slots.
        /// </summary>
        [RegisterMapping("Program.D2Period3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Period3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period3"), Parameter.DisplayFormat("_USER.Program.D2Period3"))); }

        [RegisterMapping("Program.D2Start3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Start3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start3"), Parameter.DisplayFormat("_USER.Program.D2Start3"))); }

        /// <summary>
        /// The whole method is a single return expression, the same shape as every other mapping in
        /// the class.
        /// </summary>
        [RegisterMapping("Program.D2Period4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Period4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period4"), Parameter.DisplayFormat("_USER.Program.D2Period4"))); }

        /// <summary>
        /// This ends D2. D3 follows with the same Period and Start slots, 1 to 4.
        /// </summary>
        [RegisterMapping("Program.D2Start4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D2Start4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD2Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start4"), Parameter.DisplayFormat("_USER.Program.D2Start4"))); }

        /// <summary>
        /// Register Program.D3Period1 and parameter _USER.Program.D3Period1 differ only by the
        /// _USER. prefix.
        /// </summary>
        [RegisterMapping("Program.D3Period1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Period1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period1"), Parameter.DisplayFormat("_USER.Program.D3Period1"))); }

        /// <summary>
        /// A typo in just one of the two body literals would pair this value with another
        /// parameter's display format.
        /// </summary>
        [RegisterMapping("Program.D3Start1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Start1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start1"), Parameter.DisplayFormat("_USER.Program.D3Start1"))); }

        /// <summary>
        /// This maps the D3 slot 2 period, with the same dependency and helper declarations as the
        /// other registers.
        /// </summary>
        [RegisterMapping("Program.D3Period2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Period2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period2"), Parameter.DisplayFormat("_USER.Program.D3Period2"))); }

        /// <summary>
        /// This maps the D3 slot 2 start. Its method name is MapD3Start22: day 3, Start, slot 2,
        /// then the suffix 2.
        /// </summary>
        [RegisterMapping("Program.D3Start2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Start2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start2"), Parameter.DisplayFormat("_USER.Program.D3Start2"))); }

        [RegisterMapping("Program.D3Period3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Period3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period3"), Parameter.DisplayFormat("_USER.Program.D3Period3"))); }

        /// <summary>
        /// This maps the D3 slot 3 start. The helper named in the attribute is the one the body
        /// calls.
        /// </summary>
        [RegisterMapping("Program.D3Start3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Start3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start3"), Parameter.DisplayFormat("_USER.Program.D3Start3"))); }

        /// <summary>
        /// This maps the D3 slot 4 period, the last Period slot for D3.
        /// </summary>
        [RegisterMapping("Program.D3Period4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Period4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period4"), Parameter.DisplayFormat("_USER.Program.D3Period4"))); }

        /// <summary>
        /// This ends D3, whose block closes on Start4 like D1 and D2.
        /// </summary>
        [RegisterMapping("Program.D3Start4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D3Start4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD3Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start4"), Parameter.DisplayFormat("_USER.Program.D3Start4"))); }

        /// <summary>
        /// D4 begins with the same slot pattern, reading _USER.Program.D4Period1.
        /// </summary>
        [RegisterMapping("Program.D4Period1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Period1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period1"), Parameter.DisplayFormat("_USER.Program.D4Period1"))); }

        [RegisterMapping("Program.D4Start1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Start1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start1"), Parameter.DisplayFormat("_USER.Program.D4Start1"))); }

        /// <summary>
        /// This maps the D4 slot 2 period. The register and parameter names must be kept in step
        /// when renaming.
        /// </summary>
        [RegisterMapping("Program.D4Period2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Period2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period2"), Parameter.DisplayFormat("_USER.Program.D4Period2"))); }

        /// <summary>
        /// This maps the D4 slot 2 start, with the value dependency declared on
        /// _USER.Program.D4Start2.
        /// </summary>
        [RegisterMapping("Program.D4Start2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Start2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start2"), Parameter.DisplayFormat("_USER.Program.D4Start2"))); }

        /// <summary>
        /// This maps the D4 slot 3 period through MapRegisterValueNumericDirect with its display
        /// format.
        /// </summary>
        [RegisterMapping("Program.D4Period3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Period3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period3"), Parameter.DisplayFormat("_USER.Program.D4Period3"))); }

        /// <summary>
        /// This maps the D4 slot 3 start. Nothing here compares it with the slot 3 period.
        /// </summary>
        [RegisterMapping("Program.D4Start3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Start3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start3"), Parameter.DisplayFormat("_USER.Program.D4Start3"))); }

        /// <summary>
        /// This maps the D4 slot 4 period, using the same single-expression body as the rest.
        /// </summary>
        [RegisterMapping("Program.D4Period4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Period4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period4"), Parameter.DisplayFormat("_USER.Program.D4Period4"))); }

        /// <summary>
        /// This ends D4 with slot 4 start, the last day block that reaches Start4.
        /// </summary>
        [RegisterMapping("Program.D4Start4", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D4Start4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD4Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start4"), Parameter.DisplayFormat("_USER.Program.D4Start4"))); }

        /// <summary>
        /// D5 begins here, reading _USER.Program.D5Period1 along the same path.
        /// </summary>
        [RegisterMapping("Program.D5Period1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D5Period1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD5Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period1"), Parameter.DisplayFormat("_USER.Program.D5Period1"))); }

        /// <summary>
        /// This maps the D5 slot 1 start. The suffix 2 gives the method name MapD5Start12.
        /// </summary>
        [RegisterMapping("Program.D5Start1", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D5Start1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD5Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start1"), Parameter.DisplayFormat("_USER.Program.D5Start1"))); }

        [RegisterMapping("Program.D5Period2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D5Period2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD5Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period2"), Parameter.DisplayFormat("_USER.Program.D5Period2"))); }

        /// <summary>
        /// This maps the D5 slot 2 start, the last Start register mapped for D5 in this
        /// declaration.
        /// </summary>
        [RegisterMapping("Program.D5Start2", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D5Start2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD5Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start2"), Parameter.DisplayFormat("_USER.Program.D5Start2"))); }

        /// <summary>
        /// This is the final mapping. Along with the others, D5 is mapped here for Period1 to
        /// Period3 and for Start1 to Start2.
        /// </summary>
        [RegisterMapping("Program.D5Period3", MappingAttrFlags.IsParameter)]
        [MappingParameterDependency("_USER.Program.D5Period3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapD5Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period3"), Parameter.DisplayFormat("_USER.Program.D5Period3"))); }
   }
}
