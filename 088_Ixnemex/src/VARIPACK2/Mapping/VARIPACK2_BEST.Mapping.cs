namespace Ixnemex.VARIPACK2.Mapping {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Timers;
    using System.Xml.Serialization;
    using Ixnemex.Alarms;
    using Ixnemex.Core;
    // using Ixnemex.Core.Communication;
    // using Ixnemex.Core.Communication.Helpers;
    // using Ixnemex.Core.Communication.Modbus;
    // using Ixnemex.Core.DT;
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Core.Mapping.Models;
    using Ixnemex.Datalog;
    using Ixnemex.Device;
    using Ixnemex.Leloc;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    // using Ixnemex.Model;
    using Ixnemex.Shared.TORDALIO;
    // using Ixnemex.Shared.TORDALIO.Controls;
    // using Ixnemex.Shared.TORDALIO.Helpers;
    // using Ixnemex.Shared.TORDALIO.Operation;
    // using Util;
    
    
    public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary {
        
        /// <summary>
        /// Reads entry Alarms_Time2 and publishes it under Alarms.Time-2. The entry name in the
        /// dependency attribute, in Get and in DisplayFormat must be one identical string, or the
        /// declared dependency stops matching what the body reads.
        /// </summary>
        [MappingParameterDependencyAttribute("Alarms_Time2", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Alarms.Time-2", MappingAttrFlags.ReadOnly)]
        public double AlarmsTime2() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_Time2"), this.Parameter.DisplayFormat("Alarms_Time2")));
        }
        
        /// <summary>
        /// The key Alarms.Time-3 uses a dot and a hyphen, while the entry Alarms_Time3 uses an
        /// underscore and no separator before the digit, so neither name can be built mechanically
        /// from the other.
        /// </summary>
        [RegisterMappingAttribute("Alarms.Time-3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("Alarms_Time3", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double AlarmsTime3() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_Time3"), this.Parameter.DisplayFormat("Alarms_Time3")));
        }
        
        /// <summary>
        /// Maps entry Alarms_Time4 to Alarms.Time-4. The ReadOnly flag in the register attribute
        /// agrees with the body, which only reads and never writes back.
        /// </summary>
        [RegisterMappingAttribute("Alarms.Time-4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("Alarms_Time4", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double AlarmsTime4() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_Time4"), this.Parameter.DisplayFormat("Alarms_Time4")));
        }
        
        /// <summary>
        /// Starts the OrgHrs group. The digit shared by the method name, the key Alarms.OrgHrs-1
        /// and the entry Alarms_OrgHrs1 is the only link between them in the code.
        /// </summary>
        [RegisterMappingAttribute("Alarms.OrgHrs-1", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("Alarms_OrgHrs1", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        public double AlarmsOrgHrs1() {
            // Only the DisplayFormat property of the entry is declared as a dependency, matching
            // the single format lookup made here alongside the value read.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgHrs1"), this.Parameter.DisplayFormat("Alarms_OrgHrs1")));
        }
        
        /// <summary>
        /// Maps entry Alarms_OrgHrs2 to Alarms.OrgHrs-2. The helper is named in the attribute as a
        /// plain string, so renaming MapRegisterValueNumericDirect means changing this string as
        /// well as the call below it.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Alarms.OrgHrs-2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("Alarms_OrgHrs2", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        public double AlarmsOrgHrs2() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgHrs2"), this.Parameter.DisplayFormat("Alarms_OrgHrs2")));
        }
        
        /// <summary>
        /// Maps entry Alarms_OrgHrs3 to Alarms.OrgHrs-3 through the same value lookup, format
        /// lookup and conversion.
        /// </summary>
        [MappingParameterDependencyAttribute("Alarms_OrgHrs3", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("Alarms.OrgHrs-3", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double AlarmsOrgHrs3() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgHrs3"), this.Parameter.DisplayFormat("Alarms_OrgHrs3")));
        }
        
        /// <summary>
        /// Maps entry Alarms_OrgHrs4 to Alarms.OrgHrs-4. When copying a method like this, all four
        /// occurrences of the digit have to change, since one missed string would read or declare a
        /// neighbouring entry instead.
        /// </summary>
        [MappingParameterDependencyAttribute("Alarms_OrgHrs4", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("Alarms.OrgHrs-4", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double AlarmsOrgHrs4() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgHrs4"), this.Parameter.DisplayFormat("Alarms_OrgHrs4")));
        }
        
        /// <summary>
        /// The OrgMins group mirrors OrgHrs, mapping entry Alarms_OrgMins1 to Alarms.OrgMins-1.
        /// </summary>
        [MappingParameterDependencyAttribute("Alarms_OrgMins1", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Alarms.OrgMins-1", MappingAttrFlags.ReadOnly)]
        public double AlarmsOrgMins1() {
            // The value is read from Parameter anew on each call, and this method keeps nothing
            // between calls.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgMins1"), this.Parameter.DisplayFormat("Alarms_OrgMins1")));
        }
        
        /// <summary>
        /// Maps entry Alarms_OrgMins2 to Alarms.OrgMins-2.
        /// </summary>
        [MappingParameterDependencyAttribute("Alarms_OrgMins2", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Alarms.OrgMins-2", MappingAttrFlags.ReadOnly)]
        public double AlarmsOrgMins2() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgMins2"), this.Parameter.DisplayFormat("Alarms_OrgMins2")));
        }
        
        /// <summary>
        /// Maps entry Alarms_OrgMins3 to Alarms.OrgMins-3.
        /// </summary>
        [RegisterMappingAttribute("Alarms.OrgMins-3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("Alarms_OrgMins3", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double AlarmsOrgMins3() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgMins3"), this.Parameter.DisplayFormat("Alarms_OrgMins3")));
        }
        
        /// <summary>
        /// Maps entry Alarms_OrgMins4 to Alarms.OrgMins-4 and closes the three alarm groups. OrgHrs
        /// and OrgMins run from 1 to 4 here, while the Time group starts at 2.
        /// </summary>
        [MappingParameterDependencyAttribute("Alarms_OrgMins4", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Alarms.OrgMins-4", MappingAttrFlags.ReadOnly)]
        public double AlarmsOrgMins4() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Alarms_OrgMins4"), this.Parameter.DisplayFormat("Alarms_OrgMins4")));
        }
        
        /// <summary>
        /// Maps entry DriveStatus-00 to DriveStatus.00. Here the entry name uses a hyphen where the
        /// key uses a dot, unlike the underscore style of the Alarms entries.
        /// </summary>
        [RegisterMappingAttribute("DriveStatus.00", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("DriveStatus-00", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double DriveStatus00() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("DriveStatus-00"), this.Parameter.DisplayFormat("DriveStatus-00")));
        }
        
        /// <summary>
        /// The Graph methods read entries Graph-01 to Graph-13 but publish them under keys from
        /// other groups. Graph-01 goes to P0.P0-11, the same key that P0Value11 declares while
        /// reading entry P0-11.
        /// </summary>
        [RegisterMappingAttribute("P0.P0-11", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("Graph-01", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph01() {
            // The code links Graph-01 and P0-11 only through that shared key string. Which number
            // each returns depends solely on what its own entry holds.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-01"), this.Parameter.DisplayFormat("Graph-01")));
        }
        
        /// <summary>
        /// Maps entry Graph-02 to DriveVars.02, the only method here that declares that key.
        /// </summary>
        [MappingParameterDependencyAttribute("Graph-02", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("DriveVars.02", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph02() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-02"), this.Parameter.DisplayFormat("Graph-02")));
        }
        
        /// <summary>
        /// Maps entry Graph-03 to DriveVars.00, so the entry's number and the key's number differ.
        /// The Graph numbering gives no guide to which key a method claims.
        /// </summary>
        [RegisterMappingAttribute("DriveVars.00", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("Graph-03", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        public double Graph03() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-03"), this.Parameter.DisplayFormat("Graph-03")));
        }
        
        /// <summary>
        /// Maps entry Graph-04 to P0.P0-16, a key that P0Value16 also declares with entry P0-16.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("Graph-04", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-16", MappingAttrFlags.ReadOnly)]
        public double Graph04() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-04"), this.Parameter.DisplayFormat("Graph-04")));
        }
        
        /// <summary>
        /// Maps entry Graph-05 to DriveVars.03, shared with DriveVars03, which reads entry
        /// DriveVars-03.
        /// </summary>
        [MappingParameterDependencyAttribute("Graph-05", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("DriveVars.03", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph05() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-05"), this.Parameter.DisplayFormat("Graph-05")));
        }
        
        /// <summary>
        /// Maps entry Graph-06 to DriveVars.01, shared with DriveVars01, which reads entry
        /// DriveVars-01.
        /// </summary>
        [MappingParameterDependencyAttribute("Graph-06", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("DriveVars.01", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph06() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-06"), this.Parameter.DisplayFormat("Graph-06")));
        }
        
        /// <summary>
        /// Maps entry Graph-07 to P0.P0-59, a key that no P0Value method here declares.
        /// </summary>
        [RegisterMappingAttribute("P0.P0-59", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("Graph-07", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        public double Graph07() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-07"), this.Parameter.DisplayFormat("Graph-07")));
        }
        
        /// <summary>
        /// Maps entry Graph-08 to P0.P0-60, which likewise no other method here declares.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("Graph-08", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-60", MappingAttrFlags.ReadOnly)]
        public double Graph08() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-08"), this.Parameter.DisplayFormat("Graph-08")));
        }
        
        /// <summary>
        /// Maps entry Graph-09 to DriveVars.04, shared with DriveVars04 and its entry DriveVars-04.
        /// </summary>
        [MappingParameterDependencyAttribute("Graph-09", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("DriveVars.04", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph09() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-09"), this.Parameter.DisplayFormat("Graph-09")));
        }
        
        /// <summary>
        /// Maps entry Graph-10 to P0.P0-01, shared with P0Value01 and its entry P0-01.
        /// </summary>
        [RegisterMappingAttribute("P0.P0-01", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("Graph-10", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph10() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-10"), this.Parameter.DisplayFormat("Graph-10")));
        }
        
        /// <summary>
        /// Maps entry Graph-11 to P0.P0-02, shared with P0Value02 and its entry P0-02.
        /// </summary>
        [MappingParameterDependencyAttribute("Graph-11", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-02", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph11() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-11"), this.Parameter.DisplayFormat("Graph-11")));
        }
        
        /// <summary>
        /// Maps entry Graph-12 to Extension.AnalogOut, the only Extension key in this class.
        /// </summary>
        [MappingParameterDependencyAttribute("Graph-12", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("Extension.AnalogOut", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph12() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-12"), this.Parameter.DisplayFormat("Graph-12")));
        }
        
        /// <summary>
        /// Maps entry Graph-13 to Modbus.ComprLoad, which puts it in the Modbus key group with the
        /// serial and counter mappings at the end of the class.
        /// </summary>
        [RegisterMappingAttribute("Modbus.ComprLoad", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("Graph-13", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Graph13() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Graph-13"), this.Parameter.DisplayFormat("Graph-13")));
        }
        
        /// <summary>
        /// The P0Value methods pair entry P0-nn with key P0.P0-nn, and the two differ only in the
        /// separator. The numbers skip from 02 to 04 and from 08 to 11, so the method name
        /// identifies the entry rather than a running index.
        /// </summary>
        [MappingParameterDependencyAttribute("P0-01", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("P0.P0-01", MappingAttrFlags.ReadOnly)]
        public double P0Value01() {
            // Follows the same four steps as the Graph methods: value lookup, format lookup,
            // helper, conversion.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-01"), this.Parameter.DisplayFormat("P0-01")));
        }
        
        /// <summary>
        /// Maps entry P0-02 to P0.P0-02, a key that Graph11 also declares.
        /// </summary>
        [MappingParameterDependencyAttribute("P0-02", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-02", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double P0Value02() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-02"), this.Parameter.DisplayFormat("P0-02")));
        }
        
        /// <summary>
        /// Maps entry P0-04 to P0.P0-04.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("P0.P0-04", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("P0-04", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        public double P0Value04() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-04"), this.Parameter.DisplayFormat("P0-04")));
        }
        
        /// <summary>
        /// Maps entry P0-05 to P0.P0-05.
        /// </summary>
        [MappingParameterDependencyAttribute("P0-05", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-05", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double P0Value05() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-05"), this.Parameter.DisplayFormat("P0-05")));
        }
        
        /// <summary>
        /// Maps entry P0-06 to P0.P0-06.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("P0-06", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-06", MappingAttrFlags.ReadOnly)]
        public double P0Value06() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-06"), this.Parameter.DisplayFormat("P0-06")));
        }
        
        /// <summary>
        /// Maps entry P0-07 to P0.P0-07.
        /// </summary>
        [MappingParameterDependencyAttribute("P0-07", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("P0.P0-07", MappingAttrFlags.ReadOnly)]
        public double P0Value07() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-07"), this.Parameter.DisplayFormat("P0-07")));
        }
        
        /// <summary>
        /// Maps entry P0-08 to P0.P0-08.
        /// </summary>
        [MappingParameterDependencyAttribute("P0-08", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-08", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double P0Value08() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-08"), this.Parameter.DisplayFormat("P0-08")));
        }
        
        /// <summary>
        /// Maps entry P0-11 to P0.P0-11, a key that Graph01 also declares with entry Graph-01.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("P0-11", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-11", MappingAttrFlags.ReadOnly)]
        public double P0Value11() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-11"), this.Parameter.DisplayFormat("P0-11")));
        }
        
        /// <summary>
        /// Maps entry P0-12 to P0.P0-12.
        /// </summary>
        [MappingParameterDependencyAttribute("P0-12", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("P0.P0-12", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double P0Value12() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-12"), this.Parameter.DisplayFormat("P0-12")));
        }
        
        /// <summary>
        /// Maps entry P0-16 to P0.P0-16, a key shared with Graph04.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("P0.P0-16", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("P0-16", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        public double P0Value16() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-16"), this.Parameter.DisplayFormat("P0-16")));
        }
        
        /// <summary>
        /// Maps entry P0-17 to P0.P0-17.
        /// </summary>
        [RegisterMappingAttribute("P0.P0-17", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("P0-17", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double P0Value17() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("P0-17"), this.Parameter.DisplayFormat("P0-17")));
        }
        
        /// <summary>
        /// The DriveVars methods pair entry DriveVars-nn with key DriveVars.nn. DriveVars01 shares
        /// its key with Graph06.
        /// </summary>
        [RegisterMappingAttribute("DriveVars.01", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("DriveVars-01", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        public double DriveVars01() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("DriveVars-01"), this.Parameter.DisplayFormat("DriveVars-01")));
        }
        
        /// <summary>
        /// Maps entry DriveVars-03 to DriveVars.03, a key shared with Graph05.
        /// </summary>
        [MappingParameterDependencyAttribute("DriveVars-03", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("DriveVars.03", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double DriveVars03() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("DriveVars-03"), this.Parameter.DisplayFormat("DriveVars-03")));
        }
        
        /// <summary>
        /// Maps entry DriveVars-04 to DriveVars.04, a key shared with Graph09.
        /// </summary>
        [RegisterMappingAttribute("DriveVars.04", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("DriveVars-04", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double DriveVars04() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("DriveVars-04"), this.Parameter.DisplayFormat("DriveVars-04")));
        }
        
        /// <summary>
        /// The entry name carries the prefix _MODBUSDOC. and a hyphen, while the key is just
        /// DriveInfo.07. The full prefixed string must appear unchanged in the attribute and in
        /// both lookups.
        /// </summary>
        [MappingParameterDependencyAttribute("_MODBUSDOC.DriveInfo-07", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("DriveInfo.07", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double DriveInfo07() {
            // Only this entry name contains a dot, and it is passed whole to Get and DisplayFormat
            // as a single name.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MODBUSDOC.DriveInfo-07"), this.Parameter.DisplayFormat("_MODBUSDOC.DriveInfo-07")));
        }
        
        /// <summary>
        /// Maps entry SerialCtrlW to Modbus.SerialCtrlW. Its flag is ReadOnly like all the others,
        /// and the body only reads the entry.
        /// </summary>
        [MappingParameterDependencyAttribute("SerialCtrlW", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [RegisterMappingAttribute("Modbus.SerialCtrlW", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double SerialControlWrite() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SerialCtrlW"), this.Parameter.DisplayFormat("SerialCtrlW")));
        }
        
        /// <summary>
        /// Maps entry SerialSetp to Modbus.SerialSetp. The method name spells the words out, but
        /// the strings keep the short form, which the entry lookups depend on.
        /// </summary>
        [RegisterMappingAttribute("Modbus.SerialSetp", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("SerialSetp", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double SerialSetpoint() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SerialSetp"), this.Parameter.DisplayFormat("SerialSetp")));
        }
        
        [MappingParameterDependencyAttribute("TimeOutCnt", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Modbus.TimeOutCnt", MappingAttrFlags.ReadOnly)]
        public double TimeOutCount() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("TimeOutCnt"), this.Parameter.DisplayFormat("TimeOutCnt")));
        }
        
        /// <summary>
        /// Maps entry ExcErrCnt to Modbus.ExcErrCnt. A new mapping follows this same template:
        /// three attributes and a one-line body, with the entry name kept identical in the
        /// attribute, Get and DisplayFormat.
        /// </summary>
        [RegisterMappingAttribute("Modbus.ExcErrCnt", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("ExcErrCnt", new ItemProperty[] {
                ItemProperty.DisplayFormat})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ExcErrorCount() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("ExcErrCnt"), this.Parameter.DisplayFormat("ExcErrCnt")));
        }
    }
}
