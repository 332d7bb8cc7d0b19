/*
 * Exposes device registers as named parameters by reading one register per method, passing it
 * through a numeric or text mapping helper and converting the result to a double or a string. The
 * attributes on each method declare the parameter path it serves, the helper it calls and the
 * register it reads, so those declared names must stay in step with the strings and calls in the
 * body. Every path here is the register key with a "_GRAPH." or "_USER." prefix, and several
 * "_GRAPH." and "_USER." paths read the same register, giving two parameters that report one
 * reading. No method keeps state or depends on another being called first.
 */
using Ixnemex.Core.Mapping;
// using Ixnemex.Mapping.DomainObjects.LoadData;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Variables;
// using Ixnemex.Mapping.Extensions;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    /// <summary>
    /// The first argument is this library's identity string and is kept exactly as written;
    /// CodeGenTime.Never and the two trailing strings pin the library to its device pairing, so
    /// derived classes and lookups by this identity depend on them being unchanged.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.Never, "BEST", "HMI350TW")]
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        #region Misc parameters

        #region Graph
        /// <summary>
        /// Path "_GRAPH.Output.Compressor1" is served from register "Output.Compressor1".
        /// MappingRegisterDependency names that same key with ItemProperty.Value, and
        /// MappingHelperMethodDependency names MapParameterValueNumericDirect, which is the helper
        /// the body calls. Changing the key or helper in the body without changing the attribute
        /// leaves the declared dependencies pointing elsewhere. The ItemProperty list is cast from
        /// raw numbers and repeats unchanged on every mapping in this class.
        /// </summary>
        [ParameterMapping("_GRAPH.Output.Compressor1", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.Compressor1", ItemProperty.Value)]
        public double MapCompressor1Output2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor1")));
        }
        #endregion Graph

        #region Graph
        /// <summary>
        /// Built like the Compressor1 mapping with only the path and register key changed. Neither
        /// compressor output has a "_USER." counterpart in this class, unlike the EEV and pressure
        /// readings.
        /// </summary>
        [ParameterMapping("_GRAPH.Output.Compressor2", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.Compressor2", ItemProperty.Value)]
        public double MapCompressor2Output2()
        {
            // Reads "Output.Compressor2", not "Output.Compressor1", so the two graph parameters
            // stay tied to separate registers.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor2")));
        }
        #endregion Graph

        #region Graph
        /// <summary>
        /// Graph parameter for register "EEVCtrl.SuperHeatAct". The "_USER.EEVCtrl.SuperHeatAct"
        /// mapping further down reads the same key, so both parameters show the same value, and a
        /// change of key belongs in both.
        /// </summary>
        [ParameterMapping("_GRAPH.EEVCtrl.SuperHeatAct", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.SuperHeatAct", ItemProperty.Value)]
        public double MapGraphSuperHeatActual()
        {
            // The same register read and conversion as MapUserSuperHeatActual.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
        }
        #endregion Graph

        #region Graph
        /// <summary>
        /// Graph twin of "_USER.EEVCtrl.Tdew". Both bodies call Register.Get with "EEVCtrl.Tdew".
        /// </summary>
        [ParameterMapping("_GRAPH.EEVCtrl.Tdew", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tdew", ItemProperty.Value)]
        public double MapGraphDewTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
        }
        #endregion Graph

        #region Graph
        /// <summary>
        /// Graph twin of "_USER.EEVCtrl.Tsuc". The path is the register key with "_GRAPH." in
        /// front.
        /// </summary>
        [ParameterMapping("_GRAPH.EEVCtrl.Tsuc", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tsuc", ItemProperty.Value)]
        public double MapGraphSuctionTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
        }
        #endregion Graph

        #region Graph
        /// <summary>
        /// Discharge-temperature graph parameter, sharing register "EEVCtrl.Tdis" with its "_USER."
        /// counterpart.
        /// </summary>
        [ParameterMapping("_GRAPH.EEVCtrl.Tdis", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tdis", ItemProperty.Value)]
        public double MapGraphDischargeTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdis")));
        }
        #endregion Graph

        #region Graph
        /// <summary>
        /// A setpoint read through the same numeric helper as the measured values. Nothing in its
        /// attributes sets it apart from those readings.
        /// </summary>
        [ParameterMapping("_GRAPH.EEVCtrl.EEVSetp", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.EEVSetp", ItemProperty.Value)]
        public double MapGraphEevSetpoint()
        {
            // The register key here matches the MappingRegisterDependency above it,
            // "EEVCtrl.EEVSetp".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.EEVSetp")));
        }
        #endregion Graph

        #region Mimic
        /// <summary>
        /// Opens the "_USER." numeric mappings. These use the same helper and the same register
        /// keys as the graph mappings above and differ only in path prefix and method name, so
        /// editing a key in one region does not change the other.
        /// </summary>
        [ParameterMapping("_USER.EEVCtrl.SuperHeatAct", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.SuperHeatAct", ItemProperty.Value)]
        public double MapUserSuperHeatActual()
        {
            // Identical call to MapGraphSuperHeatActual: two parameters, one register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
        }
        #endregion Mimic

        #region Mimic
        /// <summary>
        /// User twin of the "_GRAPH.EEVCtrl.Tdew" mapping, reading the same "EEVCtrl.Tdew"
        /// register.
        /// </summary>
        [ParameterMapping("_USER.EEVCtrl.Tdew", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tdew", ItemProperty.Value)]
        public double MapUserDewTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
        }
        #endregion Mimic

        #region Mimic
        /// <summary>
        /// User twin of the "_GRAPH.EEVCtrl.Tsuc" mapping, reading register "EEVCtrl.Tsuc".
        /// </summary>
        [ParameterMapping("_USER.EEVCtrl.Tsuc", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tsuc", ItemProperty.Value)]
        public double MapUserSuctionTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
        }
        #endregion Mimic

        #region Mimic
        /// <summary>
        /// User twin of the "_GRAPH.EEVCtrl.Tdis" mapping, reading register "EEVCtrl.Tdis".
        /// </summary>
        [ParameterMapping("_USER.EEVCtrl.Tdis", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tdis", ItemProperty.Value)]
        public double MapUserDischargeTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdis")));
        }
        #endregion Mimic

        #region Mimic
        /// <summary>
        /// User twin of the "_GRAPH.EEVCtrl.EEVSetp" mapping, with the same attribute set apart
        /// from the path.
        /// </summary>
        [ParameterMapping("_USER.EEVCtrl.EEVSetp", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.EEVSetp", ItemProperty.Value)]
        public double MapUserEevSetpoint()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.EEVSetp")));
        }
        #endregion Mimic

        #region Graph_IXNEMEX_Parameter
        /// <summary>
        /// The region name differs from the plain "Graph" regions, but regions have no effect on
        /// compilation. This mapping is built and attributed exactly like the other graph mappings.
        /// </summary>
        [ParameterMapping("_GRAPH.Pressure.Psuc", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Pressure.Psuc", ItemProperty.Value)]
        public double MapGraphSuctionPressure()
        {
            // Register "Pressure.Psuc" is also read by MapUserSuctionPressure.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Psuc")));
        }
        #endregion Graph_IXNEMEX_Parameter

        #region Graph
        /// <summary>
        /// Graph parameter for register "Pressure.Pdis", paired with "_USER.Pressure.Pdis" below.
        /// </summary>
        [ParameterMapping("_GRAPH.Pressure.Pdis", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Pressure.Pdis", ItemProperty.Value)]
        public double MapGraphDischargePressure()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Pdis")));
        }
        #endregion Graph

        #region Mimic
        /// <summary>
        /// User twin of MapGraphSuctionPressure, which also reads "Pressure.Psuc".
        /// </summary>
        [ParameterMapping("_USER.Pressure.Psuc", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Pressure.Psuc", ItemProperty.Value)]
        public double MapUserSuctionPressure()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Psuc")));
        }
        #endregion Mimic

        #region Mimic
        /// <summary>
        /// User twin of MapGraphDischargePressure, reading the same "Pressure.Pdis" register.
        /// </summary>
        [ParameterMapping("_USER.Pressure.Pdis", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Pressure.Pdis", ItemProperty.Value)]
        public double MapUserDischargePressure()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Pdis")));
        }
        #endregion Mimic

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// The first text mapping. The helper dependency names MapParameterValueTextDirect and the
        /// method returns string, so the text helper, Register.GetAsString and ToStr have to be
        /// switched together if this register is ever mapped as a number.
        /// </summary>
        [ParameterMapping("_USER.Info.Serial", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.Serial", ItemProperty.Value)]
        public string MapSerialNumber()
        {
            // GetAsString, not Get, feeds the text helper a string form of the register. ToStr
            // converts the helper's result to the declared string return type.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Text mapping for register "Info.AppVersion", using the same helper, read and conversion
        /// as the serial mapping.
        /// </summary>
        [ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.AppVersion", ItemProperty.Value)]
        public string MapAppVersion()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Text mapping for register "Misc.HMI350SWVer". The path keeps that key verbatim after the
        /// "_USER." prefix.
        /// </summary>
        [ParameterMapping("_USER.Misc.HMI350SWVer", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Misc.HMI350SWVer", ItemProperty.Value)]
        public string MapHmiSoftwareVersion()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.HMI350SWVer")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        [ParameterMapping("_USER.Misc.UpdProgress", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.UpdProgress", ItemProperty.Value)]
        public double MapUpdateProgress()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.UpdProgress")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Numeric mapping for register "Misc.HMI350TUpd", returned as a double like the other
        /// numeric mappings.
        /// </summary>
        [ParameterMapping("_USER.Misc.HMI350TUpd", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.HMI350TUpd", ItemProperty.Value)]
        public double MapHmiUpdateState()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.HMI350TUpd")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Numeric mapping for register "HeatPump.HSPRunTime". Only a "_USER." path exists for it,
        /// with no graph counterpart.
        /// </summary>
        [ParameterMapping("_USER.HeatPump.HSPRunTime", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HeatPump.HSPRunTime", ItemProperty.Value)]
        public double MapHeatPumpRunTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.HSPRunTime")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Numeric mapping for register "ColdPump.CPRunTime", built like the other run-time
        /// mappings.
        /// </summary>
        [ParameterMapping("_USER.ColdPump.CPRunTime", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ColdPump.CPRunTime", ItemProperty.Value)]
        public double MapColdPumpRunTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ColdPump.CPRunTime")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Numeric mapping for register "Heating.HeatRunTime", whose path follows the "_USER." plus
        /// register-key rule.
        /// </summary>
        [ParameterMapping("_USER.Heating.HeatRunTime", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Heating.HeatRunTime", ItemProperty.Value)]
        public double MapHeatingRunTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.HeatRunTime")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Numeric mapping for register "Compressor.CompRunTime". It is unrelated to the
        /// "Output.Compressor1" and "Output.Compressor2" graph registers.
        /// </summary>
        [ParameterMapping("_USER.Compressor.CompRunTime", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Compressor.CompRunTime", ItemProperty.Value)]
        public double MapCompressorRunTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compressor.CompRunTime")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// Text mapping for register "Info.Customer", read through GetAsString and the text helper.
        /// </summary>
        [ParameterMapping("_USER.Info.Customer", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.Customer", ItemProperty.Value)]
        public string MapCustomer()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Customer")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #region LoDash_Nodash_IXNEMEX_Parameter
        /// <summary>
        /// The date is read as text through GetAsString and returned as a string. No date parsing
        /// happens here, so callers get whatever text the helper produces.
        /// </summary>
        [ParameterMapping("_USER.Info.Date", MappingAttrFlags.Cumulative, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.Date", ItemProperty.Value)]
        public string MapInstallDate()
        {
            // Last mapping in the class. Its register key matches the one declared in
            // MappingRegisterDependency, "Info.Date".
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Date")));
        }
        #endregion LoDash_Nodash_IXNEMEX_Parameter

        #endregion Misc parameters
    }
}
