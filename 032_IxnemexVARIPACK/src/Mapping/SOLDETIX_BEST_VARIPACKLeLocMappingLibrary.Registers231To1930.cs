#region using

#pragma warning disable


// using Ixnemex.Alarms.Alarming;
// using Ixnemex.Core.Logging.Events;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using Ixnemex.Core;
// using Ixnemex.Core.IO;
// using Ixnemex.Core.Parameter;
using Ixnemex.Core.Mapping;
// using Ixnemex.Mapping.Type;
// using Ixnemex.Device.Base;
// using Ixnemex.Datalog.Events;
// using Ixnemex.Datalog.Mapping;
// using Ixnemex.Datalog.Mapping.Type;
// using Ixnemex.DataFoundation.Database;
using Ixnemex.Datalog;
using Ixnemex.Common;

#pragma warning restore

#endregion
namespace Ixnemex.VARIPACK.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// The three attributes must agree with the body. The parameter dependency names the same
        /// key "_USER.VariPack.231" that the body reads, the helper dependency names the helper the
        /// body calls, and the register name is that key without its "_USER." prefix. Changing one
        /// without the others leaves the declared dependencies out of step with what the method
        /// actually reads.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.231", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.231", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack231()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.231"), Parameter.DisplayFormat("_USER.VariPack.231")));
        }
        /// <summary>
        /// Register 232 follows the 231 pattern: key "_USER.VariPack.232", register "VariPack.232",
        /// numeric helper.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.232", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.232", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack232()
        {
            // Both Parameter calls use the identical literal, so a typo in one would pair this
            // value with another parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.232"), Parameter.DisplayFormat("_USER.VariPack.232")));
        }
        /// <summary>
        /// For 233 the number appears five times: in both attribute strings, the method name and
        /// both body literals. All five must change together.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.233", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.233", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack233()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.233"), Parameter.DisplayFormat("_USER.VariPack.233")));
        }
        /// <summary>
        /// The numbering jumps from 233 to 380. Register numbers act only as keys and are never
        /// used in arithmetic, so methods need not be contiguous.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.380", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.380", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack380()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.380"), Parameter.DisplayFormat("_USER.VariPack.380")));
        }
        /// <summary>
        /// Key "_USER.VariPack.383" maps to register "VariPack.383"; only ItemProperty.Value is
        /// declared as a dependency, as in every method here.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.383", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.383", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack383()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.383"), Parameter.DisplayFormat("_USER.VariPack.383")));
        }
        /// <summary>
        /// Register 392 opens a run (392, 393, 395, 396) whose numbers are not consecutive; each
        /// still gets its own method.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.392", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.392", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack392()
        {
            // The display format is fetched on every call, together with the value, rather than
            // stored in a field.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.392"), Parameter.DisplayFormat("_USER.VariPack.392")));
        }
        /// <summary>
        /// Register 393 uses the same numeric helper and flag as its neighbours.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.393", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.393", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack393()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.393"), Parameter.DisplayFormat("_USER.VariPack.393")));
        }
        /// <summary>
        /// Key "_USER.VariPack.395" pairs with register "VariPack.395"; nothing links it to 393 or
        /// 396 beyond sharing this class.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.395", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.395", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack395()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.395"), Parameter.DisplayFormat("_USER.VariPack.395")));
        }
        /// <summary>
        /// Register 396 ends the 392 to 396 run.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.396", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.396", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack396()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.396"), Parameter.DisplayFormat("_USER.VariPack.396")));
        }
        /// <summary>
        /// Register 401 starts the 401 to 408 block, which has 7 methods because 403 has none.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.401", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.401", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack401()
        {
            // The numeric helper receives the raw parameter value first and its display format
            // second, and the same order holds in every numeric read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.401"), Parameter.DisplayFormat("_USER.VariPack.401")));
        }
        /// <summary>
        /// Key "_USER.VariPack.402" maps to register "VariPack.402".
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.402", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.402", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack402()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.402"), Parameter.DisplayFormat("_USER.VariPack.402")));
        }
        /// <summary>
        /// Register 404 follows 402 directly, so a lookup for "VariPack.403" finds no method here.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.404", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.404", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack404()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.404"), Parameter.DisplayFormat("_USER.VariPack.404")));
        }
        /// <summary>
        /// Register 405 is numeric, with the same three attributes as its neighbours.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.405", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.405", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack405()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.405"), Parameter.DisplayFormat("_USER.VariPack.405")));
        }
        /// <summary>
        /// Register 406: value and format are both read from "_USER.VariPack.406".
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.406", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.406", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack406()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.406"), Parameter.DisplayFormat("_USER.VariPack.406")));
        }
        /// <summary>
        /// Register 407: numeric read, RegisterChangeOccurred flag.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.407", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.407", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack407()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.407"), Parameter.DisplayFormat("_USER.VariPack.407")));
        }
        /// <summary>
        /// Register 408 closes the 401 to 408 block.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.408", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.408", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack408()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.408"), Parameter.DisplayFormat("_USER.VariPack.408")));
        }
        /// <summary>
        /// Register 543 stands alone between 408 and 919.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.543", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.543", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack543()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.543"), Parameter.DisplayFormat("_USER.VariPack.543")));
        }
        /// <summary>
        /// Register 919 is numeric, but its neighbour 920 is text, so nearby register numbers do
        /// not imply the same value type.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.919", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.919", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack919()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.919"), Parameter.DisplayFormat("_USER.VariPack.919")));
        }
        /// <summary>
        /// This is a text read. The helper dependency switches to MapRegisterValueTextDirect,
        /// matching the helper called in the body, and the method returns string instead of double.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.920", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VariPack.920", MappingAttrFlags.RegisterChangeOccurred)]
        public string ReadVariPack920Text()
        {
            // GetAsString replaces Get, and no display format is passed, unlike in the numeric
            // reads. ToStr converts the helper's result to the string return type. The method name
            // has a Text suffix, while the register name stays "VariPack.920".
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VariPack.920")));
        }
        /// <summary>
        /// Register 926 returns to the numeric pattern and opens the 926 to 930 run.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.926", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.926", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack926()
        {
            // Same three-step numeric chain, keyed on "_USER.VariPack.926".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.926"), Parameter.DisplayFormat("_USER.VariPack.926")));
        }
        /// <summary>
        /// Register 927 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.927", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.927", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack927()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.927"), Parameter.DisplayFormat("_USER.VariPack.927")));
        }
        /// <summary>
        /// Register 928 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.928", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.928", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack928()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.928"), Parameter.DisplayFormat("_USER.VariPack.928")));
        }
        /// <summary>
        /// Register 929 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.929", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.929", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack929()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.929"), Parameter.DisplayFormat("_USER.VariPack.929")));
        }
        /// <summary>
        /// Register 930 ends the 926 to 930 run.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.930", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.930", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack930()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.930"), Parameter.DisplayFormat("_USER.VariPack.930")));
        }
        /// <summary>
        /// Register 933 opens the 933 to 935 run, after a gap of two numbers.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.933", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.933", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack933()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.933"), Parameter.DisplayFormat("_USER.VariPack.933")));
        }
        /// <summary>
        /// Register 934 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.934", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.934", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack934()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.934"), Parameter.DisplayFormat("_USER.VariPack.934")));
        }
        /// <summary>
        /// Register 935 ends its run.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.935", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.935", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack935()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.935"), Parameter.DisplayFormat("_USER.VariPack.935")));
        }
        /// <summary>
        /// Register 940 opens the 940 to 942 run.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.940", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.940", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack940()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.940"), Parameter.DisplayFormat("_USER.VariPack.940")));
        }
        /// <summary>
        /// Register 941 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.941", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.941", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack941()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.941"), Parameter.DisplayFormat("_USER.VariPack.941")));
        }
        /// <summary>
        /// Register 942 ends its run.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.942", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.942", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack942()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.942"), Parameter.DisplayFormat("_USER.VariPack.942")));
        }
        /// <summary>
        /// Register 1005 is the first four-digit key. The attribute strings and the method name
        /// simply grow to "VariPack.1005" and ReadVariPack1005, with no padding.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1005", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1005", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1005()
        {
            // The key in both Parameter calls must stay exactly "_USER.VariPack.1005", including
            // the prefix.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1005"), Parameter.DisplayFormat("_USER.VariPack.1005")));
        }
        /// <summary>
        /// Register 1033 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1033", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1033", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1033()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1033"), Parameter.DisplayFormat("_USER.VariPack.1033")));
        }
        /// <summary>
        /// This is the second text read: it has the same helper dependency, GetAsString and ToStr
        /// chain as 920.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1061", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VariPack.1061", MappingAttrFlags.RegisterChangeOccurred)]
        public string ReadVariPack1061Text()
        {
            // As with 920, no display format is involved, so any formatting of this value depends
            // only on what the text helper does with the string.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VariPack.1061")));
        }
        /// <summary>
        /// Register 1241 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1241", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1241", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1241()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1241"), Parameter.DisplayFormat("_USER.VariPack.1241")));
        }
        /// <summary>
        /// Register 1252 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1252", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1252", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1252()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1252"), Parameter.DisplayFormat("_USER.VariPack.1252")));
        }
        /// <summary>
        /// This is the third and last text read in this part of the class.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1258", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VariPack.1258", MappingAttrFlags.RegisterChangeOccurred)]
        public string ReadVariPack1258Text()
        {
            // Key "_USER.VariPack.1258" is read as a string and returned through ToStr.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VariPack.1258")));
        }
        /// <summary>
        /// Register 1406 opens the 1406 and 1407 pair.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1406", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1406", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1406()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1406"), Parameter.DisplayFormat("_USER.VariPack.1406")));
        }
        /// <summary>
        /// Register 1407 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1407", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1407", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1407()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1407"), Parameter.DisplayFormat("_USER.VariPack.1407")));
        }
        /// <summary>
        /// Register 1919 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1919", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1919", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1919()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1919"), Parameter.DisplayFormat("_USER.VariPack.1919")));
        }
        /// <summary>
        /// Register 1926 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1926", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1926", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1926()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1926"), Parameter.DisplayFormat("_USER.VariPack.1926")));
        }
        /// <summary>
        /// Register 1927 is numeric; 1928 has no method here.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1927", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1927", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1927()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1927"), Parameter.DisplayFormat("_USER.VariPack.1927")));
        }
        /// <summary>
        /// Register 1929 is numeric.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1929", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1929", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1929()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1929"), Parameter.DisplayFormat("_USER.VariPack.1929")));
        }
        /// <summary>
        /// Register 1930 is the highest key in this part of the class. It is a numeric read with
        /// the same attributes and flag as the others.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1930", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1930", MappingAttrFlags.RegisterChangeOccurred)]
        public double ReadVariPack1930()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1930"), Parameter.DisplayFormat("_USER.VariPack.1930")));
        }
    }
}
