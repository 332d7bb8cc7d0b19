using System.Collections.Immutable;

using Ixnemex.Core.Mapping;
// using Ixnemex.Leloc.Core;
// using Ixnemex.Leloc.Devices.Common;
// using Ixnemex.Leloc.Devices.Common.MappingHelper;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Core.Mapping.MappingHelper;
// using Ixnemex.Core.Mapping.MappingHelper.HSSMap;
// using Ixnemex.Core.Mapping.MappingHelper.LegacyEvaluate;
// using Ixnemex.Core.Mapping.MappingHelper.Info;
// using Ixnemex.Core.Mapping.MappingHelper.Reading;
// using Ixnemex.Core.Mapping.MappingHelper.Writing;

namespace Ixnemex.CM_RC_02.Mapping
{
    /// <summary>
    /// The class overrides nothing; it only adds read-only parameter mappings to
    /// Cmrc02MappingLibrary. Each method reads exactly one register by name and returns it as a
    /// double, so the register string inside the body must match the name in that method's
    /// MappingRegisterDependencyAttribute.
    /// </summary>
    // [MappingLibraryIdentityAttribute(@"74fa94c061efee8e6f62693a3b8c6013f9e74817", CodeGenTime.NotCodeGenerated, "BEST")]
    public partial class BEST_Cmrc02LeLocMappingLibrary : Ixnemex.CM_RC_02.Mapping.Cmrc02MappingLibrary
    {
        
        
        /// <summary>
        /// Envelope parameters are published under the register name with the dot replaced by an
        /// underscore, so register Envelope.Y2 becomes parameter Envelope_Y2. Here the register
        /// attribute is listed before the parameter attribute, which is the reverse of every other
        /// method, but the same three attributes are present. The trailing digit in the name
        /// MapEnvelopeY25 appears in neither string.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.Y2", ItemProperty.Dynamic)]
        [ParameterMappingAttribute("Envelope_Y2", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY25()
        {
            // If this literal is renamed without the MappingRegisterDependencyAttribute string,
            // the declared dependency stays on the old register while the value is read from the
            // new one.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y2")));
        }
        
        /// <summary>
        /// Every mapping in this class passes MappingAttrFlags.ReadOnly and the same ItemProperty
        /// list, and the class has no write methods. A writable Envelope value would need different
        /// flags and a different body.
        /// </summary>
        [ParameterMappingAttribute("Envelope_Y3", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("Envelope.Y3", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY35()
        {
            // This is the same call as for Y2; only the register literal differs, and it is kept
            // in step with the Envelope_Y3 parameter name by hand.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y3")));
        }
        
        [ParameterMappingAttribute("Envelope_Y4", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("Envelope.Y4", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY45()
        {
            // The value is passed straight through the numeric helper and converted; no scaling or
            // bounds check is applied in this method.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y4")));
        }
        
        [ParameterMappingAttribute("Envelope_Y5", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("Envelope.Y5", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY55()
        {
            // The register string and the underscore form in the parameter name must change
            // together. Envelope.Y5 pairs with Envelope_Y5.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y5")));
        }
        
        [ParameterMappingAttribute("Envelope_Y6", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("Envelope.Y6", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY65()
        {
            // The value is read fresh through Register.Get on each call; nothing is cached in this
            // class between calls.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y6")));
        }
        
        [ParameterMappingAttribute("Envelope_Y7", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("Envelope.Y7", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY75()
        {
            // This follows the same pattern as the other Envelope methods, reading Envelope.Y7 for
            // parameter Envelope_Y7.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y7")));
        }
        
        [ParameterMappingAttribute("Envelope_Y8", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("Envelope.Y8", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY85()
        {
            // This is the same one-register read, for Envelope.Y8.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y8")));
        }
        
        /// <summary>
        /// The method name ends in 4, unlike the 5 on its siblings, yet the body still reads
        /// Envelope.Y9. The literal strings, not the method name, decide which register is read and
        /// which parameter is published.
        /// </summary>
        [ParameterMappingAttribute("Envelope_Y9", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("Envelope.Y9", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEnvelopeY94()
        {
            // This is the last Envelope mapping; the Envelope methods cover Y2 through Y9, eight
            // in all.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y9")));
        }
        
        /// <summary>
        /// From here on, a second naming rule applies: the parameter name is "_USER." followed by
        /// the unchanged register name, so AlarmStatus.Count becomes _USER.AlarmStatus.Count. A new
        /// mapping should follow the rule of its own group, because the Envelope group drops the
        /// prefix and swaps the dot for an underscore.
        /// </summary>
        [ParameterMappingAttribute("_USER.AlarmStatus.Count", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Count", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusCount()
        {
            // The count goes through the same numeric helper and conversion as every other value,
            // so callers receive a double even for a whole-number count.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Count")));
        }
        
        /// <summary>
        /// Despite its name, CountList is declared and read exactly like a scalar. It uses the same
        /// numeric helper and the same double return, with no collection type involved.
        /// </summary>
        [ParameterMappingAttribute("_USER.AlarmStatus.CountList", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.CountList", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusCountList()
        {
            // Only a single double comes back here; nothing in this method splits or iterates the
            // register's content.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.CountList")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.State", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.State", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusState()
        {
            // State is returned as a raw double. This method does not decode it into named states,
            // so any meaning is assigned by whoever consumes the parameter.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.State")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Severity", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Severity", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusSeverity()
        {
            // Severity is likewise passed through unchanged, so no ranking or threshold comparison
            // happens in this class.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Severity")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Locked", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Locked", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusLocked()
        {
            // Locked is returned as a double rather than a bool, so a caller that needs a flag
            // must compare the number itself.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Locked")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.ResetLevel", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.ResetLevel", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusResetLevel()
        {
            // ResetLevel is read-only here like every other mapping, so this class cannot change
            // the reset level.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.ResetLevel")));
        }
        
        /// <summary>
        /// Alarm1 through Alarm10 are ten separate methods, each bound to one register. There is no
        /// index parameter or loop, so another alarm slot needs another method carrying all three
        /// attributes.
        /// </summary>
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm1", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm1", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm1()
        {
            // The alarm value comes back as a plain double with no bit masking or splitting in
            // this method.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm1")));
        }
        
        /// <summary>
        /// Alarm10 sits between Alarm1 and Alarm2, which matches ordinal string ordering of the
        /// names. Placement in the class does not affect which register a method reads.
        /// </summary>
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm10", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm10", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm10()
        {
            // The register literal "AlarmStatus.Alarm10" must keep the full two-digit suffix.
            // Editing it to "AlarmStatus.Alarm1" would make this method read the same register as
            // MapAlarmStatusAlarm1 while still publishing the Alarm10 parameter.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm10")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm2", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm2", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm2()
        {
            // This is the same one-register read, for AlarmStatus.Alarm2.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm2")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm3", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm3", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm3()
        {
            // This is the same one-register read, for AlarmStatus.Alarm3.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm3")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm4", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm4", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm4()
        {
            // This is the same one-register read, for AlarmStatus.Alarm4.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm4")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm5", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm5", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm5()
        {
            // This is the same one-register read, for AlarmStatus.Alarm5.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm5")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm6", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm6", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm6()
        {
            // This is the same one-register read, for AlarmStatus.Alarm6.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm6")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm7", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm7", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm7()
        {
            // This is the same one-register read, for AlarmStatus.Alarm7.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm7")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm8", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm8", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm8()
        {
            // This is the same one-register read, for AlarmStatus.Alarm8.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm8")));
        }
        
        [ParameterMappingAttribute("_USER.AlarmStatus.Alarm9", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("AlarmStatus.Alarm9", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm9()
        {
            // This is the last of the ten alarm slots, reading AlarmStatus.Alarm9.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm9")));
        }
        
        /// <summary>
        /// The register name COM1.PacketCnt is kept verbatim after the "_USER." prefix, even though
        /// the method is called MapComPacketCount. Renaming the method changes neither string,
        /// while changing either string changes what is published or read.
        /// </summary>
        [ParameterMappingAttribute("_USER.COM1.PacketCnt", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("COM1.PacketCnt", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapComPacketCount()
        {
            // The packet counter is returned through the same conversion as every other value, so
            // no wrap-around or rate handling happens here.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.PacketCnt")));
        }
        
        /// <summary>
        /// The SerCtlCfg group follows the "_USER." prefix rule as well. Because it is ReadOnly,
        /// this mapping only reports the serial control source and gives no way to set it.
        /// </summary>
        [ParameterMappingAttribute("_USER.SerCtlCfg.SerCtrlSrc", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("SerCtlCfg.SerCtrlSrc", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapSerialControlSource()
        {
            // The register literal keeps the spelling SerCtlCfg.SerCtrlSrc, with "Ctl" in the
            // group name and "Ctrl" in the item name. It must match the dependency attribute
            // character for character.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.SerCtrlSrc")));
        }
        
        /// <summary>
        /// Like the others, this mapping declares MapParameterValueNumericDirect as its helper
        /// dependency. If the body is changed to call another helper, this attribute must change
        /// with it.
        /// </summary>
        [ParameterMappingAttribute("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.ReadOnly, default(string), ItemProperty.ObjectType, ItemProperty.DefaultValue, ItemProperty.LowerThreshold, ItemProperty.UpperThreshold, ItemProperty.NA, ItemProperty.ObjectValue)]
        [MappingRegisterDependencyAttribute("SerCtlCfg.TimeoutFnct", ItemProperty.Dynamic)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapSerialTimeoutFunction()
        {
            // The timeout setting is returned as a raw double with no unit conversion or decoding,
            // ending the same single-register pattern every method in this class uses.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.TimeoutFnct")));
        }
    }
}
