using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using ItemProperty = Ixnemex.Core.Mapping.ItemProperty;


namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        
        /// <summary>
        /// Three attributes describe each mapping in this file: the register read (marked
        /// Readable), the helper the body calls, and the parameter path with its seven BackupSave
        /// properties; only the names change from one method to the next.
        /// </summary>
        [MappingRegisterDependency("Bluetooth.Enable",ItemProperty.Readable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        public double MapBluetoothEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
        }
        
        /// <summary>
        /// Same three attributes as the Bluetooth mapping but in a different order; the language
        /// gives attribute order no meaning, so this difference changes nothing at compile time.
        /// </summary>
        [MappingRegisterDependency("Program.BackupData",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.BackupData", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBackupData()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.BackupData")));
        }
        
        /// <summary>
        /// Slot P1 opens the run of ten program slots; each slot has a FanMode and a Setpoint
        /// mapping that differ only in the number embedded in the register name, the parameter path
        /// and the method name.
        /// </summary>
        [MappingRegisterDependency("Program.P1FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P1FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP1FanMode()
        {
            // The "Program.P1FanMode" literal must match the register named in the dependency
            // attribute and, after the "_USER." prefix, the parameter path.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P1FanMode")));
        }
        
        /// <summary>
        /// Setpoint mapping for slot P1; it shares no state with the P1FanMode mapping, so the two
        /// can be called in either order.
        /// </summary>
        [MappingRegisterDependency("Program.P1Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P1Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP1Setpoint()
        {
            // Repeated calls return whatever the helper yields for the register's current
            // contents; nothing is cached in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P1Setpoint")));
        }
        
        /// <summary>
        /// To add a slot, copy a FanMode/Setpoint pair and change the number in all three strings
        /// of each method and in both method names; missing one leaves attributes and body pointing
        /// at different registers.
        /// </summary>
        [MappingRegisterDependency("Program.P2FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P2FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP2FanMode()
        {
            // Reads "Program.P2FanMode" through the same lookup, helper and conversion chain as
            // slot P1.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P2FanMode")));
        }
        
        /// <summary>
        /// P2 setpoint mapping, declared with the same seven BackupSave properties as the fan-mode
        /// mapping above it.
        /// </summary>
        [MappingRegisterDependency("Program.P2Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P2Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP2Setpoint()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P2Setpoint")));
        }
        
        /// <summary>
        /// Mapping for slot P3 fan mode; the attribute set matches every other slot, differing only
        /// in the names.
        /// </summary>
        [MappingRegisterDependency("Program.P3FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P3FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP3FanMode()
        {
            // Keep this literal identical to the first argument of the dependency attribute for
            // this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P3FanMode")));
        }
        
        /// <summary>
        /// The third ParameterMapping argument is null here, as it is on every mapping in the file.
        /// </summary>
        [MappingRegisterDependency("Program.P3Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P3Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP3Setpoint()
        {
            // The method has no parameters, so it cannot select a slot at run time; each slot and
            // field therefore needs its own method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P3Setpoint")));
        }
        
        /// <summary>
        /// P4 fan mode; MappingAttrFlags.IsParameter is the same flag value passed on every mapping
        /// here.
        /// </summary>
        [MappingRegisterDependency("Program.P4FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P4FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP4FanMode()
        {
            // The body has no error handling, so any failure in the lookup, the helper or the
            // conversion propagates to the caller.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P4FanMode")));
        }
        
        /// <summary>
        /// Slot P4 setpoint; its register is declared only as Readable, and the method only reads
        /// it.
        /// </summary>
        [MappingRegisterDependency("Program.P4Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P4Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP4Setpoint()
        {
            // Returns the converted "Program.P4Setpoint" value; no range check is applied in this
            // method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P4Setpoint")));
        }
        
        /// <summary>
        /// P5 fan mode, the midpoint of the ten slots; the pattern is unchanged from P1.
        /// </summary>
        [MappingRegisterDependency("Program.P5FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P5FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP5FanMode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P5FanMode")));
        }
        
        /// <summary>
        /// For every mapping here, the parameter path is the register name prefixed with "_USER.";
        /// this one gives "_USER.Program.P5Setpoint".
        /// </summary>
        [MappingRegisterDependency("Program.P5Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P5Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP5Setpoint()
        {
            // Reads "Program.P5Setpoint" and returns it as a double without further change in this
            // method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P5Setpoint")));
        }
        
        /// <summary>
        /// The helper named in MappingHelperMethodDependency is the same one the body calls, so
        /// changing either means changing both.
        /// </summary>
        [MappingRegisterDependency("Program.P6FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P6FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP6FanMode()
        {
            // P6 fan-mode value follows the same three-step chain as every slot.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P6FanMode")));
        }
        
        /// <summary>
        /// Slot P6 setpoint; its attributes match the P6 fan-mode mapping apart from the names.
        /// </summary>
        [MappingRegisterDependency("Program.P6Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P6Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP6Setpoint()
        {
            // The string passed to Register.Get is the only thing that distinguishes this body
            // from the other setpoint bodies.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P6Setpoint")));
        }
        
        /// <summary>
        /// P7 fan mode; slots are independent mappings, so reordering these methods changes no
        /// behaviour.
        /// </summary>
        [MappingRegisterDependency("Program.P7FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P7FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP7FanMode()
        {
            // Reads "Program.P7FanMode"; the result type is double even though the name suggests a
            // mode rather than a measurement.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P7FanMode")));
        }
        
        /// <summary>
        /// P7 setpoint mapping with the standard dependency, helper and parameter attributes.
        /// </summary>
        [MappingRegisterDependency("Program.P7Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P7Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP7Setpoint()
        {
            // Converted helper result for "Program.P7Setpoint" is returned directly.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P7Setpoint")));
        }
        
        /// <summary>
        /// P8 fan mode; the pair numbering continues without gaps from P1 to P10.
        /// </summary>
        [MappingRegisterDependency("Program.P8FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P8FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP8FanMode()
        {
            // Same lookup, helper and conversion as the other fan-mode mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P8FanMode")));
        }
        
        /// <summary>
        /// P8 setpoint; the seven BackupSave properties are listed in the same order as on every
        /// other mapping.
        /// </summary>
        [MappingRegisterDependency("Program.P8Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P8Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP8Setpoint()
        {
            // Returns the value for "Program.P8Setpoint" as a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P8Setpoint")));
        }
        
        /// <summary>
        /// P9 fan mode, second-to-last slot in the run.
        /// </summary>
        [MappingRegisterDependency("Program.P9FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P9FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP9FanMode()
        {
            // A mismatch between this literal and the attribute register name would go unnoticed
            // by the compiler, since both are plain strings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P9FanMode")));
        }
        
        /// <summary>
        /// P9 setpoint mapping; attributes follow the slot pattern.
        /// </summary>
        [MappingRegisterDependency("Program.P9Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P9Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP9Setpoint()
        {
            // Reads "Program.P9Setpoint" through the common chain.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P9Setpoint")));
        }
        
        /// <summary>
        /// P10 fan mode, the last program slot; the two-digit number appears in the register name,
        /// path and method name alike.
        /// </summary>
        [MappingRegisterDependency("Program.P10FanMode",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P10FanMode", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP10FanMode()
        {
            // The lookup string "Program.P10FanMode" is matched as written, so its two digits must
            // appear exactly the same way in the attributes.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P10FanMode")));
        }
        
        /// <summary>
        /// Slot P10 setpoint, closing the run of program slot pairs.
        /// </summary>
        [MappingRegisterDependency("Program.P10Setpoint",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.P10Setpoint", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP10Setpoint()
        {
            // Returns the helper's value for "Program.P10Setpoint" converted to double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.P10Setpoint")));
        }
        
        /// <summary>
        /// Start of the D1 group: three numbered Period/Start pairs, each Period declared before
        /// its Start; the mappings are independent, so no call order between them is required.
        /// </summary>
        [MappingRegisterDependency("Program.D1Period1",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.D1Period1", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period1()
        {
            // Reads "Program.D1Period1" and returns a double, like every other mapping here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Period1")));
        }
        
        /// <summary>
        /// D1Start1 is paired with D1Period1 only by its trailing number; nothing in this code
        /// links or checks the two values against each other.
        /// </summary>
        [MappingRegisterDependency("Program.D1Start1",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.D1Start1", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start1()
        {
            // Reads "Program.D1Start1" through the same helper and conversion as the period
            // mapping.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Start1")));
        }
        
        /// <summary>
        /// Second D1 period; attribute set identical to the first apart from the number.
        /// </summary>
        [MappingRegisterDependency("Program.D1Period2",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.D1Period2", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period2()
        {
            // Returns the converted "Program.D1Period2" value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Period2")));
        }
        
        /// <summary>
        /// Second D1 start, paired by number with D1Period2.
        /// </summary>
        [MappingRegisterDependency("Program.D1Start2",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.D1Start2", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start2()
        {
            // Reads "Program.D1Start2"; any failure propagates uncaught, as in every mapping here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Start2")));
        }
        
        /// <summary>
        /// Third and last D1 period mapping.
        /// </summary>
        [MappingRegisterDependency("Program.D1Period3",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.D1Period3", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period3()
        {
            // Returns the converted "Program.D1Period3" value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Period3")));
        }
        
        /// <summary>
        /// Third D1 start; adding a fourth pair means copying a Period/Start pair and renumbering
        /// all its strings and method names.
        /// </summary>
        [MappingRegisterDependency("Program.D1Start3",ItemProperty.Readable)]
        [ParameterMapping("_USER.Program.D1Start3", MappingAttrFlags.IsParameter, null, ItemProperty.BackupSaveBreakPoint, ItemProperty.BackupSaveProgram, ItemProperty.BackupSaveDevice 
            , ItemProperty.BackupSaveHmi, ItemProperty.BackupSaveCommonLogging, ItemProperty.BackupSaveEventLog, ItemProperty.BackupSaveFactory )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start3()
        {
            // Last mapping in the file; reads "Program.D1Start3" and returns it as a double like
            // the rest.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D1Start3")));
        }
    }
}
