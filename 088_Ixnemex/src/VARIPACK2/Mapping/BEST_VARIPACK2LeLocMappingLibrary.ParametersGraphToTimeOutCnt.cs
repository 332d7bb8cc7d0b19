using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Device;
// using Ixnemex.Core.Display;
// using Ixnemex.Core.Device.DataPoints;
// using Ixnemex.Device.Options;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK2.Mapping
{
    // Mapping Library for Leloc VARIPACK2
    public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        
        /// <summary>
        /// Graph-04 reads register P0.P0-16, the same one MapP0Param16Value reads, so both
        /// parameters report the same register. The key in MappingRegisterDependencyAttribute must
        /// stay the same as the string passed to Register.Get below, or the declared dependency
        /// stops describing what the method actually reads.
        /// </summary>
        [ParameterMappingAttribute("Graph-04", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-16", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph04Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-16")));
        }
        
        /// <summary>
        /// Graph-05 shares register DriveVars.03 with MapDriveVars03Value. If a key is changed in
        /// one of the two methods and not the other, the two parameters quietly read different
        /// registers.
        /// </summary>
        [ParameterMappingAttribute("Graph-05", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("DriveVars.03", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph05Value()
        {
            // There is no null check or fallback here, so Register.Get and the two helpers alone
            // decide what happens with an unknown key or an unreadable value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.03")));
        }
        
        /// <summary>
        /// Graph-06 reads DriveVars.01, as MapDriveVars01Value does. The parameter id and the
        /// register key are separate literals, so renaming the id does not change what is read, and
        /// changing the key does not change the id.
        /// </summary>
        [ParameterMappingAttribute("Graph-06", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("DriveVars.01", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph06Value()
        {
            // This body is character for character the body of MapDriveVars01Value, so the two
            // must be edited together to stay in step.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.01")));
        }
        
        /// <summary>
        /// Graph-07 is the only method here that reads P0.P0-59, so it has no twin parameter to
        /// keep in step.
        /// </summary>
        [ParameterMappingAttribute("Graph-07", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-59", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph07Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-59")));
        }
        
        /// <summary>
        /// Graph-08 reads P0.P0-60 and, like every method in this file, carries only
        /// MappingAttrFlags.Readable. This file defines no method that writes the register.
        /// </summary>
        [ParameterMappingAttribute("Graph-08", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-60", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph08Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-60")));
        }
        
        /// <summary>
        /// Graph-09 reads DriveVars.04, the same register MapDriveVars04Value reads.
        /// </summary>
        [ParameterMappingAttribute("Graph-09", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("DriveVars.04", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph09Value()
        {
            // The value is handed back as it comes from the helpers, with no unit conversion or
            // offset applied in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.04")));
        }
        
        /// <summary>
        /// Graph-10 and MapP0Param01Value both read P0.P0-01, so Graph-10 gives the P0-01 value
        /// whenever both are read against the same register state.
        /// </summary>
        [ParameterMappingAttribute("Graph-10", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-01", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph10Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-01")));
        }
        
        /// <summary>
        /// Graph-11 pairs with MapP0Param02Value on register P0.P0-02, and both declare the same
        /// dependency and helper.
        /// </summary>
        [ParameterMappingAttribute("Graph-11", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-02", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph11Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-02")));
        }
        
        /// <summary>
        /// Graph-12 reads Extension.AnalogOut. The part of each key before the dot (Extension,
        /// Modbus, P0, DriveVars, DriveInfo) is simply part of the literal passed to Register.Get
        /// and is not built here.
        /// </summary>
        [ParameterMappingAttribute("Graph-12", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("Extension.AnalogOut", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph12Value()
        {
            // Like the other graph methods, this one depends only on its single declared register
            // and the single declared helper, MapParameterValueNumericDirect.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Extension.AnalogOut")));
        }
        
        /// <summary>
        /// Graph-13 reads Modbus.ComprLoad. Every method in this file repeats the same literal
        /// ItemProperty array, so changing how one parameter is logged means editing that method's
        /// own array.
        /// </summary>
        [ParameterMappingAttribute("Graph-13", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("Modbus.ComprLoad", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapGraph13Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ComprLoad")));
        }
        
        /// <summary>
        /// From here on, ids of the form P0-nn map to keys of the form P0.P0-nn; for example, id
        /// P0-01 reads key P0.P0-01. The key is written out by hand rather than derived from the
        /// id, so the compiler cannot catch a typo in either string.
        /// </summary>
        [ParameterMappingAttribute("P0-01", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-01", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param01Value()
        {
            // This body reads the same register as MapGraph10Value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-01")));
        }
        
        /// <summary>
        /// P0-02 shares register P0.P0-02 with Graph-11.
        /// </summary>
        [ParameterMappingAttribute("P0-02", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-02", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param02Value()
        {
            // This body reads the same register as MapGraph11Value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-02")));
        }
        
        /// <summary>
        /// The P0 ids mapped here are 01, 02, 04 to 08, 11, 12, 16 and 17. Any P0 id outside that
        /// list has no mapping method in this file.
        /// </summary>
        [ParameterMappingAttribute("P0-04", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-04", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param04Value()
        {
            // As in every method here, the key string passed to Register.Get is the same literal
            // as the one in the method's MappingRegisterDependencyAttribute.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-04")));
        }
        
        /// <summary>
        /// P0-05 reads register P0.P0-05, and no graph parameter reads that register.
        /// </summary>
        [ParameterMappingAttribute("P0-05", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-05", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param05Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-05")));
        }
        
        /// <summary>
        /// P0-06 reads register P0.P0-06 and has no second parameter id sharing it.
        /// </summary>
        [ParameterMappingAttribute("P0-06", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-06", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param06Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-06")));
        }
        
        /// <summary>
        /// P0-07 reads register P0.P0-07 through the same direct numeric helper as the rest of the
        /// file.
        /// </summary>
        [ParameterMappingAttribute("P0-07", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-07", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param07Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-07")));
        }
        
        /// <summary>
        /// P0-08 reads register P0.P0-08, and it too is declared Readable only.
        /// </summary>
        [ParameterMappingAttribute("P0-08", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-08", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param08Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-08")));
        }
        
        /// <summary>
        /// P0-11 reads register P0.P0-11 and is read under no other id in this file.
        /// </summary>
        [ParameterMappingAttribute("P0-11", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-11", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param11Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-11")));
        }
        
        /// <summary>
        /// P0-12 reads register P0.P0-12 and is read under no other id in this file.
        /// </summary>
        [ParameterMappingAttribute("P0-12", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-12", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param12Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-12")));
        }
        
        /// <summary>
        /// P0-16 shares register P0.P0-16 with Graph-04.
        /// </summary>
        [ParameterMappingAttribute("P0-16", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-16", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param16Value()
        {
            // This body is the same as the body of MapGraph04Value, so a change to the key must be
            // made in both methods.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-16")));
        }
        
        /// <summary>
        /// P0-17 reads register P0.P0-17, the highest-numbered P0 register mapped in this file.
        /// </summary>
        [ParameterMappingAttribute("P0-17", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("P0.P0-17", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapP0Param17Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-17")));
        }
        
        /// <summary>
        /// DriveVars-01 reads DriveVars.01, the register Graph-06 also reads. The id uses a hyphen
        /// and the key uses a dot.
        /// </summary>
        [ParameterMappingAttribute("DriveVars-01", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("DriveVars.01", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapDriveVars01Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.01")));
        }
        
        /// <summary>
        /// DriveVars-03 reads DriveVars.03, the register Graph-05 also reads.
        /// </summary>
        [ParameterMappingAttribute("DriveVars-03", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("DriveVars.03", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapDriveVars03Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.03")));
        }
        
        /// <summary>
        /// DriveVars-04 reads DriveVars.04, the register Graph-09 also reads.
        /// </summary>
        [ParameterMappingAttribute("DriveVars-04", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("DriveVars.04", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapDriveVars04Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.04")));
        }
        
        /// <summary>
        /// The id _MODBUSDOC.DriveInfo-07 has a prefix and a dot, unlike the other ids, while its
        /// register key is just DriveInfo.07. The two strings must be kept apart when either is
        /// edited.
        /// </summary>
        [ParameterMappingAttribute("_MODBUSDOC.DriveInfo-07", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("DriveInfo.07", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapDriveInfo07Value()
        {
            // Only the register key differs from the other bodies; the helper and the conversion
            // are the same.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveInfo.07")));
        }
        
        /// <summary>
        /// SerialCtrlW reads Modbus.SerialCtrlW. Only MappingAttrFlags.Readable is set, so this
        /// method maps the register for reading only.
        /// </summary>
        [ParameterMappingAttribute("SerialCtrlW", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("Modbus.SerialCtrlW", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapSerialCtrlWValue()
        {
            // The register value passes through the same numeric helper as the plain parameters,
            // so it comes back as one double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.SerialCtrlW")));
        }
        
        /// <summary>
        /// SerialSetp reads Modbus.SerialSetp, and it is declared Readable only, like SerialCtrlW.
        /// </summary>
        [ParameterMappingAttribute("SerialSetp", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("Modbus.SerialSetp", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapSerialSetpValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.SerialSetp")));
        }
        
        [ParameterMappingAttribute("TimeOutCnt", MappingAttrFlags.Readable, null, new ItemProperty[] {ItemProperty.NotLoggedInRuntime, ItemProperty.NotLoggedInDataloggerAndApplication, ItemProperty.LoggedInRuntime, ItemProperty.LoggedInDatalogger, ItemProperty.LoggedInApplication, ItemProperty.NotLoggedInDatalogger, ItemProperty.NoDatapointValue})]
        [MappingRegisterDependencyAttribute("Modbus.TimeOutCnt", new ItemProperty[] {ItemProperty.Readable})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapTimeOutCntValue()
        {
            // The last mapping here follows the same single-register pattern, so it needs nothing
            // more than the register dependency and helper dependency declared above it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.TimeOutCnt")));
        }
    }
}
