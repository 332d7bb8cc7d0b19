using System;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        #line hidden
        /// <summary>
        /// The key string in the dependency attribute, the helper name in the helper attribute and
        /// the helper actually called in the body must stay in step; changing one without the
        /// others leaves the declared dependency describing a different read than the one
        /// performed. Every parameter key here is "_USER." plus the register name, e.g.
        /// "FCAPI.Temp" gives "_USER.FCAPI.Temp".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("FCAPI.Temp", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.FCAPI.Temp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapFcapiTemp2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FCAPI.Temp"), Parameter.DisplayFormat("_USER.FCAPI.Temp")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// The register is found by the string "Feature.NightModeEna", not by the method name, so
        /// renaming MapNightModeEnable2 leaves the register binding unchanged while editing the
        /// string moves it.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Feature.NightModeEna", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Feature.NightModeEna", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapNightModeEnable2()
        {
            #line hidden
            // Even though this register looks like an on/off switch by name, it goes through the
            // same numeric helper and comes back as a double, so callers get a number rather than
            // a bool.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Feature.NightModeEna"), Parameter.DisplayFormat("_USER.Feature.NightModeEna")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Text register: the helper attribute names MapRegisterValueTextDirect rather than the
        /// numeric helper, which matches the body below; the declared return type is String.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Info.AppVersion", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public global::System.String MapAppVersion()
        {
            #line hidden
            // Unlike the numeric methods, the key is read with GetAsString and no display format
            // is fetched or passed; the helper's result is converted with ToStr.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Same text pattern as the register above, keyed on "_USER.Info.Serial"; the two text
        /// methods differ only in their key strings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Info.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Info.Serial", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public global::System.String MapSerial()
        {
            #line hidden
            // The key appears once in the body here versus twice in the numeric methods, so a
            // rename needs one edit in the body and one in the dependency attribute.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// First of the "Input." registers; this group all use the numeric helper and differ only
        /// in the key suffix after "Input.".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T0", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T0", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputT03()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T0"), Parameter.DisplayFormat("_USER.Input.T0")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Input.TC" and "Input.TFC" further down differ by one letter; a slip in either string
        /// would bind this method to the other register or parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.TC", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.TC", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputTc3()
        {
            #line hidden
            // Both key occurrences in this line must match the dependency attribute above exactly,
            // including case ("TC").
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TC"), Parameter.DisplayFormat("_USER.Input.TC")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Register and key keep the mixed case "Tamb" as written; the strings are used as they
        /// stand.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Tamb", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Tamb", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputTamb2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Input.Tdis" is a separate register from "Limiter.Tdis_Lim" and "Limiter.TdisLimCnt"
        /// below, each with its own "_USER." key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Tdis", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputTdis3()
        {
            #line hidden
            // Same numeric trace with the key "_USER.Input.Tdis" used for both the value and its
            // display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Input.Pdis" and "Input.Psuc" follow the same shape as the temperature-named inputs;
        /// nothing in the code treats pressures differently.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Pdis", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Pdis", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputPdis3()
        {
            #line hidden
            // The display format is looked up per key, so each register's result depends on its
            // own parameter's format, not a shared one.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Input.Psuc" is distinct from "Limiter.Psuc_Lim"; only the register string decides which
        /// one this method serves.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Psuc", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Psuc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputPsuc3()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Method names carry trailing digits such as the 2 in MapInputTroom2; these do not appear
        /// in the register or key strings and play no part in the lookup.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Troom", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Troom", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputTroom2()
        {
            #line hidden
            // The key "_USER.Input.Troom" is repeated verbatim for value and format; both must be
            // updated together if the parameter is renamed.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Troom"), Parameter.DisplayFormat("_USER.Input.Troom")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Input.Tsh" uses the same numeric helper as every other input register here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Tsh", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Tsh", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputTsh2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsh"), Parameter.DisplayFormat("_USER.Input.Tsh")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Input.Tsuc" and "Input.Psuc" differ only in the first letter after the dot; the keys
        /// must be kept apart accordingly.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Tsuc", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Tsuc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputTsuc2()
        {
            #line hidden
            // Same numeric path keyed on "_USER.Input.Tsuc".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Last of the "Input." registers; "TFC" is written in upper case in all three places and
        /// must stay so.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.TFC", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.TFC", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapInputTfc2()
        {
            #line hidden
            // Trace for "_USER.Input.TFC": value and display format are fetched, combined by the
            // helper, and converted to the returned double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TFC"), Parameter.DisplayFormat("_USER.Input.TFC")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// First of the "Limiter." registers; like the inputs, each one maps a single
        /// "_USER.Limiter." parameter through the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.Act_Limit", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.Act_Limit", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterActLimit2()
        {
            #line hidden
            // The underscore in "Act_Limit" is part of the key and appears identically in Get,
            // DisplayFormat and the dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Act_Limit"), Parameter.DisplayFormat("_USER.Limiter.Act_Limit")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Register names in this group mix styles ("Act_Limit", "IFCLimCnt", "MaxSlope"); each
        /// must be matched exactly as written, since the code does no normalisation.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.IFCLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.IFCLimCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterIfcLimitCount2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.IFCLimCnt"), Parameter.DisplayFormat("_USER.Limiter.IFCLimCnt")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Limiter.MaxSlope" follows the same attribute triple as its neighbours with ForMapping
        /// as the only flag.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.MaxSlope", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.MaxSlope", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterMaxSlope2()
        {
            #line hidden
            // Value and display format are both read under "_USER.Limiter.MaxSlope" before the
            // helper runs.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.MaxSlope"), Parameter.DisplayFormat("_USER.Limiter.MaxSlope")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Psuc_Lim" here and "Input.Psuc" above are separate parameters; this method reads only
        /// the limiter one.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.Psuc_Lim", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.Psuc_Lim", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterPsucLimit2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Psuc_Lim"), Parameter.DisplayFormat("_USER.Limiter.Psuc_Lim")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "SetLimCnt" and "SetToLimCnt" below differ only by "To"; swapping them in any of the
        /// three strings would silently cross the two registers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.SetLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.SetLimCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterSetLimitCount2()
        {
            #line hidden
            // Key "_USER.Limiter.SetLimCnt" is used twice in this line and once in the attribute
            // above; all three must agree.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.SetLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetLimCnt")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Distinct from "Limiter.SetLimCnt" and from "Limiter.ToLimCnt" further down, despite the
        /// shared parts of the name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.SetToLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.SetToLimCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterSetToLimitCount2()
        {
            #line hidden
            // Same numeric conversion for "_USER.Limiter.SetToLimCnt".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.SetToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetToLimCnt")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "TcLimCnt" and "Tc_Limit" on the next method share a prefix but are separate keys with
        /// separate registers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.TcLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.TcLimCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterTcLimitCount2()
        {
            #line hidden
            // Returns the helper result for "_USER.Limiter.TcLimCnt" converted to double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.TcLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TcLimCnt")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// The underscore form "Tc_Limit" is the register and key name here; "TcLimCnt" above is a
        /// different parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.Tc_Limit", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.Tc_Limit", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterTcLimit2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Tc_Limit"), Parameter.DisplayFormat("_USER.Limiter.Tc_Limit")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "TdisLimCnt" pairs by name with "Tdis_Lim" on the next method but is read and returned
        /// independently.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.TdisLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.TdisLimCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterTdisLimitCount2()
        {
            #line hidden
            // Same numeric path keyed on "_USER.Limiter.TdisLimCnt".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.TdisLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TdisLimCnt")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Note the key is "Tdis_Lim", shortened differently from "Tc_Limit"; the string must be
        /// copied as is, not made consistent.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.Tdis_Lim", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.Tdis_Lim", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterTdisLimit2()
        {
            #line hidden
            // Value and display format come from "_USER.Limiter.Tdis_Lim"; the helper result is
            // converted to the returned double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Tdis_Lim"), Parameter.DisplayFormat("_USER.Limiter.Tdis_Lim")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Last limiter register; "ToLimCnt" is distinct from "SetToLimCnt" even though one
        /// contains the other.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Limiter.ToLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Limiter.ToLimCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLimiterToLimitCount2()
        {
            #line hidden
            // Numeric path for "_USER.Limiter.ToLimCnt".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.ToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.ToLimCnt")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// The "LinuxUARTCfg." registers use the same numeric helper as the sensor and limiter
        /// values; the code gives them no special handling.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LinuxUARTCfg.BaudRate", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LinuxUARTCfg.BaudRate", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapUartBaudRate()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.BaudRate"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.BaudRate")));
            #line default
        }
        
        #line hidden
        [Ixnemex.Mapping.Mapping.RegisterMapping("LinuxUARTCfg.Parity", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LinuxUARTCfg.Parity", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapUartParity()
        {
            #line hidden
            // Trace for "_USER.LinuxUARTCfg.Parity": raw value and its display format go to the
            // helper; the result is returned as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.Parity"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.Parity")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Same attribute triple with the key "_USER.LinuxUARTCfg.StopBits".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LinuxUARTCfg.StopBits", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LinuxUARTCfg.StopBits", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapUartStopBits()
        {
            #line hidden
            // Stop bits are returned as a double, following the same conversion as the other UART
            // registers.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.StopBits"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.StopBits")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// First of the "LiqDet." registers; each maps one "_USER.LiqDet." parameter through the
        /// numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LiqDet.SucMinOHTemp", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LiqDet.SucMinOHTemp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLiquidDetSuctionMinOhTemp()
        {
            #line hidden
            // Numeric path for "_USER.LiqDet.SucMinOHTemp", with the mixed-case "OH" kept exactly
            // as written.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMinOHTemp"), Parameter.DisplayFormat("_USER.LiqDet.SucMinOHTemp")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "SucMode" is handled like any numeric register; whatever the mode values mean, this
        /// method only reads and converts them.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LiqDet.SucMode", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LiqDet.SucMode", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLiquidDetSuctionMode()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMode"), Parameter.DisplayFormat("_USER.LiqDet.SucMode")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "SucMulDetCnt" and "SucMulDetTim" on the next method differ only in the last three
        /// letters; the strings must not be swapped.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LiqDet.SucMulDetCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLiquidDetSuctionMultiDetectCount()
        {
            #line hidden
            // Same numeric conversion for "_USER.LiqDet.SucMulDetCnt".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMulDetCnt"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetCnt")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "SucMulDetTim" is separate from "SucSinDetTim" below, which differs in "Mul" versus
        /// "Sin".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LiqDet.SucMulDetTim", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LiqDet.SucMulDetTim", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLiquidDetSuctionMultiDetectTime()
        {
            #line hidden
            // Trace: "_USER.LiqDet.SucMulDetTim" is read with its display format, passed to the
            // helper, and returned as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMulDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetTim")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// Same pattern keyed on "_USER.LiqDet.SucSinDetTim".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LiqDet.SucSinDetTim", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LiqDet.SucSinDetTim", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLiquidDetSuctionSingleDetectTime()
        {
            #line hidden
            // The display format for this key is fetched on each call along with the value, as in
            // every numeric method here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucSinDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucSinDetTim")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "SucStartDel" follows the same numeric mapping as the other suction settings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LiqDet.SucStartDel", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LiqDet.SucStartDel", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLiquidDetSuctionStartDelay()
        {
            #line hidden
            // Numeric path for "_USER.LiqDet.SucStartDel".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucStartDel"), Parameter.DisplayFormat("_USER.LiqDet.SucStartDel")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "TohCntLimit" is the only "LiqDet." key here without the "Suc" prefix; it is still
        /// mapped the same way.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("LiqDet.TohCntLimit", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.LiqDet.TohCntLimit", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapLiquidDetTohCountLimit()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.TohCntLimit"), Parameter.DisplayFormat("_USER.LiqDet.TohCntLimit")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// First of the "Manual." registers; these read manual output settings through the same
        /// numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Manual.AO1_FanSp", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapManualAo1FanSpeed2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO1_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO1_FanSp")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "AO2_CprSp" breaks the "FanSp" naming of AO1 and AO4; the key is used exactly as
        /// written.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Manual.AO2_CprSp", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Manual.AO2_CprSp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapManualAo2CompressorSpeed()
        {
            #line hidden
            // Numeric path for "_USER.Manual.AO2_CprSp".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO2_CprSp"), Parameter.DisplayFormat("_USER.Manual.AO2_CprSp")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Manual.AO3" carries no suffix, unlike the other AO registers; its key is simply
        /// "_USER.Manual.AO3".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Manual.AO3", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Manual.AO3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapManualAo32()
        {
            #line hidden
            // Same conversion as the other manual outputs, returning a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO3"), Parameter.DisplayFormat("_USER.Manual.AO3")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// AO1 and AO4 keys differ only in the digit; a wrong digit would map this register to the
        /// other output's parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Manual.AO4_FanSp", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Manual.AO4_FanSp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapManualAo4FanSpeed2()
        {
            #line hidden
            // Numeric path for "_USER.Manual.AO4_FanSp".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO4_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO4_FanSp")));
            #line default
        }
        
        #line hidden
        /// <summary>
        /// "Manual.FCFreq" is mapped like the analog outputs, with no extra scaling in this method.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Manual.FCFreq", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Manual.FCFreq", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapManualFcFrequency2()
        {
            #line hidden
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.FCFreq"), Parameter.DisplayFormat("_USER.Manual.FCFreq")));
            #line default
        }

        #line hidden
        /// <summary>
        /// Last register in this class body; "R1_K1" is mapped through the numeric helper like
        /// every register here except the two info texts.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Manual.R1_K1", Ixnemex.Mapping.Models.MappingAttrFlags.ForMapping)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Manual.R1_K1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public global::System.Double MapManualR1K12()
        {
            #line hidden
            // Trace for "_USER.Manual.R1_K1": raw value and display format go to the helper, and
            // the result is returned as a double even if the parameter holds an on/off state.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R1_K1"), Parameter.DisplayFormat("_USER.Manual.R1_K1")));
            #line default
        }
    }
}
