namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using System;
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    using Ixnemex.DataFoundation;
    using Ixnemex.Device;
    using Ixnemex.Leloc;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    
    
    /// <summary>
    /// Object that holds all manual mapping of parameters/always parameters for a BEST program.
    /// </summary>
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D5Period2.
        /// </summary>
        [ParameterMapping("_USER.Program.D5Period2", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D5Period2", ItemProperty.WriteValue)]
        public double MapD5Period2() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period2")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D5Start2.
        /// </summary>
        [ParameterMapping("_USER.Program.D5Start2", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D5Start2", ItemProperty.WriteValue)]
        public double MapD5Start2() {
            // Same three-step chain as MapD5Period2, for the start register at the same index: the
            // key "Program.D5Start2" is published as parameter "_USER.Program.D5Start2", which
            // adds only the "_USER." prefix.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start2")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D5Period3.
        /// </summary>
        [ParameterMapping("_USER.Program.D5Period3", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D5Period3", ItemProperty.WriteValue)]
        public double MapD5Period3() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period3")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D5Start3.
        /// </summary>
        [ParameterMapping("_USER.Program.D5Start3", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D5Start3", ItemProperty.WriteValue)]
        public double MapD5Start3() {
            // Period and Start registers come in numbered pairs, but each is read on its own;
            // nothing here ties a start value to its matching period.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start3")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D5Period4.
        /// </summary>
        [ParameterMapping("_USER.Program.D5Period4", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D5Period4", ItemProperty.WriteValue)]
        public double MapD5Period4() {
            // The D5 entries here cover indexes 2 to 4; the index in the register key must agree
            // with the method name and with both attribute strings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period4")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D5Start4.
        /// </summary>
        [ParameterMapping("_USER.Program.D5Start4", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D5Start4", ItemProperty.WriteValue)]
        public double MapD5Start4() {
            // Closes the D5 set; a new index would need a method of this same shape, with its key
            // written in three places: ParameterMapping (after "_USER."),
            // MappingRegisterDependency and Register.Get.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start4")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Period1.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Period1", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Period1", ItemProperty.WriteValue)]
        public double MapD6Period1() {
            // Starts the D6 group, which runs from index 1 to 4 for both Period and Start, unlike
            // the D5 entries here, which begin at 2.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period1")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Start1.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Start1", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Start1", ItemProperty.WriteValue)]
        public double MapD6Start1() {
            // The method keeps no copy of "Program.D6Start1"; whether repeated calls see a new
            // value depends only on what Register.Get returns each time.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start1")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Period2.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Period2", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Period2", ItemProperty.WriteValue)]
        public double MapD6Period2() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period2")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Start2.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Start2", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Start2", ItemProperty.WriteValue)]
        public double MapD6Start2() {
            // Worked example of the key scheme: register "Program.D6Start2" maps to parameter
            // "_USER.Program.D6Start2", and the ItemProperty list in ParameterMapping has the same
            // seven entries on every method here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start2")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Period3.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Period3", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Period3", ItemProperty.WriteValue)]
        public double MapD6Period3() {
            // The dependency attribute names ItemProperty.WriteValue for the register, while the
            // value is read through Register.Get; the same pairing appears on every method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period3")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Start3.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Start3", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Start3", ItemProperty.WriteValue)]
        public double MapD6Start3() {
            // MappingAttrFlags.LeLocManual and a null third argument are given to ParameterMapping
            // on each method; changing them for one register would set it apart from all its
            // neighbours.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start3")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Period4.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Period4", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Period4", ItemProperty.WriteValue)]
        public double MapD6Period4() {
            // Method names drop "Program." and the dot from the key, so "Program.D6Period4"
            // becomes MapD6Period4; the lookup uses only the string literal, never the method
            // name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period4")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D6Start4.
        /// </summary>
        [ParameterMapping("_USER.Program.D6Start4", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D6Start4", ItemProperty.WriteValue)]
        public double MapD6Start4() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start4")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Period1.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period1", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Period1", ItemProperty.WriteValue)]
        public double MapD7Period1() {
            // Starts the D7 group, which mirrors D6 with indexes 1 to 4 for Period and Start, read
            // in the same direct way with no arithmetic applied.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period1")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Start1.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start1", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Start1", ItemProperty.WriteValue)]
        public double MapD7Start1() {
            // Because the method takes no arguments, its result depends only on what the lookup
            // for "Program.D7Start1" yields at the time of the call.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start1")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Period2.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period2", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Period2", ItemProperty.WriteValue)]
        public double MapD7Period2() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period2")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Start2.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start2", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Start2", ItemProperty.WriteValue)]
        public double MapD7Start2() {
            // The body writes no field, so this method needs no call made before it and can run in
            // any order relative to the other mapping methods in the class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start2")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Period3.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period3", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Period3", ItemProperty.WriteValue)]
        public double MapD7Period3() {
            // If the key were changed in only one of its three places, say "Program.D7Period3" in
            // the Get call but another index in the attributes, the declared dependency would name
            // a register this method does not read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period3")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Start3.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start3", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Start3", ItemProperty.WriteValue)]
        public double MapD7Start3() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start3")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Period4.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period4", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Period4", ItemProperty.WriteValue)]
        public double MapD7Period4() {
            // Period4 is the highest index in every Program group here; a fifth index would need
            // its own method, because no loop or table builds these mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period4")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Program.D7Start4.
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start4", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Program.D7Start4", ItemProperty.WriteValue)]
        public double MapD7Start4() {
            // Last of the Program registers; the remaining methods read keys that begin with
            // "Alarm.", are mapped the same way and keep "Alarm" in the method name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start4")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Alarm.Count.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Count", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Count", ItemProperty.WriteValue)]
        public double MapAlarmCount() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Alarm.CountActive.
        /// </summary>
        [ParameterMapping("_USER.Alarm.CountActive", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.CountActive", ItemProperty.WriteValue)]
        public double MapAlarmCountActive() {
            // CountActive is read from its own register, apart from Alarm.Count; nothing here
            // compares the two or requires one to be at most the other.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.CountActive")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Alarm.Level.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Level", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Level", ItemProperty.WriteValue)]
        public double MapAlarmLevel() {
            // Level passes through like every other value in this class, and this method does no
            // translation of numbers into named levels.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Level")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Alarm.Reset.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Reset", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Reset", ItemProperty.WriteValue)]
        public double MapAlarmReset() {
            // Reset is mapped as a numeric parameter like the rest: the body contains no write
            // call and only reads through Register.Get and the helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Reset")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Alarm.Code1.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Code1", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Code1", ItemProperty.WriteValue)]
        public double MapAlarmCode1() {
            // Code1 and Code2 are separate registers with separate methods; each code is returned
            // as a plain double, and no lookup from code to text is done here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code1")));
        }
        
        /// <summary>
        /// Arithmetic mapping of 0 parameters for Alarm.Code2.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Code2", MappingAttrFlags.LeLocManual, null, ItemProperty.Pst, ItemProperty.PstLabel, ItemProperty.PstMin, ItemProperty.PstMax, ItemProperty.PstUnit, ItemProperty.PstStepSize, ItemProperty.PstDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Code2", ItemProperty.WriteValue)]
        public double MapAlarmCode2() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2")));
        }
    }
}
