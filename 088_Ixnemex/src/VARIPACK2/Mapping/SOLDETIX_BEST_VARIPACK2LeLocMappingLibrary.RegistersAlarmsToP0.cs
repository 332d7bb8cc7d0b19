using System;
// using Ixnemex.VARIPACK2.Constants;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Interface;
using Ixnemex.Core;
using Ixnemex.Leloc;
using Ixnemex.Device;
// using Ixnemex.Datalog.Models;

namespace Ixnemex.VARIPACK2.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        /// <summary>
        /// The key string appears three times in each method: in the dependency attribute, in
        /// Parameter.Get and in Parameter.DisplayFormat. Editing only one of them makes the
        /// declared dependency name a different parameter from the one actually read. Keys and
        /// register paths are spelled differently here: "Alarms_OrgHrs4" serves "Alarms.OrgHrs-4",
        /// with an underscore after the group and no hyphen before the number, so the key cannot be
        /// built from the path by swapping separators.
        /// </summary>
        [MappingParameterDependency("Alarms_OrgHrs4", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Alarms.OrgHrs-4", MappingAttrFlags.ReadWrite)]
        public System.Double MapAlarmOrgHours4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgHrs4"), Parameter.DisplayFormat("Alarms_OrgHrs4")));
        }
        /// <summary>
        /// The minutes entries follow the hours pattern: key "Alarms_OrgMins1" serves path
        /// "Alarms.OrgMins-1", and the same holds for 2, 3 and 4 below.
        /// </summary>
        [MappingParameterDependency("Alarms_OrgMins1", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Alarms.OrgMins-1", MappingAttrFlags.ReadWrite)]
        public System.Double MapAlarmOrgMinutes1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgMins1"), Parameter.DisplayFormat("Alarms_OrgMins1")));
        }
        /// <summary>
        /// Same pattern with index 2: "Alarms_OrgMins2" maps to "Alarms.OrgMins-2".
        /// </summary>
        [MappingParameterDependency("Alarms_OrgMins2", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Alarms.OrgMins-2", MappingAttrFlags.ReadWrite)]
        public System.Double MapAlarmOrgMinutes2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgMins2"), Parameter.DisplayFormat("Alarms_OrgMins2")));
        }
        /// <summary>
        /// Same pattern with index 3: "Alarms_OrgMins3" maps to "Alarms.OrgMins-3".
        /// </summary>
        [MappingParameterDependency("Alarms_OrgMins3", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Alarms.OrgMins-3", MappingAttrFlags.ReadWrite)]
        public System.Double MapAlarmOrgMinutes3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgMins3"), Parameter.DisplayFormat("Alarms_OrgMins3")));
        }
        /// <summary>
        /// Same pattern with index 4: "Alarms_OrgMins4" maps to "Alarms.OrgMins-4".
        /// </summary>
        [MappingParameterDependency("Alarms_OrgMins4", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Alarms.OrgMins-4", MappingAttrFlags.ReadWrite)]
        public System.Double MapAlarmOrgMinutes4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarms_OrgMins4"), Parameter.DisplayFormat("Alarms_OrgMins4")));
        }
        /// <summary>
        /// This key uses a different convention from the alarm keys: "DriveStatus-00" keeps a
        /// hyphen before the number, and the register path "DriveStatus.00" replaces it with a dot.
        /// </summary>
        [MappingParameterDependency("DriveStatus-00", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveStatus.00", MappingAttrFlags.ReadWrite)]
        public System.Double MapDriveStatus00()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveStatus-00"), Parameter.DisplayFormat("DriveStatus-00")));
        }
        /// <summary>
        /// The Graph keys are numbered independently of the registers they serve: "Graph-01"
        /// answers for "P0.P0-11", a path that MapP0Value11 also declares with key "P0-11". The two
        /// methods differ only in which parameter they read.
        /// </summary>
        [MappingParameterDependency("Graph-01", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-11", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph01()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-01"), Parameter.DisplayFormat("Graph-01")));
        }
        /// <summary>
        /// "Graph-02" serves "DriveVars.02"; no other method in this part declares that path.
        /// </summary>
        [MappingParameterDependency("Graph-02", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.02", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph02()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-02"), Parameter.DisplayFormat("Graph-02")));
        }
        /// <summary>
        /// "Graph-03" serves "DriveVars.00", which no other method here declares, and which sits
        /// out of order relative to Graph-02.
        /// </summary>
        [MappingParameterDependency("Graph-03", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.00", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph03()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-03"), Parameter.DisplayFormat("Graph-03")));
        }
        /// <summary>
        /// "Graph-04" serves "P0.P0-16", the same path MapP0Value16 declares with key "P0-16".
        /// </summary>
        [MappingParameterDependency("Graph-04", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-16", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph04()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-04"), Parameter.DisplayFormat("Graph-04")));
        }
        /// <summary>
        /// "Graph-05" serves "DriveVars.03", also declared by MapDriveVars03 with key
        /// "DriveVars-03".
        /// </summary>
        [MappingParameterDependency("Graph-05", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.03", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph05()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-05"), Parameter.DisplayFormat("Graph-05")));
        }
        /// <summary>
        /// "Graph-06" serves "DriveVars.01", also declared by MapDriveVars01 with key
        /// "DriveVars-01".
        /// </summary>
        [MappingParameterDependency("Graph-06", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.01", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph06()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-06"), Parameter.DisplayFormat("Graph-06")));
        }
        /// <summary>
        /// "Graph-07" serves "P0.P0-59", a path that only this method declares in this part.
        /// </summary>
        [MappingParameterDependency("Graph-07", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-59", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph07()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-07"), Parameter.DisplayFormat("Graph-07")));
        }
        /// <summary>
        /// "Graph-08" serves "P0.P0-60", likewise declared only here.
        /// </summary>
        [MappingParameterDependency("Graph-08", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-60", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph08()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-08"), Parameter.DisplayFormat("Graph-08")));
        }
        /// <summary>
        /// "Graph-09" serves "DriveVars.04", also declared by MapDriveVars04 with key
        /// "DriveVars-04".
        /// </summary>
        [MappingParameterDependency("Graph-09", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.04", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph09()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-09"), Parameter.DisplayFormat("Graph-09")));
        }
        /// <summary>
        /// "Graph-10" serves "P0.P0-01", also declared by MapP0Value01 with key "P0-01".
        /// </summary>
        [MappingParameterDependency("Graph-10", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-01", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph10()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-10"), Parameter.DisplayFormat("Graph-10")));
        }
        /// <summary>
        /// "Graph-11" serves "P0.P0-02", also declared by MapP0Value02 with key "P0-02".
        /// </summary>
        [MappingParameterDependency("Graph-11", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-02", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph11()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-11"), Parameter.DisplayFormat("Graph-11")));
        }
        /// <summary>
        /// "Graph-12" leaves the P0 and DriveVars groups and serves "Extension.AnalogOut".
        /// </summary>
        [MappingParameterDependency("Graph-12", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Extension.AnalogOut", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-12"), Parameter.DisplayFormat("Graph-12")));
        }
        /// <summary>
        /// "Graph-13" serves "Modbus.ComprLoad", the only Modbus path here that has no key of its
        /// own name.
        /// </summary>
        [MappingParameterDependency("Graph-13", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.ComprLoad", MappingAttrFlags.ReadWrite)]
        public System.Double MapGraph13()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Graph-13"), Parameter.DisplayFormat("Graph-13")));
        }
        /// <summary>
        /// The P0 entries build the path from the group name, a dot and the key: "P0-01" becomes
        /// "P0.P0-01". This path is shared with MapGraph10, which reads "Graph-10" instead.
        /// </summary>
        [MappingParameterDependency("P0-01", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-01", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value01()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-01"), Parameter.DisplayFormat("P0-01")));
        }
        /// <summary>
        /// "P0-02" becomes "P0.P0-02", the same path MapGraph11 declares.
        /// </summary>
        [MappingParameterDependency("P0-02", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-02", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value02()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-02"), Parameter.DisplayFormat("P0-02")));
        }
        /// <summary>
        /// "P0-04" becomes "P0.P0-04"; P0-03 has no method in this part, so the sequence skips from
        /// 02 to 04.
        /// </summary>
        [MappingParameterDependency("P0-04", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-04", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value04()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-04"), Parameter.DisplayFormat("P0-04")));
        }
        /// <summary>
        /// "P0-05" becomes "P0.P0-05" and is declared only here.
        /// </summary>
        [MappingParameterDependency("P0-05", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-05", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value05()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-05"), Parameter.DisplayFormat("P0-05")));
        }
        /// <summary>
        /// "P0-06" becomes "P0.P0-06" and is declared only here.
        /// </summary>
        [MappingParameterDependency("P0-06", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-06", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value06()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-06"), Parameter.DisplayFormat("P0-06")));
        }
        /// <summary>
        /// "P0-07" becomes "P0.P0-07" and is declared only here.
        /// </summary>
        [MappingParameterDependency("P0-07", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-07", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value07()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-07"), Parameter.DisplayFormat("P0-07")));
        }
        /// <summary>
        /// "P0-08" becomes "P0.P0-08" and is declared only here.
        /// </summary>
        [MappingParameterDependency("P0-08", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-08", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value08()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-08"), Parameter.DisplayFormat("P0-08")));
        }
        /// <summary>
        /// "P0-11" becomes "P0.P0-11", the same path MapGraph01 declares with key "Graph-01".
        /// </summary>
        [MappingParameterDependency("P0-11", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-11", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value11()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-11"), Parameter.DisplayFormat("P0-11")));
        }
        /// <summary>
        /// "P0-12" becomes "P0.P0-12" and is declared only here.
        /// </summary>
        [MappingParameterDependency("P0-12", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-12", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-12"), Parameter.DisplayFormat("P0-12")));
        }
        /// <summary>
        /// "P0-16" becomes "P0.P0-16", the same path MapGraph04 declares with key "Graph-04".
        /// </summary>
        [MappingParameterDependency("P0-16", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-16", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value16()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-16"), Parameter.DisplayFormat("P0-16")));
        }
        /// <summary>
        /// "P0-17" becomes "P0.P0-17" and is declared only here.
        /// </summary>
        [MappingParameterDependency("P0-17", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-17", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value17()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-17"), Parameter.DisplayFormat("P0-17")));
        }
        /// <summary>
        /// The DriveVars keys use a hyphen where the path uses a dot: "DriveVars-01" serves
        /// "DriveVars.01", which MapGraph06 also declares.
        /// </summary>
        [MappingParameterDependency("DriveVars-01", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.01", MappingAttrFlags.ReadWrite)]
        public System.Double MapDriveVars01()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveVars-01"), Parameter.DisplayFormat("DriveVars-01")));
        }
        /// <summary>
        /// "DriveVars-03" serves "DriveVars.03", which MapGraph05 also declares.
        /// </summary>
        [MappingParameterDependency("DriveVars-03", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.03", MappingAttrFlags.ReadWrite)]
        public System.Double MapDriveVars03()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveVars-03"), Parameter.DisplayFormat("DriveVars-03")));
        }
        /// <summary>
        /// "DriveVars-04" serves "DriveVars.04", which MapGraph09 also declares; DriveVars.02 and
        /// DriveVars.00 are reached only through MapGraph02 and MapGraph03.
        /// </summary>
        [MappingParameterDependency("DriveVars-04", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveVars.04", MappingAttrFlags.ReadWrite)]
        public System.Double MapDriveVars04()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("DriveVars-04"), Parameter.DisplayFormat("DriveVars-04")));
        }
        /// <summary>
        /// Unlike every other key here, this one carries the "_MODBUSDOC." prefix, while the
        /// register path "DriveInfo.07" does not. The full prefixed string has to appear in the
        /// attribute and in both Parameter calls for the lookup and the declared dependency to
        /// agree.
        /// </summary>
        [MappingParameterDependency("_MODBUSDOC.DriveInfo-07", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DriveInfo.07", MappingAttrFlags.ReadWrite)]
        public System.Double MapDriveInfo07()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.DriveInfo-07"), Parameter.DisplayFormat("_MODBUSDOC.DriveInfo-07")));
        }
        /// <summary>
        /// The Modbus keys are bare names with no group prefix: "SerialCtrlW" serves
        /// "Modbus.SerialCtrlW". The method names spell the names out further, so search by the key
        /// string rather than by the method name when tracing a register.
        /// </summary>
        [MappingParameterDependency("SerialCtrlW", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.SerialCtrlW", MappingAttrFlags.ReadWrite)]
        public System.Double MapSerialCtrlW()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SerialCtrlW"), Parameter.DisplayFormat("SerialCtrlW")));
        }
        /// <summary>
        /// "SerialSetp" serves "Modbus.SerialSetp".
        /// </summary>
        [MappingParameterDependency("SerialSetp", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.SerialSetp", MappingAttrFlags.ReadWrite)]
        public System.Double MapSerialSetpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SerialSetp"), Parameter.DisplayFormat("SerialSetp")));
        }
        /// <summary>
        /// "TimeOutCnt" serves "Modbus.TimeOutCnt"; like every entry here it is flagged ReadWrite.
        /// </summary>
        [MappingParameterDependency("TimeOutCnt", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.TimeOutCnt", MappingAttrFlags.ReadWrite)]
        public System.Double MapTimeOutCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("TimeOutCnt"), Parameter.DisplayFormat("TimeOutCnt")));
        }
        /// <summary>
        /// "ExcErrCnt" serves "Modbus.ExcErrCnt".
        /// </summary>
        [MappingParameterDependency("ExcErrCnt", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.ExcErrCnt", MappingAttrFlags.ReadWrite)]
        public System.Double MapExceptionErrorCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ExcErrCnt"), Parameter.DisplayFormat("ExcErrCnt")));
        }
        /// <summary>
        /// "CrcErrCnt" serves "Modbus.CrcErrCnt".
        /// </summary>
        [MappingParameterDependency("CrcErrCnt", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.CrcErrCnt", MappingAttrFlags.ReadWrite)]
        public System.Double MapCrcErrorCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CrcErrCnt"), Parameter.DisplayFormat("CrcErrCnt")));
        }
        /// <summary>
        /// "TotalMsgCnt" serves "Modbus.TotalMsgCnt".
        /// </summary>
        [MappingParameterDependency("TotalMsgCnt", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.TotalMsgCnt", MappingAttrFlags.ReadWrite)]
        public System.Double MapTotalMessageCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("TotalMsgCnt"), Parameter.DisplayFormat("TotalMsgCnt")));
        }
        /// <summary>
        /// "SlaveMsgCnt" serves "Modbus.SlaveMsgCnt".
        /// </summary>
        [MappingParameterDependency("SlaveMsgCnt", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.SlaveMsgCnt", MappingAttrFlags.ReadWrite)]
        public System.Double MapSlaveMessageCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SlaveMsgCnt"), Parameter.DisplayFormat("SlaveMsgCnt")));
        }
        /// <summary>
        /// "SentMsgCnt" serves "Modbus.SentMsgCnt", the last of the Modbus entries.
        /// </summary>
        [MappingParameterDependency("SentMsgCnt", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Modbus.SentMsgCnt", MappingAttrFlags.ReadWrite)]
        public System.Double MapSentMessageCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SentMsgCnt"), Parameter.DisplayFormat("SentMsgCnt")));
        }
        /// <summary>
        /// The P0 pattern resumes here: "P0-21" becomes "P0.P0-21", declared only by this method.
        /// </summary>
        [MappingParameterDependency("P0-21", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-21", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value21()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-21"), Parameter.DisplayFormat("P0-21")));
        }
        /// <summary>
        /// "P0-31" becomes "P0.P0-31", declared only here.
        /// </summary>
        [MappingParameterDependency("P0-31", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-31", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value31()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-31"), Parameter.DisplayFormat("P0-31")));
        }
        [MappingParameterDependency("P0-41", ItemProperty.FRAMESTATUS)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P0.P0-41", MappingAttrFlags.ReadWrite)]
        public System.Double MapP0Value41()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-41"), Parameter.DisplayFormat("P0-41")));
        }
    }
}
