using Ixnemex.Alarms;
using Ixnemex.Core.Mapping;
using Ixnemex.Device;
using Ixnemex.Datalog;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
    /// <summary>
    /// The identity attribute marks this class as a mapping library for the base VARIPACK mapping.
    /// Every method below follows one pattern: three attributes declare the helper it calls, the
    /// register it reads and the parameter it publishes, and the body performs exactly that read
    /// and conversion.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("2365766867673853a5de71089fb4bbb1dcf64cab", CodeGenTime.ON_COMPILE, "BEST")]

    public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// The published name is the register name with _USER. in front, so VariPack.2018 becomes
        /// _USER.VariPack.2018. The same register string appears in the dependency attribute, the
        /// parameter name and the Register.Get call, and all three must be edited together to stay
        /// in step. MappingAttrFlags.Default, a null third argument and the same ItemProperty list
        /// are repeated on every mapping in this class.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2018", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2018", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2018()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2018")));
        }

        /// <summary>
        /// The chain is the same as in the 2018 mapping, but for register VariPack.2026. Only the
        /// register number separates it from the 2027 mapping that follows.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2026", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2026", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2026()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2026")));
        }

        /// <summary>
        /// This is a separate method for register VariPack.2027. Adjacent register numbers still
        /// get one mapping each rather than a shared one.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2027", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2027", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2027()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2027")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2090", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2090", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2090()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2090")));
        }

        /// <summary>
        /// This numeric mapping for register VariPack.2093 follows the usual _USER. naming.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2093", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2093", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2093()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2093")));
        }

        /// <summary>
        /// This is a text mapping. The register is read with Register.GetAsString instead of
        /// Register.Get and passed through the text helper, and ToStr returns the result as a
        /// string. Turning it into a numeric mapping would mean changing the getter, the helper,
        /// the helper dependency attribute and the return type together.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("VariPack.2110", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2110", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public string MapUserText2110()
        {
            // GetAsString pairs with MapParameterValueTextDirect here. Mixing the string getter
            // with the numeric helper would not match the pattern the other mappings follow.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VariPack.2110")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2122", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2122", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2122()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2122")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.2133, with the parameter name formed from
        /// the _USER. prefix.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2133", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2133", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2133()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2133")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.2138, with the usual helper and
        /// conversion.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2138", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2138", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2138()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2138")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.2140, the last numbered register in this
        /// first _USER. run.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2140", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.2140", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber2140()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2140")));
        }

        /// <summary>
        /// The register name here is a dotted path rather than a number. The parameter name still
        /// follows the same rule of prefix plus full register name, and it is read as text.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("VariPack.Rfrgrnt.Name", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.Rfrgrnt.Name", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public string MapUserNameField()
        {
            // The full register path is passed to GetAsString exactly as written in the dependency
            // attribute.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VariPack.Rfrgrnt.Name")));
        }

        /// <summary>
        /// This register name is used exactly as it stands. It is repeated verbatim in the
        /// dependency attribute, the parameter name and the GetAsString call, so all three must
        /// stay identical character for character.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("VariPack.0123456789ABCDEFGHIJK", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.0123456789ABCDEFGHIJK", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public string MapUserUnreadableText()
        {
            // This is the same text chain as the other string mappings. ToStr produces the
            // returned string from the helper's result.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VariPack.0123456789ABCDEFGHIJK")));
        }

        /// <summary>
        /// This method starts the parameters published under the _USER_OVERVIEW. prefix. The body
        /// is the same numeric chain as the _USER. mappings, and only the name in the
        /// ParameterMapping attribute differs.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.380", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.380", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber380()
        {
            // The read and conversion match the user mappings. What makes this an overview value
            // is only the parameter name in the attribute.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.380")));
        }

        /// <summary>
        /// This overview numeric mapping is for register VariPack.395.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.395", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.395", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber395()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.395")));
        }

        /// <summary>
        /// This overview numeric mapping is for register VariPack.402.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.402", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.402", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber402()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.402")));
        }

        /// <summary>
        /// This overview numeric mapping is for register VariPack.408.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.408", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.408", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber408()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.408")));
        }

        /// <summary>
        /// This overview mapping is for register VariPack.1920. Registers 1926 and 1927 below get
        /// their own overview methods.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.1920", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.1920", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber1920()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1920")));
        }

        /// <summary>
        /// This overview numeric mapping is for register VariPack.1926.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.1926", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.1926", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber1926()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1926")));
        }

        /// <summary>
        /// This overview numeric mapping is for register VariPack.1927.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.1927", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.1927", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber1927()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1927")));
        }

        /// <summary>
        /// This is the second mapping of register VariPack.2090. It reads the same register as
        /// MapUserNumber2090 but publishes it under _USER_OVERVIEW.VariPack.2090. The method names
        /// differ by prefix, so both can exist in the class.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.2090", ItemProperty.Int)]
        [ParameterMapping("_USER_OVERVIEW.VariPack.2090", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapOverviewNumber2090()
        {
            // The body is identical to MapUserNumber2090, so a change to how 2090 is read belongs
            // in both methods.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.2090")));
        }

        /// <summary>
        /// Here the mappings return to the _USER. prefix. This method and the ones down to 769
        /// publish user parameters even though they sit after the overview block, because the
        /// prefix comes from the attribute and not from the order of methods in the class.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.696", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.696", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber696()
        {
            // This is the standard numeric read of register VariPack.696, converted to a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.696")));
        }

        /// <summary>
        /// This starts a run of consecutive registers from 763 to 769. Each register has its own
        /// method and its own attributes, and none shares a helper call with the others.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.763", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.763", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber763()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.763")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.764.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.764", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.764", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber764()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.764")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.765.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.765", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.765", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber765()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.765")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.766.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.766", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.766", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber766()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.766")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.767.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.767", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.767", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber767()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.767")));
        }

        /// <summary>
        /// This numeric mapping is for register VariPack.768.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.768", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.768", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber768()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.768")));
        }

        /// <summary>
        /// This numeric mapping for register VariPack.769 is the last mapping in this class. Its
        /// parameter name is _USER.VariPack.769.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("VariPack.769", ItemProperty.Int)]
        [ParameterMapping("_USER.VariPack.769", MappingAttrFlags.Default, null, ItemProperty.Accelerated, ItemProperty.DataLog, ItemProperty.LeLogReader, ItemProperty.Logg, ItemProperty.ModBusHotConnected, ItemProperty.PLC, ItemProperty.Trend)]
		public double MapUserNumber769()
        {
            // The register name passed to Register.Get matches the one in the dependency attribute
            // above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.769")));
        }
    }

}
