// ReSharper disable InconsistentNaming
// ReSharper disable StringLiteralTypo
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using System;

    using Ixnemex.Core.Mapping;
    using Ixnemex.DataFoundation;
    using Ixnemex.Shared.TORDALIO;

    using ExcludeFromCodeCoverageAttribute = System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Mapping.Mapping;
    #region Mapping calculations

    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : Ixnemex.ZALMEFEN.LHV5E7E.ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Binds register Program.D1Period3 to the user parameter of the same path under the _USER
        /// prefix. The three attributes name the register, the single parameter key the body reads
        /// and the single helper it calls, so the key string must match in the attribute and in
        /// both calls below.
        /// </summary>
        [RegisterMapping("Program.D1Period3")]
        [MappingParameterDependency(@"_USER.Program.D1Period3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD1Period32()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D1Period3"), Parameter.DisplayFormat(@"_USER.Program.D1Period3")));
        }
        
        /// <summary>
        /// D1Start3 is the partner of D1Period3 above. The methods run through groups D1 to D6,
        /// each with numbered Period and Start registers, and every one is mapped the same direct
        /// numeric way.
        /// </summary>
        [RegisterMapping("Program.D1Start3")]
        [MappingParameterDependency(@"_USER.Program.D1Start3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD1Start32()
        {
            // No scaling, clamping or range check happens here. Any use of the display format to
            // interpret the value is left entirely to MapRegisterValueNumericDirect.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D1Start3"), Parameter.DisplayFormat(@"_USER.Program.D1Start3")));
        }
        
        /// <summary>
        /// The register bound is the string in RegisterMapping, not anything read from the method
        /// name. MapD1Period42 serves Program.D1Period4, and renaming the method must leave that
        /// attribute string intact.
        /// </summary>
        [RegisterMapping("Program.D1Period4")]
        [MappingParameterDependency(@"_USER.Program.D1Period4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD1Period42()
        {
            // The method takes no arguments and keeps no state of its own. Its result depends only
            // on what Parameter holds for this key when it is called, and nothing is cached, so
            // each call reads the value again.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D1Period4"), Parameter.DisplayFormat(@"_USER.Program.D1Period4")));
        }
        
        /// <summary>
        /// Worked example of the naming rule: register Program.D1Start4 becomes parameter key
        /// _USER.Program.D1Start4 by putting _USER. in front of the register name. That key appears
        /// three times in this block.
        /// </summary>
        [RegisterMapping("Program.D1Start4")]
        [MappingParameterDependency(@"_USER.Program.D1Start4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD1Start42()
        {
            // Because Parameter.Get and Parameter.DisplayFormat are given the same literal, a typo
            // in only one of them would pair a value with another parameter's format without any
            // compile error.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D1Start4"), Parameter.DisplayFormat(@"_USER.Program.D1Start4")));
        }
        
        /// <summary>
        /// Group D2 starts here with index 1. Its block has the same shape as every D1 block,
        /// differing only in the five occurrences of the register path.
        /// </summary>
        [RegisterMapping("Program.D2Period1")]
        [MappingParameterDependency(@"_USER.Program.D2Period1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Period12()
        {
            // Verbatim strings are used for the keys, but they contain no backslashes or quotes,
            // so they read the same as ordinary literals.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Period1"), Parameter.DisplayFormat(@"_USER.Program.D2Period1")));
        }
        
        /// <summary>
        /// D2Start1 is mapped independently of D2Period1. No mapper in this class reads another
        /// register's value, so they can be evaluated in any order.
        /// </summary>
        [RegisterMapping("Program.D2Start1")]
        [MappingParameterDependency(@"_USER.Program.D2Start1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Start12()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Start1"), Parameter.DisplayFormat(@"_USER.Program.D2Start1")));
        }
        
        /// <summary>
        /// D2Period2 follows the same pattern. To add a register of this kind, copy a block and
        /// change the RegisterMapping name, the dependency key and both key arguments together.
        /// </summary>
        [RegisterMapping("Program.D2Period2")]
        [MappingParameterDependency(@"_USER.Program.D2Period2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Period22()
        {
            // The display format is fetched on every call, alongside the value, so a change to
            // either one is picked up the next time this mapper runs.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Period2"), Parameter.DisplayFormat(@"_USER.Program.D2Period2")));
        }
        
        /// <summary>
        /// The MappingHelperMethodDependency string names MapRegisterValueNumericDirect by text. If
        /// that helper were renamed, the call would fail to compile but this attribute string would
        /// not.
        /// </summary>
        [RegisterMapping("Program.D2Start2")]
        [MappingParameterDependency(@"_USER.Program.D2Start2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Start22()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Start2"), Parameter.DisplayFormat(@"_USER.Program.D2Start2")));
        }
        
        /// <summary>
        /// D2Period3 keeps the method name suffix 2 that every method from MapD1Period32 through
        /// MapD3Start12 carries. From MapD3Period2 onward, the names end in the register index
        /// alone.
        /// </summary>
        [RegisterMapping("Program.D2Period3")]
        [MappingParameterDependency(@"_USER.Program.D2Period3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Period32()
        {
            // Apart from the key string, this body is identical to the others. Register-specific
            // behaviour can only come from what the parameter and its format hold.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Period3"), Parameter.DisplayFormat(@"_USER.Program.D2Period3")));
        }
        
        /// <summary>
        /// D2Start3 is listed directly after D2Period3, keeping the Period-then-Start order used
        /// throughout the class.
        /// </summary>
        [RegisterMapping("Program.D2Start3")]
        [MappingParameterDependency(@"_USER.Program.D2Start3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Start32()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Start3"), Parameter.DisplayFormat(@"_USER.Program.D2Start3")));
        }
        
        /// <summary>
        /// D2Period4 is the last Period register of group D2 in this class, and D2Start4 follows it
        /// as the group's last Start register.
        /// </summary>
        [RegisterMapping("Program.D2Period4")]
        [MappingParameterDependency(@"_USER.Program.D2Period4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Period42()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Period4"), Parameter.DisplayFormat(@"_USER.Program.D2Period4")));
        }
        
        /// <summary>
        /// Program.D2Start4 closes group D2. Like every block here, it depends on exactly one
        /// parameter and one helper, as its attributes state.
        /// </summary>
        [RegisterMapping("Program.D2Start4")]
        [MappingParameterDependency(@"_USER.Program.D2Start4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD2Start42()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D2Start4"), Parameter.DisplayFormat(@"_USER.Program.D2Start4")));
        }
        
        /// <summary>
        /// Group D3 begins. Its first two mappers are named MapD3Period12 and MapD3Start12, while
        /// the rest of the group drops the extra 2. Callers that go by RegisterMapping see no
        /// difference.
        /// </summary>
        [RegisterMapping("Program.D3Period1")]
        [MappingParameterDependency(@"_USER.Program.D3Period1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Period12()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Period1"), Parameter.DisplayFormat(@"_USER.Program.D3Period1")));
        }
        
        /// <summary>
        /// The register name and the parameter key differ only by the _USER. prefix. For D3Start1,
        /// Program.D3Start1 maps to _USER.Program.D3Start1.
        /// </summary>
        [RegisterMapping("Program.D3Start1")]
        [MappingParameterDependency(@"_USER.Program.D3Start1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Start12()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Start1"), Parameter.DisplayFormat(@"_USER.Program.D3Start1")));
        }
        
        /// <summary>
        /// From this block on, method names are the register name with a Map prefix, such as
        /// MapD3Period2 for Program.D3Period2. Two methods in this class are never given the same
        /// name.
        /// </summary>
        [RegisterMapping("Program.D3Period2")]
        [MappingParameterDependency(@"_USER.Program.D3Period2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Period2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Period2"), Parameter.DisplayFormat(@"_USER.Program.D3Period2")));
        }
        
        /// <summary>
        /// D3Start2 reads only its own key. Like every mapper here it reads no other parameter and
        /// calls no other mapper, so it can be evaluated on its own.
        /// </summary>
        [RegisterMapping("Program.D3Start2")]
        [MappingParameterDependency(@"_USER.Program.D3Start2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Start2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Start2"), Parameter.DisplayFormat(@"_USER.Program.D3Start2")));
        }
        
        /// <summary>
        /// D3Period3 has the same three attributes in the same order as every other block, so code
        /// that reads these declarations finds a uniform set on each method.
        /// </summary>
        [RegisterMapping("Program.D3Period3")]
        [MappingParameterDependency(@"_USER.Program.D3Period3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Period3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Period3"), Parameter.DisplayFormat(@"_USER.Program.D3Period3")));
        }
        
        /// <summary>
        /// D3Start3 is a straight pass-through of the stored number, with conversion to Double as
        /// the only step.
        /// </summary>
        [RegisterMapping("Program.D3Start3")]
        [MappingParameterDependency(@"_USER.Program.D3Start3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Start3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Start3"), Parameter.DisplayFormat(@"_USER.Program.D3Start3")));
        }
        
        /// <summary>
        /// D3Period4 and D3Start4 complete group D3 with the same four Period and Start indices as
        /// D2.
        /// </summary>
        [RegisterMapping("Program.D3Period4")]
        [MappingParameterDependency(@"_USER.Program.D3Period4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Period4()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Period4"), Parameter.DisplayFormat(@"_USER.Program.D3Period4")));
        }
        
        [RegisterMapping("Program.D3Start4")]
        [MappingParameterDependency(@"_USER.Program.D3Start4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD3Start4()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D3Start4"), Parameter.DisplayFormat(@"_USER.Program.D3Start4")));
        }
        
        /// <summary>
        /// Group D4 follows the same layout: index 1 to 4, Period before Start, one register per
        /// method.
        /// </summary>
        [RegisterMapping("Program.D4Period1")]
        [MappingParameterDependency(@"_USER.Program.D4Period1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Period1()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Period1"), Parameter.DisplayFormat(@"_USER.Program.D4Period1")));
        }
        
        [RegisterMapping("Program.D4Start1")]
        [MappingParameterDependency(@"_USER.Program.D4Start1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Start1()
        {
            // Since the method only reads, calling it has no side effect within this class, and
            // repeated calls with unchanged parameters return the same number.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Start1"), Parameter.DisplayFormat(@"_USER.Program.D4Start1")));
        }
        
        /// <summary>
        /// D4Period2 ties register Program.D4Period2 to key _USER.Program.D4Period2, following the
        /// prefix rule shown for D3Start1.
        /// </summary>
        [RegisterMapping("Program.D4Period2")]
        [MappingParameterDependency(@"_USER.Program.D4Period2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Period2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Period2"), Parameter.DisplayFormat(@"_USER.Program.D4Period2")));
        }
        
        [RegisterMapping("Program.D4Start2")]
        [MappingParameterDependency(@"_USER.Program.D4Start2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Start2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Start2"), Parameter.DisplayFormat(@"_USER.Program.D4Start2")));
        }
        
        /// <summary>
        /// D4Period3 is mapped the same way as the D4Period1 and D4Period2 mappers above it.
        /// </summary>
        [RegisterMapping("Program.D4Period3")]
        [MappingParameterDependency(@"_USER.Program.D4Period3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Period3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Period3"), Parameter.DisplayFormat(@"_USER.Program.D4Period3")));
        }
        
        [RegisterMapping("Program.D4Start3")]
        [MappingParameterDependency(@"_USER.Program.D4Start3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Start3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Start3"), Parameter.DisplayFormat(@"_USER.Program.D4Start3")));
        }
        
        /// <summary>
        /// D4Period4 and D4Start4 close group D4.
        /// </summary>
        [RegisterMapping("Program.D4Period4")]
        [MappingParameterDependency(@"_USER.Program.D4Period4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Period4()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Period4"), Parameter.DisplayFormat(@"_USER.Program.D4Period4")));
        }
        
        [RegisterMapping("Program.D4Start4")]
        [MappingParameterDependency(@"_USER.Program.D4Start4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD4Start4()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D4Start4"), Parameter.DisplayFormat(@"_USER.Program.D4Start4")));
        }
        
        /// <summary>
        /// Group D5 starts. Its eight mappers, index 1 to 4 for Period and Start, repeat the D4
        /// layout exactly.
        /// </summary>
        [RegisterMapping("Program.D5Period1")]
        [MappingParameterDependency(@"_USER.Program.D5Period1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Period1()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Period1"), Parameter.DisplayFormat(@"_USER.Program.D5Period1")));
        }
        
        [RegisterMapping("Program.D5Start1")]
        [MappingParameterDependency(@"_USER.Program.D5Start1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Start1()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Start1"), Parameter.DisplayFormat(@"_USER.Program.D5Start1")));
        }
        
        /// <summary>
        /// D5Period2 uses the same helper as every mapper in the class. A change to
        /// MapRegisterValueNumericDirect therefore affects all of these registers at once.
        /// </summary>
        [RegisterMapping("Program.D5Period2")]
        [MappingParameterDependency(@"_USER.Program.D5Period2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Period2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Period2"), Parameter.DisplayFormat(@"_USER.Program.D5Period2")));
        }
        
        [RegisterMapping("Program.D5Start2")]
        [MappingParameterDependency(@"_USER.Program.D5Start2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Start2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Start2"), Parameter.DisplayFormat(@"_USER.Program.D5Start2")));
        }
        
        /// <summary>
        /// D5Period3 and D5Start3 form the third pair of group D5.
        /// </summary>
        [RegisterMapping("Program.D5Period3")]
        [MappingParameterDependency(@"_USER.Program.D5Period3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Period3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Period3"), Parameter.DisplayFormat(@"_USER.Program.D5Period3")));
        }
        
        [RegisterMapping("Program.D5Start3")]
        [MappingParameterDependency(@"_USER.Program.D5Start3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Start3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Start3"), Parameter.DisplayFormat(@"_USER.Program.D5Start3")));
        }
        
        /// <summary>
        /// D5Period4 is the last Period register in group D5.
        /// </summary>
        [RegisterMapping("Program.D5Period4")]
        [MappingParameterDependency(@"_USER.Program.D5Period4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Period4()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Period4"), Parameter.DisplayFormat(@"_USER.Program.D5Period4")));
        }
        
        /// <summary>
        /// D5Start4 ends group D5. Any new D5 register would need its own block with a unique
        /// method name and RegisterMapping string.
        /// </summary>
        [RegisterMapping("Program.D5Start4")]
        [MappingParameterDependency(@"_USER.Program.D5Start4")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD5Start4()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D5Start4"), Parameter.DisplayFormat(@"_USER.Program.D5Start4")));
        }
        
        /// <summary>
        /// Group D6 begins with index 1, mapped the same direct numeric way.
        /// </summary>
        [RegisterMapping("Program.D6Period1")]
        [MappingParameterDependency(@"_USER.Program.D6Period1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD6Period1()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D6Period1"), Parameter.DisplayFormat(@"_USER.Program.D6Period1")));
        }
        
        [RegisterMapping("Program.D6Start1")]
        [MappingParameterDependency(@"_USER.Program.D6Start1")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD6Start1()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D6Start1"), Parameter.DisplayFormat(@"_USER.Program.D6Start1")));
        }
        
        /// <summary>
        /// D6Period2 reads only _USER.Program.D6Period2 and its display format.
        /// </summary>
        [RegisterMapping("Program.D6Period2")]
        [MappingParameterDependency(@"_USER.Program.D6Period2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD6Period2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D6Period2"), Parameter.DisplayFormat(@"_USER.Program.D6Period2")));
        }
        
        [RegisterMapping("Program.D6Start2")]
        [MappingParameterDependency(@"_USER.Program.D6Start2")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD6Start2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D6Start2"), Parameter.DisplayFormat(@"_USER.Program.D6Start2")));
        }
        
        /// <summary>
        /// The class ends with D6Period3 and D6Start3, the last pair mapped here before the region
        /// closes.
        /// </summary>
        [RegisterMapping("Program.D6Period3")]
        [MappingParameterDependency(@"_USER.Program.D6Period3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD6Period3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D6Period3"), Parameter.DisplayFormat(@"_USER.Program.D6Period3")));
        }
        
        [RegisterMapping("Program.D6Start3")]
        [MappingParameterDependency(@"_USER.Program.D6Start3")]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapD6Start3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get(@"_USER.Program.D6Start3"), Parameter.DisplayFormat(@"_USER.Program.D6Start3")));
        }
    }
    #endregion
}
