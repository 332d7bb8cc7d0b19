using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Parameters;
// using Ixnemex.DataFoundation.Models.Enums;
// using Ixnemex.DataFoundation.Models.Mapping;
// using Ixnemex.Leloc.Mapping;
using Ixnemex.Mapping.Mapping;
namespace Ixnemex.LFC202.Mapping
{
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : Ixnemex.LFC202.Mapping.LFC202MappingLibrary
    {
        /// <summary>
        /// Maps register FaultLog8.Date to parameter "_USER.FaultLog8.Date", which is the register
        /// name with "_USER." in front; every mapping in this class follows that rule. The
        /// item-property array lists the same seven properties on every method here. The register
        /// dependency names only ItemProperty.Value, the part that the body reads.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog8.Date", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog8.Date", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog8Date()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog8.Date")));
        }
        /// <summary>
        /// Time of the FaultLog8 entry. Date, time and milliseconds are three separate parameters,
        /// and each is read by its own Register.Get call rather than from one shared read.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog8.Time", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog8.Time", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog8Time()
        {
            // The string passed to Register.Get must match the MappingRegisterDependencyAttribute
            // above it; renaming one without the other makes the declared dependency name a
            // different register from the one actually read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog8.Time")));
        }
        /// <summary>
        /// Millisecond part of the FaultLog8 entry, mapped as a numeric parameter like its date and
        /// time.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog8.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog8.MilliSec", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog8MilliSec()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog8.MilliSec")));
        }
        /// <summary>
        /// Alarm code of FaultLog9, published as a number rather than as text. No translation of
        /// the code into a description is done in this method.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog9.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog9.AlarmCode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog9AlarmCode()
        {
            // The helper named in MappingHelperMethodDependencyAttribute is the one called on this
            // line; switching helpers means updating that attribute as well.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog9.AlarmCode")));
        }
        /// <summary>
        /// Fault count of FaultLog9, read as one numeric register and not derived from the other
        /// log fields.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog9.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog9.FaultCount", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog9FaultCount()
        {
            // A count comes back as a double, so a register value of 3 is reported as 3.0 if the
            // helper passes it on unchanged.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog9.FaultCount")));
        }
        /// <summary>
        /// Date of the FaultLog9 entry, kept apart from its time and milliseconds in the same way
        /// as FaultLog8.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog9.Date", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog9.Date", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog9Date()
        {
            // Reads "FaultLog9.Date"; copying a neighbouring method without changing the log
            // number would silently read another entry's register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog9.Date")));
        }
        /// <summary>
        /// Time of the FaultLog9 entry.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog9.Time", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog9.Time", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog9Time()
        {
            // Same numeric path as the date; the time is reported as a single double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog9.Time")));
        }
        /// <summary>
        /// Millisecond part of the FaultLog9 entry.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog9.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog9.MilliSec", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog9MilliSec()
        {
            // Register name and parameter name both end in MilliSec; keep the casing exactly,
            // because lookups use the literal string.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog9.MilliSec")));
        }
        /// <summary>
        /// Alarm code of FaultLog10, the highest-numbered log block mapped in this class. It uses
        /// the same five fields as FaultLog9.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog10.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog10.AlarmCode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog10AlarmCode()
        {
            // Returns the alarm code as a double via the numeric direct helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog10.AlarmCode")));
        }
        /// <summary>
        /// Fault count of FaultLog10.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog10.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog10.FaultCount", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog10FaultCount()
        {
            // Each call reads the register afresh through Register.Get; nothing is cached in this
            // class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog10.FaultCount")));
        }
        /// <summary>
        /// Date of the FaultLog10 entry.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog10.Date", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog10.Date", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog10Date()
        {
            // Numeric path for the FaultLog10 date, unchanged from the other log blocks.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog10.Date")));
        }
        /// <summary>
        /// Time of the FaultLog10 entry.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog10.Time", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog10.Time", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog10Time()
        {
            // Read by its own Register.Get call, independently of the date and milliseconds of the
            // same entry.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog10.Time")));
        }
        /// <summary>
        /// Millisecond part of the FaultLog10 entry, the last fault-log field in this class.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog10.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("FaultLog10.MilliSec", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog10MilliSec()
        {
            // Same conversion chain as every numeric mapping here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog10.MilliSec")));
        }
        /// <summary>
        /// First of the ModbusDiag counters, published as a user custom parameter with the same
        /// property list as the fault-log fields.
        /// </summary>
        [ParameterMappingAttribute("_USER.ModbusDiag.PcksRecvd", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("ModbusDiag.PcksRecvd", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapModbusDiagPcksRecvd()
        {
            // A counter value is returned as a double through the numeric direct helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.PcksRecvd")));
        }
        /// <summary>
        /// PcksRecvdMe is a separate register from PcksRecvd. The two names differ only by the
        /// trailing "Me", so both strings must be copied exactly.
        /// </summary>
        [ParameterMappingAttribute("_USER.ModbusDiag.PcksRecvdMe", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("ModbusDiag.PcksRecvdMe", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapModbusDiagPcksRecvdMe()
        {
            // Reads "ModbusDiag.PcksRecvdMe"; leaving off the suffix would report the other
            // counter instead.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.PcksRecvdMe")));
        }
        /// <summary>
        /// ModbusDiag counter PcksSent.
        /// </summary>
        [ParameterMappingAttribute("_USER.ModbusDiag.PcksSent", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("ModbusDiag.PcksSent", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapModbusDiagPcksSent()
        {
            // Numeric path; no difference between counters is computed here, since each counter is
            // reported on its own.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.PcksSent")));
        }
        /// <summary>
        /// ModbusDiag counter ChecksumErrs.
        /// </summary>
        [ParameterMappingAttribute("_USER.ModbusDiag.ChecksumErrs", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("ModbusDiag.ChecksumErrs", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapModbusDiagChecksumErrs()
        {
            // Returned as a double like the other diagnostic counters.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.ChecksumErrs")));
        }
        /// <summary>
        /// ModbusDiag counter ExceptSent, the last diagnostic counter mapped here.
        /// </summary>
        [ParameterMappingAttribute("_USER.ModbusDiag.ExceptSent", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("ModbusDiag.ExceptSent", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapModbusDiagExceptSent()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.ExceptSent")));
        }
        /// <summary>
        /// First text mapping: the return type is string and the helper dependency names
        /// MapParameterValueTextDirect. The attribute still lists IsNumeric among its properties,
        /// just as the numeric mappings do.
        /// </summary>
        [ParameterMappingAttribute("_USER.CompInfo.CompName", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("CompInfo.CompName", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string MapCompInfoCompName()
        {
            // Text path: Register.GetAsString reads the value as a string, the text direct helper
            // maps it, and ToStr yields the result. Turning this into a numeric mapping means
            // changing the return type, the read call, the helper and its dependency attribute
            // together.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.CompName")));
        }
        /// <summary>
        /// The method is named MapCompInfoProductSn, but the register and parameter use
        /// "Product_SN". The string literal, not the method name, decides what is read and
        /// published.
        /// </summary>
        [ParameterMappingAttribute("_USER.CompInfo.Product_SN", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("CompInfo.Product_SN", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string MapCompInfoProductSn()
        {
            // Text path like CompName.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Product_SN")));
        }
        /// <summary>
        /// MotorID sits in the CompInfo group next to two text fields but is mapped as a number.
        /// The type is chosen for each register, not for each group.
        /// </summary>
        [ParameterMappingAttribute("_USER.CompInfo.MotorID", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("CompInfo.MotorID", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapCompInfoMotorId()
        {
            // Numeric path, returning a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompInfo.MotorID")));
        }
        /// <summary>
        /// FCtype is mapped as text, while the other VerInfoSW entries in this class are numeric.
        /// </summary>
        [ParameterMappingAttribute("_USER.VerInfoSW.FCtype", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("VerInfoSW.FCtype", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string MapVerInfoSwFcType()
        {
            // Uses GetAsString and the text helper, matching the
            // MappingHelperMethodDependencyAttribute above.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoSW.FCtype")));
        }
        /// <summary>
        /// The software version is mapped as a number, so callers receive it as one double,
        /// whatever structure the register value has.
        /// </summary>
        [ParameterMappingAttribute("_USER.VerInfoSW.SW_Version", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("VerInfoSW.SW_Version", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVerInfoSwVersion()
        {
            // Numeric path for SW_Version.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.SW_Version")));
        }
        /// <summary>
        /// Build number from the VerInfoSW group.
        /// </summary>
        [ParameterMappingAttribute("_USER.VerInfoSW.SW_BuildNo", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("VerInfoSW.SW_BuildNo", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVerInfoSwBuildNo()
        {
            // Numeric path, returning a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.SW_BuildNo")));
        }
        /// <summary>
        /// SW_BuildType is mapped as a number, and no text label is attached to it in this method.
        /// </summary>
        [ParameterMappingAttribute("_USER.VerInfoSW.SW_BuildType", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("VerInfoSW.SW_BuildType", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVerInfoSwBuildType()
        {
            // Numeric path for SW_BuildType.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.SW_BuildType")));
        }
        /// <summary>
        /// The method name drops "Sw" (MapVerInfoHwId), but the register and parameter are
        /// "VerInfoSW.HwID". Anything that looks this mapping up by register or parameter name must
        /// use that string.
        /// </summary>
        [ParameterMappingAttribute("_USER.VerInfoSW.HwID", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("VerInfoSW.HwID", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVerInfoHwId()
        {
            // Numeric path; the ID is returned as a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.HwID")));
        }
        /// <summary>
        /// Like HwID, the method name omits "Sw" while the register is "VerInfoSW.PowerID".
        /// </summary>
        [ParameterMappingAttribute("_USER.VerInfoSW.PowerID", Ixnemex.Mapping.Models.MappingAttrFlags.UserCustomParam, null, new ItemProperty[] {
                ItemProperty.Text,
                ItemProperty.UnitText,
                ItemProperty.IsNumeric,
                ItemProperty.UnitSymbol,
                ItemProperty.Priority,
                ItemProperty.Timestamp,
                ItemProperty.MasterLastRead})]
        [MappingRegisterDependencyAttribute("VerInfoSW.PowerID", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVerInfoPowerId()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.PowerID")));
        }
    }
}
