using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;

#pragma warning disable 1591

namespace Ixnemex.VARIPACK2.Mapping
{
    /// <summary>
    /// The library is picked by this identity attribute, so changing the identifier string or the
    /// two tags changes which configurations use these mappings. The class only adds parameters on
    /// top of VARIPACK2_MappingLibrary and overrides nothing shown here.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("c63c29fc12df54830c3e524187ae06b8e17f3966", default(CodeGenTime), new [] { "SOLDETIX", "BEST", })]
    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        /// <summary>
        /// The parameter id writes the group with an underscore and no hyphen (Alarms_ErrorCode3),
        /// while the register key uses a dot and a hyphen (Alarms.ErrorCode-3). No single rule
        /// turns ids into keys across this file, so copy both strings exactly rather than deriving
        /// one from the other.
        /// </summary>
        [ParameterMapping("Alarms_ErrorCode3", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.ErrorCode-3", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmErrorCode3()
        {
            // The string passed to Register.Get must stay identical to the
            // MappingRegisterDependency key above. If only one is changed, the declared dependency
            // names a different register from the one actually read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-3")));
        }

        /// <summary>
        /// Every mapping here passes MapToValue, null as the third argument, and the same seven
        /// ItemProperty values in the same order. A new mapping copied from this one keeps that
        /// list unless it is edited.
        /// </summary>
        [ParameterMapping("Alarms_ErrorCode4", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.ErrorCode-4", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmErrorCode4()
        {
            // This differs from ReadAlarmErrorCode3 only in the -4 suffix, which appears twice:
            // once in the dependency attribute and once in this call.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-4")));
        }

        /// <summary>
        /// Time entries 1 to 4 follow one scheme: entry n gives the parameter id Alarms_Timen and
        /// the register key Alarms.Time-n, so entry 1 reads Alarms.Time-1.
        /// </summary>
        [ParameterMapping("Alarms_Time1", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.Time-1", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmTime1()
        {
            // The dependency attribute names ValueNumeric, and this body calls
            // MapParameterValueNumericDirect, the helper named by MappingHelperMethodDependency.
            // Swapping the helper means updating that attribute too.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-1")));
        }

        /// <summary>
        /// Time-2 repeats the Time-1 mapping with only the digit changed, in the id, the dependency
        /// key and the Register.Get key.
        /// </summary>
        [ParameterMapping("Alarms_Time2", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.Time-2", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmTime2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-2")));
        }

        /// <summary>
        /// Time-3 follows the same pattern, with id Alarms_Time3 and key Alarms.Time-3.
        /// </summary>
        [ParameterMapping("Alarms_Time3", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.Time-3", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmTime3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-3")));
        }

        /// <summary>
        /// Time-4 ends the Time group. The next group, OrgHrs, numbers its entries 1 to 4 the same
        /// way.
        /// </summary>
        [ParameterMapping("Alarms_Time4", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.Time-4", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmTime4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-4")));
        }

        /// <summary>
        /// The attribute strings and the Register.Get key say OrgHrs, while the method is named
        /// ReadAlarmOrgHours1. A text search for one spelling misses the other.
        /// </summary>
        [ParameterMapping("Alarms_OrgHrs1", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgHrs-1", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgHours1()
        {
            // This reads Alarms.OrgHrs-1, the key declared in the dependency above, through the
            // same helper and conversion as the other mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-1")));
        }

        [ParameterMapping("Alarms_OrgHrs2", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgHrs-2", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgHours2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-2")));
        }

        [ParameterMapping("Alarms_OrgHrs3", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgHrs-3", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgHours3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-3")));
        }

        /// <summary>
        /// OrgHrs-4 ends this group. Its three strings carry -4 or 4, and they must change together
        /// if the entry is renumbered.
        /// </summary>
        [ParameterMapping("Alarms_OrgHrs4", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgHrs-4", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgHours4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-4")));
        }

        /// <summary>
        /// As with OrgHrs, the strings abbreviate to OrgMins while the method name spells out
        /// Minutes.
        /// </summary>
        [ParameterMapping("Alarms_OrgMins1", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgMins-1", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgMinutes1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-1")));
        }

        [ParameterMapping("Alarms_OrgMins2", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgMins-2", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgMinutes2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-2")));
        }

        [ParameterMapping("Alarms_OrgMins3", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgMins-3", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgMinutes3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-3")));
        }

        /// <summary>
        /// OrgMins-4 is the last Alarms mapping; the mappings after it read other register groups.
        /// </summary>
        [ParameterMapping("Alarms_OrgMins4", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Alarms.OrgMins-4", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmOrgMinutes4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-4")));
        }

        /// <summary>
        /// The id DriveStatus-00 keeps a hyphen and the key DriveStatus.00 uses a dot. This differs
        /// from the Alarms mappings, whose ids use underscores.
        /// </summary>
        [ParameterMapping("DriveStatus-00", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("DriveStatus.00", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadDriveStatus00()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.00")));
        }

        /// <summary>
        /// Graph numbers don't follow register numbers: Graph-01 reads P0.P0-11, Graph-02 reads
        /// DriveVars.02 and Graph-03 reads DriveVars.00. The register behind a graph channel can
        /// only be found from these strings.
        /// </summary>
        [ParameterMapping("Graph-01", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("P0.P0-11", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph01()
        {
            // The key P0.P0-11 appears twice, here and in the dependency attribute, and the two
            // must match.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-11")));
        }

        [ParameterMapping("Graph-02", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("DriveVars.02", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph02()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.02")));
        }

        /// <summary>
        /// Graph-03 reads DriveVars.00 even though Graph-02 reads DriveVars.02. DriveVars entries
        /// 00 to 04 are spread over Graph-03, 06, 02, 05 and 09 in that key order.
        /// </summary>
        [ParameterMapping("Graph-03", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("DriveVars.00", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph03()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.00")));
        }

        /// <summary>
        /// Graph-04 returns to the P0 group with P0.P0-16. The P0 keys used by graph channels are
        /// 11, 16, 59, 60, 01 and 02.
        /// </summary>
        [ParameterMapping("Graph-04", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("P0.P0-16", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph04()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-16")));
        }

        /// <summary>
        /// DriveVars.03 feeds Graph-05, so Graph-05 and Graph-06 together read DriveVars.03 and
        /// DriveVars.01.
        /// </summary>
        [ParameterMapping("Graph-05", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("DriveVars.03", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph05()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.03")));
        }

        [ParameterMapping("Graph-06", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("DriveVars.01", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph06()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.01")));
        }

        /// <summary>
        /// Graph-07 and Graph-08 read the adjacent keys P0.P0-59 and P0.P0-60.
        /// </summary>
        [ParameterMapping("Graph-07", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("P0.P0-59", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph07()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-59")));
        }

        [ParameterMapping("Graph-08", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("P0.P0-60", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph08()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-60")));
        }

        /// <summary>
        /// DriveVars.04 is the highest DriveVars key used in this file, and it feeds Graph-09.
        /// </summary>
        [ParameterMapping("Graph-09", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("DriveVars.04", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph09()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.04")));
        }

        /// <summary>
        /// Graph-10 and Graph-11 read P0.P0-01 and P0.P0-02, the lowest P0 keys in this file.
        /// </summary>
        [ParameterMapping("Graph-10", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("P0.P0-01", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph10()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-01")));
        }

        [ParameterMapping("Graph-11", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("P0.P0-02", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph11()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-02")));
        }

        /// <summary>
        /// Graph-12 and Graph-13 read from two further groups, Extension and Modbus. In all, the
        /// graph channels draw on four register groups: P0, DriveVars, Extension and Modbus.
        /// </summary>
        [ParameterMapping("Graph-12", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Extension.AnalogOut", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph12()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Extension.AnalogOut")));
        }

        [ParameterMapping("Graph-13", MappingAttrFlags.MapToValue, null, ItemProperty.ValueText, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Modbus.ComprLoad", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadGraph13()
        {
            // Modbus.ComprLoad is read like every other key, and Graph-13 is the last of the
            // thirteen graph mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ComprLoad")));
        }
    }
}
