using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
    public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// Each method carries three attributes: the parameter key it reads with
        /// ItemProperty.Reading, the helper it calls, and the register name it produces. In every
        /// method here the register name is the parameter key with its _USER. or _USER_OVERVIEW.
        /// prefix removed, so _USER.VariPack.2012 becomes VariPack.2012.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2012", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2012", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2012()
        {
            // The key string appears twice in the body, once for Get and once for DisplayFormat,
            // and both copies match the dependency attribute above, so all three copies have to
            // change together if the parameter is renamed.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2012"), this.Parameter.DisplayFormat("_USER.VariPack.2012")));
        }

        /// <summary>
        /// Same shape as MapUserVariPack2012. The numeric methods in this file differ from each
        /// other only in the method name, the parameter key and the register name.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2013", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2013", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2013()
        {
            // The raw value from Get comes first and the display format second, and every numeric
            // method here passes them in that order.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2013"), this.Parameter.DisplayFormat("_USER.VariPack.2013")));
        }

        /// <summary>
        /// The register numbers in this group are not contiguous: 2014 is followed by 2016, 2018,
        /// 2026 and 2027. Each of these numbers has its own full method with all three attributes
        /// rather than a shared range.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2014", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2014", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2014()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2014"), this.Parameter.DisplayFormat("_USER.VariPack.2014")));
        }

        /// <summary>
        /// The dependency attribute names _USER.VariPack.2016 with ItemProperty.Reading, the same
        /// property value that every method in this file uses.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2016", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2016", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2016()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2016"), this.Parameter.DisplayFormat("_USER.VariPack.2016")));
        }

        /// <summary>
        /// The attribute strings are plain literals with no shared constant. A mistyped character
        /// in one of them is not caught at compile time, and the method would then declare or read
        /// a different name.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2018", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2018", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2018()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2018"), this.Parameter.DisplayFormat("_USER.VariPack.2018")));
        }

        /// <summary>
        /// Registers 2026 and 2027 are adjacent numbers under the _USER prefix, and both are
        /// numeric.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2026", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2026", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2026()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2026"), this.Parameter.DisplayFormat("_USER.VariPack.2026")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.2027", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2027", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2027()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2027"), this.Parameter.DisplayFormat("_USER.VariPack.2027")));
        }

        /// <summary>
        /// This method reads _USER.VariPack.2090 and declares register VariPack.2090.
        /// MapUserOverviewVariPack2090 further down declares the same register name but reads
        /// _USER_OVERVIEW.VariPack.2090, so the two differ by method name and parameter key, not by
        /// register name.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2090", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2090", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2090()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2090"), this.Parameter.DisplayFormat("_USER.VariPack.2090")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.2093", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2093", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2093()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2093"), this.Parameter.DisplayFormat("_USER.VariPack.2093")));
        }

        /// <summary>
        /// This is the first text register. Unlike the numeric methods, it reads the value with
        /// GetAsString, fetches no display format, calls MapRegisterValueTextDirect and returns a
        /// string through ToStr. The helper dependency attribute names the text helper to match.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2110", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [RegisterMappingAttribute("VariPack.2110", MappingAttrFlags.OptMask1)]
        public string MapUserVariPack2110Text()
        {
            // The text helper takes a single argument, so no display format reaches it; only the
            // string form of the parameter is passed on.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.VariPack.2110")));
        }

        /// <summary>
        /// This method returns to the numeric pattern. In this file a double return type always
        /// goes with MapRegisterValueNumericDirect, and a string return type always goes with
        /// MapRegisterValueTextDirect.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2122", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2122", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2122()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2122"), this.Parameter.DisplayFormat("_USER.VariPack.2122")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.2133", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2133", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2133()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2133"), this.Parameter.DisplayFormat("_USER.VariPack.2133")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.2138", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2138", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2138()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2138"), this.Parameter.DisplayFormat("_USER.VariPack.2138")));
        }

        /// <summary>
        /// This is the last numeric register in the 2000 series before the two text registers that
        /// use named keys.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.2140", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2140", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack2140()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2140"), this.Parameter.DisplayFormat("_USER.VariPack.2140")));
        }

        /// <summary>
        /// The key need not end in a number: this text register uses the segment Rfrgrnt.Name. The
        /// register name is still the key without _USER., which gives VariPack.Rfrgrnt.Name.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.Rfrgrnt.Name", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [RegisterMappingAttribute("VariPack.Rfrgrnt.Name", MappingAttrFlags.OptMask1)]
        public string MapUserVariPackRfrgrntNameText()
        {
            // As with the other text methods, the result is whatever ToStr makes of the helper's
            // return value.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.VariPack.Rfrgrnt.Name")));
        }

        /// <summary>
        /// The method name ends in 296, but its attributes and body all use
        /// _USER.VariPack.0123456789ABCDEFGHIJK and VariPack.0123456789ABCDEFGHIJK, and none of
        /// those strings contains 296.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.0123456789ABCDEFGHIJK", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [RegisterMappingAttribute("VariPack.0123456789ABCDEFGHIJK", MappingAttrFlags.OptMask1)]
        public string MapUserVariPack296Text()
        {
            // The key passed to GetAsString is identical to the one in the dependency attribute,
            // as in the other text methods.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.VariPack.0123456789ABCDEFGHIJK")));
        }

        /// <summary>
        /// The _USER_OVERVIEW methods follow the numeric pattern but read keys with the
        /// _USER_OVERVIEW. prefix. Removing that prefix gives the register name, so
        /// _USER_OVERVIEW.VariPack.380 maps to VariPack.380.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.380", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.380", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack380()
        {
            // Get and DisplayFormat both receive the _USER_OVERVIEW key, so the value and its
            // format come from the same overview parameter.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.380"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.380")));
        }

        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.395", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.395", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack395()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.395"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.395")));
        }

        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.402", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.402", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack402()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.402"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.402")));
        }

        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.408", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.408", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack408()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.408"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.408")));
        }

        /// <summary>
        /// The overview register numbers jump from 408 to 1920, and each listed number still gets
        /// its own method.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.1920", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.1920", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack1920()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.1920"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.1920")));
        }

        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.1926", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.1926", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack1926()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.1926"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.1926")));
        }

        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.1927", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.1927", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack1927()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.1927"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.1927")));
        }

        /// <summary>
        /// This method pairs with MapUserVariPack2090 above: it has the same register name,
        /// VariPack.2090, but a different parameter prefix.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.2090", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.2090", MappingAttrFlags.OptMask1)]
        public double MapUserOverviewVariPack2090()
        {
            // The only difference from MapUserVariPack2090's body is the _USER_OVERVIEW. prefix on
            // both key literals.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER_OVERVIEW.VariPack.2090"), this.Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.2090")));
        }

        /// <summary>
        /// From here the methods return to the _USER prefix. Register 696 stands alone, and 763
        /// through 780 form an unbroken run with one method per number.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.696", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.696", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack696()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.696"), this.Parameter.DisplayFormat("_USER.VariPack.696")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.763", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.763", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack763()
        {
            // Each method reads its parameter on every call and keeps nothing, so repeated calls
            // reflect whatever the Parameter object holds at that moment.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.763"), this.Parameter.DisplayFormat("_USER.VariPack.763")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.764", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.764", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack764()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.764"), this.Parameter.DisplayFormat("_USER.VariPack.764")));
        }

        /// <summary>
        /// The method name suffix, the key suffix and the register suffix are all 765, which is the
        /// convention throughout this run.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.765", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.765", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack765()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.765"), this.Parameter.DisplayFormat("_USER.VariPack.765")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.766", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.766", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack766()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.766"), this.Parameter.DisplayFormat("_USER.VariPack.766")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.767", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.767", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack767()
        {
            // Each method is public and takes no arguments. All of its input comes from the
            // inherited Parameter object through the key literal.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.767"), this.Parameter.DisplayFormat("_USER.VariPack.767")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.768", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.768", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack768()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.768"), this.Parameter.DisplayFormat("_USER.VariPack.768")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.769", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.769", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack769()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.769"), this.Parameter.DisplayFormat("_USER.VariPack.769")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.770", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.770", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack770()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.770"), this.Parameter.DisplayFormat("_USER.VariPack.770")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.771", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.771", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack771()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.771"), this.Parameter.DisplayFormat("_USER.VariPack.771")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.772", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.772", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack772()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.772"), this.Parameter.DisplayFormat("_USER.VariPack.772")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.773", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.773", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack773()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.773"), this.Parameter.DisplayFormat("_USER.VariPack.773")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.774", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.774", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack774()
        {
            // A neighbouring register such as 781 would take this exact form: three attributes
            // with matching strings and one return line that uses _USER.VariPack.781 twice.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.774"), this.Parameter.DisplayFormat("_USER.VariPack.774")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.775", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.775", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack775()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.775"), this.Parameter.DisplayFormat("_USER.VariPack.775")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.776", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.776", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack776()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.776"), this.Parameter.DisplayFormat("_USER.VariPack.776")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.777", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.777", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack777()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.777"), this.Parameter.DisplayFormat("_USER.VariPack.777")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.778", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.778", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack778()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.778"), this.Parameter.DisplayFormat("_USER.VariPack.778")));
        }

        [MappingParameterDependencyAttribute("_USER.VariPack.779", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.779", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack779()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.779"), this.Parameter.DisplayFormat("_USER.VariPack.779")));
        }

        /// <summary>
        /// This is the last method in the partial class. Like the rest, its dependency, helper and
        /// register attribute strings agree with the key used in its body.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.VariPack.780", ItemProperty.Reading)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("VariPack.780", MappingAttrFlags.OptMask1)]
        public double MapUserVariPack780()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.780"), this.Parameter.DisplayFormat("_USER.VariPack.780")));
        }
    }
}
