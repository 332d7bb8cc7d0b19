using System.Collections.Concurrent;

using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Alarms;
using Ixnemex.Graph;
using Ixnemex.Common;
using Ixnemex.Device;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {

        /// <summary>
        /// The register string in MappingRegisterDependency must match the string passed to
        /// Register.Get in the body. If the two drift apart, the declared dependency no longer
        /// describes what the method reads.
        /// </summary>
        [MappingRegisterDependency("FCAPI.Power", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FCAPI.Power", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapFcapiPower()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Power")));
        }

        /// <summary>
        /// The ParameterMapping key is the register name with "_USER." in front, so "FCAPI.Temp"
        /// becomes "_USER.FCAPI.Temp". Keep that pairing when you add or rename a register.
        /// </summary>
        [MappingRegisterDependency("FCAPI.Temp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FCAPI.Temp", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapFcapiTemp()
        {
            // Same numeric chain as MapFcapiPower, differing only in the register string.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Temp")));
        }

        /// <summary>
        /// The register name ends in "Ena", but it goes through the numeric chain like the others.
        /// </summary>
        [MappingRegisterDependency("Feature.NightModeEna", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Feature.NightModeEna", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapNightModeEnabled()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Feature.NightModeEna")));
        }

        /// <summary>
        /// First of the two text-valued parameters: the helper dependency names
        /// MapParameterValueTextDirect instead of the numeric helper, matching the call in the
        /// body.
        /// </summary>
        [MappingRegisterDependency("Info.AppVersion", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public string MapAppVersion()
        {
            // Register.GetAsString, not Register.Get, supplies the value here, and ToStr converts
            // the helper's result. Swapping in the numeric chain would also force the return type
            // from string to double.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
        }

        /// <summary>
        /// The attribute lists match MapAppVersion apart from the register and key strings. Those
        /// strings and the helper name are what tell one mapping from another.
        /// </summary>
        [MappingRegisterDependency("Info.Serial", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("_USER.Info.Serial", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public string MapSerial()
        {
            // Same text chain as MapAppVersion: GetAsString, then the text helper, then ToStr.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
        }

        /// <summary>
        /// Registers under "Input." publish under "_USER.Input.". The dependency declares only
        /// ItemProperty.Value, while the parameter key lists Text, ValueText, Description, Unit,
        /// Minimum, Maximum and Default.
        /// </summary>
        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.T0", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputT0()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T0")));
        }

        /// <summary>
        /// The register is spelled "Input.TC" in upper case, while the method name uses "Tc". Only
        /// the strings are passed to Register, so a method rename needs no string change.
        /// </summary>
        [MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.TC", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputTc()
        {
            // "Input.TC" and "Input.TFC" are separate registers with near-identical spellings.
            // Check which one a new caller needs.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TC")));
        }

        /// <summary>
        /// Mixed case in "Input.Tamb" is copied as written; the code shown does no case folding on
        /// register names.
        /// </summary>
        [MappingRegisterDependency("Input.Tamb", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputTamb()
        {
            // Numeric chain; the result goes back to the caller as a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
        }

        /// <summary>
        /// Attribute register string, Register.Get argument and ParameterMapping suffix are the
        /// same three copies of "Input.Tdis". Edit all three together.
        /// </summary>
        [MappingRegisterDependency("Input.Tdis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Tdis", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputTdis()
        {
            // Same numeric chain as the other Input mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tdis")));
        }

        /// <summary>
        /// Pattern identical to MapInputTdis with "Input.Pdis" in place of "Input.Tdis".
        /// </summary>
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputPdis()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        /// <summary>
        /// "Input.Psuc" is a separate register from "Limiter.Psuc_Lim" further down. Each has its
        /// own method and its own "_USER." key.
        /// </summary>
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputPsuc()
        {
            // Numeric chain for "Input.Psuc".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        /// <summary>
        /// Dependency, helper and key all follow the Input pattern, with "Troom" as the suffix.
        /// </summary>
        [MappingRegisterDependency("Input.Troom", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Troom", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputTroom()
        {
            // Numeric chain; there is no range check here. Any Minimum or Maximum is only listed
            // as a published item property.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
        }

        /// <summary>
        /// Same shape as the other Input mappings; only the "Input.Tsh" strings differ.
        /// </summary>
        [MappingRegisterDependency("Input.Tsh", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Tsh", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputTsh()
        {
            // Numeric chain for "Input.Tsh".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsh")));
        }

        /// <summary>
        /// Registers in this group differ by one or two letters, as in Tsh and Tsuc, so a typo
        /// reads a different register rather than failing to compile.
        /// </summary>
        [MappingRegisterDependency("Input.Tsuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputTsuc()
        {
            // Numeric chain for "Input.Tsuc".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
        }

        /// <summary>
        /// "Input.TFC" keeps its upper-case spelling in all three strings, while the method name is
        /// MapInputTfc.
        /// </summary>
        [MappingRegisterDependency("Input.TFC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.TFC", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapInputTfc()
        {
            // Numeric chain for "Input.TFC".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TFC")));
        }

        /// <summary>
        /// Registers under "Limiter." publish under "_USER.Limiter.". The underscore in "Act_Limit"
        /// is part of the register name and must be kept.
        /// </summary>
        [MappingRegisterDependency("Limiter.Act_Limit", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.Act_Limit", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterActLimit()
        {
            // Numeric chain for "Limiter.Act_Limit".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Act_Limit")));
        }

        /// <summary>
        /// The register string is "Limiter.IFCLimCnt", while the method name spells the suffix out
        /// as IfcLimitCount. Do not rewrite the string to match the method name.
        /// </summary>
        [MappingRegisterDependency("Limiter.IFCLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.IFCLimCnt", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterIfcLimitCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.IFCLimCnt")));
        }

        /// <summary>
        /// Same Limiter pattern with "MaxSlope" as the suffix.
        /// </summary>
        [MappingRegisterDependency("Limiter.MaxSlope", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.MaxSlope", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterMaxSlope()
        {
            // Numeric chain for "Limiter.MaxSlope".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.MaxSlope")));
        }

        /// <summary>
        /// "Psuc_Lim" uses an underscore and the short "Lim", unlike "Tc_Limit". Copy each register
        /// spelling exactly as it is written.
        /// </summary>
        [MappingRegisterDependency("Limiter.Psuc_Lim", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.Psuc_Lim", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterPsucLimit()
        {
            // Numeric chain for "Limiter.Psuc_Lim".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Psuc_Lim")));
        }

        /// <summary>
        /// "SetLimCnt" and "SetToLimCnt" differ by two letters and are separate registers with
        /// separate keys.
        /// </summary>
        [MappingRegisterDependency("Limiter.SetLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.SetLimCnt", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterSetLimitCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.SetLimCnt")));
        }

        /// <summary>
        /// Key is "_USER.Limiter.SetToLimCnt", built from the register name like every other key
        /// here.
        /// </summary>
        [MappingRegisterDependency("Limiter.SetToLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.SetToLimCnt", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterSetToLimitCount()
        {
            // Numeric chain for "Limiter.SetToLimCnt".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.SetToLimCnt")));
        }

        /// <summary>
        /// "TcLimCnt" has no underscore, while the related "Tc_Limit" below has one. The two
        /// spellings are not interchangeable.
        /// </summary>
        [MappingRegisterDependency("Limiter.TcLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.TcLimCnt", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterTcLimitCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.TcLimCnt")));
        }

        /// <summary>
        /// Same Limiter pattern; the register and key both keep "Tc_Limit" with its underscore.
        /// </summary>
        [MappingRegisterDependency("Limiter.Tc_Limit", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.Tc_Limit", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterTcLimit()
        {
            // Numeric chain for "Limiter.Tc_Limit".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Tc_Limit")));
        }

        /// <summary>
        /// Count mapping paired by name with "Tdis_Lim" below, but the two read separate registers.
        /// </summary>
        [MappingRegisterDependency("Limiter.TdisLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.TdisLimCnt", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterTdisLimitCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.TdisLimCnt")));
        }

        /// <summary>
        /// "Tdis_Lim" ends in "Lim", not "Limit" as "Tc_Limit" does. Keep the register's own
        /// spelling.
        /// </summary>
        [MappingRegisterDependency("Limiter.Tdis_Lim", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.Tdis_Lim", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterTdisLimit()
        {
            // Numeric chain for "Limiter.Tdis_Lim".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Tdis_Lim")));
        }

        /// <summary>
        /// Last Limiter count; the pattern is unchanged.
        /// </summary>
        [MappingRegisterDependency("Limiter.ToLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.ToLimCnt", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapLimiterToLimitCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.ToLimCnt")));
        }

        /// <summary>
        /// Registers under "LinuxUARTCfg." publish under "_USER.LinuxUARTCfg.", following the same
        /// naming rule.
        /// </summary>
        [MappingRegisterDependency("LinuxUARTCfg.BaudRate", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LinuxUARTCfg.BaudRate", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapUartBaudRate()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LinuxUARTCfg.BaudRate")));
        }

        /// <summary>
        /// Parity is read through the numeric helper, not the text one, and ItemProperty.ValueText
        /// is listed on its key as for every other mapping here.
        /// </summary>
        [MappingRegisterDependency("LinuxUARTCfg.Parity", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LinuxUARTCfg.Parity", MappingAttrFlags.Parameter, null, ItemProperty.Text, ItemProperty.ValueText, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default)]
        public double MapUartParity()
        {
            // Numeric chain; any text form of the parity value is not produced by this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LinuxUARTCfg.Parity")));
        }
    }
}
