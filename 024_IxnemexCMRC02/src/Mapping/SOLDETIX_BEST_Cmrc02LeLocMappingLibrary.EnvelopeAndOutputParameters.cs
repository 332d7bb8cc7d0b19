using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_02.Mapping
{
    public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary 
    {
        /// <summary>
        /// Declares the virtual parameter _USER.Control.StatusWord. The flag is
        /// MappingAttrFlags.VirtualParameter, the third argument is null, and the list holds seven
        /// ItemProperty values; every mapping in this file repeats these exactly and in the same
        /// order. The key in MappingRegisterDependency must match the literal passed to
        /// Register.Get in the body, because the attribute only declares the dependency while the
        /// body does the reading. Nothing in this file checks that the two strings agree.
        /// </summary>
        [ParameterMapping("_USER.Control.StatusWord", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Control.StatusWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapStatusWord()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord")));
        }

        /// <summary>
        /// _USER.Control.SerCtrlWord maps to the key Control.SerCtrlWord with the same spelling.
        /// Only the method name spells the words out, so searching for the key finds the attribute
        /// and the body but not the method name.
        /// </summary>
        [ParameterMapping("_USER.Control.SerCtrlWord", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Control.SerCtrlWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapSerialControlWord()
        {
            // If the Register.Get literal is changed without changing the dependency attribute
            // above, the declared dependency names a register the body no longer reads.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
        }

        /// <summary>
        /// _USER.Control.SerSetpoint reads its own register, Control.SerSetpoint, which is a
        /// different key from the Control.Setpoint read by the next two mappings.
        /// </summary>
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Control.SerSetpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapSerialSetpoint()
        {
            // This method keeps no state, so each call repeats the register lookup and the
            // conversion.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
        }

        /// <summary>
        /// _USER.Control.Setpoint is the first of two parameter identifiers backed by the register
        /// Control.Setpoint. The second is _USER.Control.Setpoint_modbus, declared next.
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Control.Setpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapSetpoint()
        {
            // This body is identical to the one in MapModbusSetpoint, so both methods return the
            // same value for the same register state.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// This is the second identifier built on Control.Setpoint. Its dependency attribute and
        /// its body match MapSetpoint, and only the parameter name differs. Changing the key in one
        /// method and not the other makes the two parameters read different registers.
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Control.Setpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapModbusSetpoint()
        {
            // This uses the same literal as MapSetpoint. Keep the two in step if both parameters
            // are meant to report one register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// DigOut.RE0 starts a run of four digital-output mappings, RE0 to RE3. Each has its own
        /// register key and repeats the helper dependency, because the helper is declared on every
        /// method and not once for the class.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE0", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("DigOut.RE0", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapDigitalOutRe0()
        {
            // The same chain as the other mappings applies here: register lookup, the direct
            // numeric helper, then conversion to double. No scaling or offset is applied in this
            // method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE0")));
        }

        /// <summary>
        /// _USER.DigOut.RE1 pairs with the key DigOut.RE1. Only the final digit distinguishes it
        /// from its neighbours, so a copied block needs that digit changed in both the attribute
        /// and the body.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE1", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("DigOut.RE1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapDigitalOutRe1()
        {
            // This reads DigOut.RE1. The literal here and the one in MappingRegisterDependency
            // above have to name the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE1")));
        }

        /// <summary>
        /// _USER.DigOut.RE2 follows the same pattern. Its parameter identifier is the register key
        /// with _USER. in front, the prefix used by every mapping above the envelope block.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE2", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("DigOut.RE2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapDigitalOutRe2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE2")));
        }

        /// <summary>
        /// _USER.DigOut.RE3 is the last of the four digital-output mappings.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE3", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("DigOut.RE3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapDigitalOutRe3()
        {
            // This reads DigOut.RE3. Like every method here, it takes no arguments and depends
            // only on Register's contents at call time.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE3")));
        }

        /// <summary>
        /// ControlOut.SSR1 starts six control-output mappings, SSR1 to SSR6. There is one register
        /// per parameter, and all six go through the same numeric helper as the rest of the file.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR1", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("ControlOut.SSR1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapControlOutSsr1()
        {
            // This reads ControlOut.SSR1. The method name MapControlOutSsr1 changes the key's
            // case, so search for the key text to find the register link.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR1")));
        }

        /// <summary>
        /// _USER.ControlOut.SSR2 pairs with the key ControlOut.SSR2. It keeps the _USER. prefix and
        /// the dotted form shared by the status, digital-output and control-output mappings.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR2", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("ControlOut.SSR2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapControlOutSsr2()
        {
            // This reads ControlOut.SSR2 and converts the helper's result to double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR2")));
        }

        /// <summary>
        /// _USER.ControlOut.SSR3 is the third control-output parameter. Its attributes differ from
        /// SSR2's only in the digit.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR3", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("ControlOut.SSR3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapControlOutSsr3()
        {
            // This reads ControlOut.SSR3. No value is stored, so the lookup repeats on every call.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR3")));
        }

        /// <summary>
        /// _USER.ControlOut.SSR4 maps to ControlOut.SSR4. The ItemProperty list is the same as for
        /// every other mapping, so these parameters all carry the same set of properties.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR4", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("ControlOut.SSR4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapControlOutSsr4()
        {
            // This reads ControlOut.SSR4 through Register.Get and then the direct numeric helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR4")));
        }

        /// <summary>
        /// _USER.ControlOut.SSR5 maps to ControlOut.SSR5 and follows the same single-register
        /// pattern.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR5", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("ControlOut.SSR5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapControlOutSsr5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR5")));
        }

        /// <summary>
        /// _USER.ControlOut.SSR6 is the last of the six control-output mappings.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR6", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("ControlOut.SSR6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapControlOutSsr6()
        {
            // This reads ControlOut.SSR6. Changing this literal also requires changing the key in
            // MappingRegisterDependency above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR6")));
        }

        /// <summary>
        /// _USER.AnaIn.PTC is the only analog-input key in this file. It still uses the same direct
        /// numeric helper as the digital and control-output mappings, with no extra handling.
        /// </summary>
        [ParameterMapping("_USER.AnaIn.PTC", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("AnaIn.PTC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapPtcAnalogInput()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaIn.PTC")));
        }

        /// <summary>
        /// From here on, parameter identifiers drop the _USER. prefix and replace the key's dot
        /// with an underscore. For example, Envelope_FaultDelay maps to the register
        /// Envelope.FaultDelay. The attributes and the body spell out this pairing by hand, so a
        /// new envelope mapping has to follow it in both places.
        /// </summary>
        [ParameterMapping("Envelope_FaultDelay", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.FaultDelay", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeFaultDelay()
        {
            // This reads Envelope.FaultDelay, the dotted key, not the underscored parameter
            // identifier named in the attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultDelay")));
        }

        /// <summary>
        /// Envelope_StartupTime pairs with Envelope.StartupTime, following the underscore-for-dot
        /// rule of the envelope block.
        /// </summary>
        [ParameterMapping("Envelope_StartupTime", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.StartupTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeStartupTime()
        {
            // This reads Envelope.StartupTime. The dependency attribute and the Register.Get
            // literal must stay identical.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StartupTime")));
        }

        /// <summary>
        /// Envelope_StopTime pairs with Envelope.StopTime. It is the last envelope mapping with a
        /// word name before the numbered X entries.
        /// </summary>
        [ParameterMapping("Envelope_StopTime", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.StopTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeStopTime()
        {
            // This reads Envelope.StopTime and returns it as double, without storing it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StopTime")));
        }

        /// <summary>
        /// Envelope_X1 maps to the register Envelope.X1 under the method name MapEnvelopeX14. The
        /// digits that name adds appear in neither string, so the attribute key, not the method
        /// name, identifies the register.
        /// </summary>
        [ParameterMapping("Envelope_X1", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX14()
        {
            // This reads Envelope.X1. The literal here has to match the MappingRegisterDependency
            // key above, even though the method name suggests a different number.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }

        /// <summary>
        /// Envelope_X10 is declared between X1 and X2, which follows the text order of the keys
        /// rather than numeric order. Its method is MapEnvelopeX105.
        /// </summary>
        [ParameterMapping("Envelope_X10", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX105()
        {
            // This reads Envelope.X10. Because the keys are compared as strings here, X10 and X1
            // are separate registers despite the shared prefix.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        }

        /// <summary>
        /// Envelope_X2 maps to Envelope.X2 under MapEnvelopeX25. From X2 to X8, each method name
        /// ends in a 5 that belongs to the name, not to the key.
        /// </summary>
        [ParameterMapping("Envelope_X2", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX25()
        {
            // This reads Envelope.X2. Rely on the key, not the method name, when tracing which
            // register a parameter shows.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }

        /// <summary>
        /// Envelope_X3 maps to Envelope.X3 under MapEnvelopeX35, with the same attributes as the
        /// other envelope points.
        /// </summary>
        [ParameterMapping("Envelope_X3", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX35()
        {
            // This reads Envelope.X3 and converts the helper's result to double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }

        /// <summary>
        /// Envelope_X4 maps to Envelope.X4 under MapEnvelopeX45. Only the digit after X changes
        /// between these blocks.
        /// </summary>
        [ParameterMapping("Envelope_X4", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX45()
        {
            // This reads Envelope.X4. If this key is edited, edit the dependency attribute above
            // as well.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }

        /// <summary>
        /// Envelope_X5 maps to Envelope.X5 under MapEnvelopeX55. In this name the 5 appears twice,
        /// once from the key and once as the trailing digit.
        /// </summary>
        [ParameterMapping("Envelope_X5", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX55()
        {
            // This reads Envelope.X5 through the same lookup, helper and conversion chain.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        }

        /// <summary>
        /// Envelope_X6 maps to Envelope.X6 under MapEnvelopeX65.
        /// </summary>
        [ParameterMapping("Envelope_X6", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX65()
        {
            // This reads Envelope.X6 when the method is called. Nothing from an earlier call is
            // reused.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        }

        /// <summary>
        /// Envelope_X7 maps to Envelope.X7 under MapEnvelopeX75.
        /// </summary>
        [ParameterMapping("Envelope_X7", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX75()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        }

        /// <summary>
        /// Envelope_X8 maps to Envelope.X8 under MapEnvelopeX85. It is the last mapping in this
        /// part of the class and uses the same seven ItemProperty values and VirtualParameter flag
        /// as all the others.
        /// </summary>
        [ParameterMapping("Envelope_X8", MappingAttrFlags.VirtualParameter, null,  ItemProperty.AcpMapParameterGroup, ItemProperty.AcpParameterView, ItemProperty.DdiParameterEntry, ItemProperty.DdiParameterAlarmView, ItemProperty.DdiViewConfigParameters, ItemProperty.DdiUserDefinedTabPage, ItemProperty.HasStateSupport)]
        [MappingRegisterDependency("Envelope.X8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:Use properties where appropriate", Justification = "Method is auto-generated and we should not make it a property as it might break code.")]
        public double MapEnvelopeX85()
        {
            // This reads Envelope.X8. As in every method above, the register key appears twice, in
            // the attribute and here, and both copies must name the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        }
    }
}
