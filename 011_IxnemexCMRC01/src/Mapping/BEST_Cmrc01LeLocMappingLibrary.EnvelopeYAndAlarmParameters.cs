using Ixnemex.Core.Mapping;
using System;

namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// Envelope.Y10 opens this file as number 96 because the methods are numbered in the string
        /// order of their names, and "Y10" sorts before "Y2". The published name "Envelope_Y10"
        /// swaps the register's dot for an underscore. Unlike the AlarmStatus and COM1 groups
        /// further down, the Envelope names carry no _USER. prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y10", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y10", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_96()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y10")));
        }
        
        /// <summary>
        /// Y2 through Y9 follow as numbers 97 to 104, so Yn for n from 2 to 9 is
        /// MapParameter_(95+n). For example, Y2 gives 95+2 = 97. The register dependency asks only
        /// for Value, while the parameter mapping lists seven properties, from NetName to Type.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y2", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y2", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_97()
        {
            // The literal "Envelope.Y2" appears both in the dependency attribute and here in Get.
            // A rename must change both places, or the declared dependency and the register
            // actually read will no longer match.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y2")));
        }
        
        /// <summary>
        /// Y3 is number 98, since 95+3 = 98. The third ParameterMapping argument is null here, as
        /// it is in every mapping in this file.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y3", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y3", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_98()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y3")));
        }
        
        /// <summary>
        /// Y4 is number 99. MappingHelperMethodDependency names the same helper the body calls. If
        /// the body moves to a different helper, this attribute must name that helper instead, or
        /// the declared dependency will be wrong.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y4", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y4", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_99()
        {
            // The method takes no arguments and writes no field, so its result depends only on
            // what Register holds for Envelope.Y4 when it is called.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y4")));
        }
        
        /// <summary>
        /// Y5 is number 100, since 95+5 = 100. It keeps the Aggregate flag, like all twenty-eight
        /// mappings in this file.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y5", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y5", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_100()
        {
            // Reads Envelope.Y5 through the same three-step chain as its neighbours.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y5")));
        }
        
        /// <summary>
        /// Y6 is number 101. The published parameter name is "Envelope_Y6": the register name with
        /// its dot replaced by an underscore.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y6", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y6", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_101()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y6")));
        }
        
        /// <summary>
        /// Y7 is number 102, since 95+7 = 102. It has the same seven item properties as the other
        /// Envelope mappings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y7", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y7", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_102()
        {
            // Fetches "Envelope.Y7". The string must stay identical to the one in the register
            // dependency above.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y7")));
        }
        
        /// <summary>
        /// Y8 is number 103. The attribute set matches every other method here except for the
        /// register and parameter names.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y8", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y8", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_103()
        {
            // Returns the Y8 value as a double, produced by the same helper chain.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y8")));
        }
        
        /// <summary>
        /// Y9 closes the Envelope group at number 104, since 95+9 = 104. Y10 already appeared
        /// first, as number 96.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y9", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y9", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_104()
        {
            // Reads "Envelope.Y9". It is the last Envelope register in this file.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y9")));
        }
        
        /// <summary>
        /// The AlarmStatus group starts here at 105. Count, CountList, State, Severity, Locked and
        /// ResetLevel take 105 to 110, then Alarm1 to Alarm10 take 111 to 120. Each parameter name
        /// is the register name with "_USER." in front; for example, "AlarmStatus.Count" becomes
        /// "_USER.AlarmStatus.Count".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Count", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Count", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_105()
        {
            // A count still comes back as a double, because every mapping method in this file has
            // a fixed double return type. Callers that need an integer must convert it themselves.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Count")));
        }
        
        /// <summary>
        /// CountList is number 106. Its parameter name follows the "_USER." prefix rule of the
        /// group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.CountList", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.CountList", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_106()
        {
            // Despite the name CountList, this body returns one double, produced exactly like the
            // single-value entries. There is no list handling here.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.CountList")));
        }
        
        /// <summary>
        /// State is number 107, with the same register-Value dependency and seven published item
        /// properties.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.State", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.State", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_107()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.State")));
        }
        
        /// <summary>
        /// Severity is number 108. Its register name and parameter name differ only by the "_USER."
        /// prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Severity", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Severity", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_108()
        {
            // Returns the Severity value as a double through the same chain.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Severity")));
        }
        
        /// <summary>
        /// Locked is number 109. It uses the numeric helper like the rest, not a separate helper
        /// for flags.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Locked", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Locked", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_109()
        {
            // Locked comes back as a double. The body makes no boolean test or conversion of its
            // own.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Locked")));
        }
        
        /// <summary>
        /// ResetLevel is number 110 and is the last of the six summary entries before the numbered
        /// alarms.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.ResetLevel", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.ResetLevel", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_110()
        {
            // Reads "AlarmStatus.ResetLevel". The literal must match the dependency attribute.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.ResetLevel")));
        }
        
        /// <summary>
        /// Alarm1 is number 111, and Alarm10 follows at 112, ahead of Alarm2, by the same string
        /// ordering as the Envelope group. For Alarm2 to Alarm9, Alarmn is MapParameter_(111+n), so
        /// Alarm5 is 116.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm1", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm1", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_111()
        {
            // Returns the Alarm1 entry as a double, with no threshold or comparison applied here.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm1")));
        }
        
        /// <summary>
        /// Alarm10 is number 112. It sits between Alarm1 and Alarm2 because "Alarm10" sorts before
        /// "Alarm2".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm10", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm10", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_112()
        {
            // Reads "AlarmStatus.Alarm10". Note the two-digit suffix when matching it against the
            // register name.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm10")));
        }
        
        /// <summary>
        /// Alarm2 is number 113, since 111+2 = 113.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm2", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm2", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_113()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm2")));
        }
        
        /// <summary>
        /// Alarm3 is number 114, since 111+3 = 114.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm3", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm3", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_114()
        {
            // Reads "AlarmStatus.Alarm3".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm3")));
        }
        
        /// <summary>
        /// Alarm4 is number 115. Its parameter name is "_USER.AlarmStatus.Alarm4".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm4", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm4", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_115()
        {
            // Returns the Alarm4 entry as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm4")));
        }
        
        /// <summary>
        /// Alarm5 is number 116, since 111+5 = 116.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm5", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm5", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_116()
        {
            // Reads "AlarmStatus.Alarm5" through the shared helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm5")));
        }
        
        /// <summary>
        /// Alarm6 is number 117, since 111+6 = 117.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm6", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm6", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_117()
        {
            // Returns the Alarm6 entry as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm6")));
        }
        
        /// <summary>
        /// Alarm7 is number 118. It has the same attribute set as every other alarm.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm7", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm7", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_118()
        {
            // Reads "AlarmStatus.Alarm7".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm7")));
        }
        
        /// <summary>
        /// Alarm8 is number 119, since 111+8 = 119.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm8", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm8", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_119()
        {
            // Returns the Alarm8 entry as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm8")));
        }
        
        /// <summary>
        /// Alarm9 closes the AlarmStatus group at number 120, since 111+9 = 120.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AlarmStatus.Alarm9", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AlarmStatus.Alarm9", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_120()
        {
            // Reads "AlarmStatus.Alarm9", the last alarm register in this file.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm9")));
        }
        
        /// <summary>
        /// The COM1 entries close the file at 121 to 123, in the string order Address, Baudrate,
        /// PacketCnt. They follow the same "_USER." prefix rule as the AlarmStatus group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("COM1.Address", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.COM1.Address", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_121()
        {
            // The Address value is returned as a double like every other mapping here. The body
            // does no range check.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.Address")));
        }
        
        /// <summary>
        /// Baudrate is number 122. Its parameter name is "_USER.COM1.Baudrate".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("COM1.Baudrate", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.COM1.Baudrate", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_122()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.Baudrate")));
        }
        
        /// <summary>
        /// PacketCnt is number 123, the last mapping method in this file.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("COM1.PacketCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.COM1.PacketCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Aggregate, null, new Ixnemex.Core.Mapping.ItemProperty[] {
        Ixnemex.Core.Mapping.ItemProperty.NetName,
        Ixnemex.Core.Mapping.ItemProperty.ObjectType,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameCode,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNamePlant,
        Ixnemex.Core.Mapping.ItemProperty.ScriptNameTag,
        Ixnemex.Core.Mapping.ItemProperty.Unit,
        Ixnemex.Core.Mapping.ItemProperty.Type})]
        public double MapParameter_123()
        {
            // Reads "COM1.PacketCnt" through the same three-step chain used by all twenty-eight
            // methods.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.PacketCnt")));
        }
    }
}
