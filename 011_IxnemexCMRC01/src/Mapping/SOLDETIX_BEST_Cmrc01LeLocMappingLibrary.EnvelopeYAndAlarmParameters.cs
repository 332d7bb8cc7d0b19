namespace Ixnemex.CM_RC_01.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    // using Ixnemex.CM_RC_01.Service.Register;
    
    
    /// <summary>
    /// Mapping library
    ///  
    /// Data Foundation:
    /// Standard Cmrc01MappingLibrary
    ///  
    /// Mapping to custom register
    /// </summary>
    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// Envelope.X9
        /// </summary>
        [ParameterMapping("Envelope_X9", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.X9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_173()
        {
            // Reads the entry keyed "Envelope.X9", maps it through the numeric helper and returns
            // it as a double. The exposed name spells the separator as an underscore
            // ("Envelope_X9") while the register key uses a dot, so a rename must change the
            // ParameterMapping string, the MappingRegisterDependency string and the Get argument
            // together.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X9")));
        }
        
        /// <summary>
        /// Envelope.Y1
        /// </summary>
        [ParameterMapping("Envelope_Y1", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_174()
        {
            // Envelope.Y1 is number 174. Y1 to Y10 take numbers 174 to 183 in the text order of
            // their keys, so Yn for n from 2 to 9 sits at 174 + n and Y1 stays at 174.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y1")));
        }
        
        /// <summary>
        /// Envelope.Y10
        /// </summary>
        [ParameterMapping("Envelope_Y10", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_175()
        {
            // Y10 comes right after Y1 because "Y10" sorts before "Y2" as text, so number 175
            // stands for Y10 and not Y2. Check which number each key receives before inserting a
            // new Y entry.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y10")));
        }
        
        /// <summary>
        /// Envelope.Y2
        /// </summary>
        [ParameterMapping("Envelope_Y2", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_176()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y2")));
        }
        
        /// <summary>
        /// Envelope.Y3
        /// </summary>
        [ParameterMapping("Envelope_Y3", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_177()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y3")));
        }
        
        /// <summary>
        /// Envelope.Y4
        /// </summary>
        [ParameterMapping("Envelope_Y4", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_178()
        {
            // Y4 at 178. Every ParameterMapping in this class passes MappingAttrFlags.Value, null
            // and the same seven ItemProperty members; only the name strings differ from method to
            // method.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y4")));
        }
        
        /// <summary>
        /// Envelope.Y5
        /// </summary>
        [ParameterMapping("Envelope_Y5", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_179()
        {
            // Y5 at 179. The method keeps no copy of the value: each call invokes Register.Get
            // again and returns whatever the helper produces at that moment.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y5")));
        }
        
        /// <summary>
        /// Envelope.Y6
        /// </summary>
        [ParameterMapping("Envelope_Y6", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_180()
        {
            // Y6 at 180. The key in MappingRegisterDependency and the key passed to Get must match
            // character for character. If they differ, the declared dependency names one entry
            // while the method reads another.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y6")));
        }
        
        /// <summary>
        /// Envelope.Y7
        /// </summary>
        [ParameterMapping("Envelope_Y7", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_181()
        {
            // Y7 at 181. The helper is named twice, once as a string in
            // MappingHelperMethodDependency and once in the call, so renaming it requires changing
            // both.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y7")));
        }
        
        /// <summary>
        /// Envelope.Y8
        /// </summary>
        [ParameterMapping("Envelope_Y8", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_182()
        {
            // Y8 at 182. Register and the helper are reached through this, so the result depends
            // on the state of this instance and not on any static data.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y8")));
        }
        
        /// <summary>
        /// Envelope.Y9
        /// </summary>
        [ParameterMapping("Envelope_Y9", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("Envelope.Y9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_183()
        {
            // Y9 at 183 is the last Y entry in text order and closes the Envelope run. Number 184
            // begins the AlarmStatus entries.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y9")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Count
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Count", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Count", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_184()
        {
            // AlarmStatus.Count at 184. The exposed name "_USER.AlarmStatus.Count" drops its
            // "_USER." prefix to form the register key "AlarmStatus.Count", and every AlarmStatus
            // and COM1 method below follows the same prefix rule.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Count")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.CountList
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.CountList", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.CountList", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_185()
        {
            // CountList at 185 goes through the same numeric helper as the single-value entries,
            // and this method returns one double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.CountList")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.State
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.State", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.State", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_186()
        {
            // State at 186. The six summary entries, 184 to 189, follow the order Count,
            // CountList, State, Severity, Locked, ResetLevel as written, not text order, unlike
            // the Y and Alarm runs.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.State")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Severity
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Severity", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Severity", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_187()
        {
            // Severity at 187 is read and returned the same way as State. The method does no range
            // check, so any bounds come from the declared ItemProperty metadata or the helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Severity")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Locked
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Locked", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Locked", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_188()
        {
            // Locked at 188 is returned as a double like the other entries. This method does not
            // compare it against anything to turn it into a true or false value.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Locked")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.ResetLevel
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.ResetLevel", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.ResetLevel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_189()
        {
            // ResetLevel at 189 is the last summary entry. Its parameter name keeps the
            // "_USER.AlarmStatus." form, and its register key is "AlarmStatus.ResetLevel".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.ResetLevel")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm1
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm1", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_190()
        {
            // Alarm1 at 190. Alarm1 to Alarm10 fill numbers 190 to 199 in text order of their
            // keys, so Alarmn for n from 2 to 9 sits at 190 + n.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm1")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm10
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm10", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_191()
        {
            // Alarm10 at 191 comes before Alarm2 because "Alarm10" sorts ahead of "Alarm2" as
            // text, the same pattern as Y10 at 175.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm10")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm2
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm2", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_192()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm2")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm3
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm3", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_193()
        {
            // Alarm3 at 193 = 190 + 3. Its three attributes differ from Alarm2's only in the digit
            // inside each name string.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm3")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm4
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm4", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_194()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm4")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm5
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm5", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_195()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm5")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm6
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm6", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_196()
        {
            // Alarm6 at 196 = 190 + 6. It uses the same key pattern, "AlarmStatus.Alarm" plus the
            // digit.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm6")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm7
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm7", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_197()
        {
            // Alarm7 at 197 reads "AlarmStatus.Alarm7". Its attribute and Get argument must stay
            // equal, as with every entry in this class.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm7")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm8
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm8", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_198()
        {
            // Alarm8 at 198 = 190 + 8 is read through the same helper as the other alarms.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm8")));
        }
        
        /// <summary>
        /// _USER.AlarmStatus.Alarm9
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm9", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("AlarmStatus.Alarm9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_199()
        {
            // Alarm9 at 199 is the last alarm entry in text order. It ends the AlarmStatus block
            // that began at 184.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm9")));
        }
        
        /// <summary>
        /// _USER.COM1.Address
        /// </summary>
        [ParameterMapping("_USER.COM1.Address", MappingAttrFlags.Value, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access)]
        [MappingRegisterDependency("COM1.Address", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_200()
        {
            // COM1.Address at 200 is the last method here. "_USER.COM1.Address" becomes the key
            // "COM1.Address" under the same prefix rule, and the address comes back as a double
            // through the same helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.Address")));
        }
    }
}
