using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.CM_RC_01;

namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// This is the only parameter here with MappingAttrFlags.None, and it maps just Description
        /// and Writable. Every later method uses ReadOnly and the seven-property set that includes
        /// Min, Max, Default, Unit and Decimals.
        /// </summary>
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.None, null, new []{ItemProperty.Description, ItemProperty.Writable})]
        [MappingRegisterDependency("Input.Psuc", new []{ItemProperty.Value})]
        public double MapParameter_145()
        {
            return ToDouble(Register.Get("Input.Psuc"));
        }
        
        /// <summary>
        /// From here to the end of the class, every method pairs the ReadOnly flag with
        /// ItemProperty.ReadOnly and lists the same seven item properties. Only the parameter name
        /// and the register key differ, so a new method of this kind can copy this shape.
        /// </summary>
        [ParameterMapping("_USER.Control.ControlWord", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Control.ControlWord", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_146()
        {
            // The key passed to Register.Get is the same string as in the
            // MappingRegisterDependency above. A rename has to change both, or the declared
            // dependency and the value actually read will point at different registers.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ControlWord")));
        }
        
        [ParameterMapping("_USER.Control.StatusWord", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Control.StatusWord", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_147()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord")));
        }
        
        /// <summary>
        /// This parameter maps Control.SerCtrlWord, with the same flags and property set as the
        /// other control words.
        /// </summary>
        [ParameterMapping("_USER.Control.SerCtrlWord", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Control.SerCtrlWord", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_148()
        {
            // The chain is the same as in the two methods before it, only with the SerCtrlWord
            // register key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
        }
        
        /// <summary>
        /// Control.SerSetpoint is a separate register from Control.Setpoint, which is read further
        /// down, and each has its own key and dependency.
        /// </summary>
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Control.SerSetpoint", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_149()
        {
            // This returns the helper-mapped SerSetpoint value as a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
        }
        
        /// <summary>
        /// _USER.Control.Setpoint is one of two parameters backed by the Control.Setpoint register.
        /// The other is _USER.Control.Setpoint_modbus in MapParameter_151.
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Control.Setpoint", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_150()
        {
            // The dependency key and the key read here are both Control.Setpoint, so they match.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }
        
        /// <summary>
        /// The parameter name carries a _modbus suffix, but the dependency attribute and the body
        /// both use Control.Setpoint, the same key as MapParameter_150. Both methods apply the same
        /// steps, so for the same register contents they return the same number. Changing the
        /// register for one does not affect the other.
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Control.Setpoint", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_151()
        {
            // This line is the same as the body of MapParameter_150.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }
        
        /// <summary>
        /// DigOut.RE1 and DigOut.RE2 (MapParameter_152 and MapParameter_153) each read their own
        /// register and have no other link to each other.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE1", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("DigOut.RE1", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_152()
        {
            // Whatever value the DigOut.RE1 register holds is still returned as a double after the
            // helper call.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE1")));
        }
        
        /// <summary>
        /// This maps DigOut.RE2, the second of the pair.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE2", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("DigOut.RE2", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_153()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE2")));
        }
        
        /// <summary>
        /// MapParameter_154 through MapParameter_159 cover ControlOut.SSR1 to SSR6 in order. The
        /// method number rises by one with each SSR index, and each method's dependency names only
        /// its own SSR register.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR1", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("ControlOut.SSR1", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_154()
        {
            // This reads ControlOut.SSR1. The sibling methods up to SSR6 differ only in the digit
            // of the key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR1")));
        }
        
        /// <summary>
        /// This maps ControlOut.SSR2.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR2", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("ControlOut.SSR2", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_155()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR2")));
        }
        
        /// <summary>
        /// This maps ControlOut.SSR3.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR3", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("ControlOut.SSR3", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_156()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR3")));
        }
        
        /// <summary>
        /// This maps ControlOut.SSR4.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR4", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("ControlOut.SSR4", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_157()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR4")));
        }
        
        /// <summary>
        /// This maps ControlOut.SSR5.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR5", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("ControlOut.SSR5", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_158()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR5")));
        }
        
        /// <summary>
        /// This is the last of the SSR series, ControlOut.SSR6.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR6", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("ControlOut.SSR6", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_159()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR6")));
        }
        
        /// <summary>
        /// _USER.AnaIn.PTC is the last parameter here with the _USER prefix. It is handled like the
        /// control and output registers before it.
        /// </summary>
        [ParameterMapping("_USER.AnaIn.PTC", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("AnaIn.PTC", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_160()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaIn.PTC")));
        }
        
        /// <summary>
        /// The Envelope parameters have no _USER prefix, and their names use an underscore where
        /// the register key uses a dot. Envelope_FaultDelay reads Envelope.FaultDelay, so the
        /// parameter name can't be passed to Register.Get as it stands.
        /// </summary>
        [ParameterMapping("Envelope_FaultDelay", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.FaultDelay", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_161()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultDelay")));
        }
        
        /// <summary>
        /// This maps Envelope_StartupTime to the Envelope.StartupTime register.
        /// </summary>
        [ParameterMapping("Envelope_StartupTime", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.StartupTime", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_162()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StartupTime")));
        }
        
        /// <summary>
        /// This maps Envelope_StopTime to the Envelope.StopTime register.
        /// </summary>
        [ParameterMapping("Envelope_StopTime", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.StopTime", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_163()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StopTime")));
        }
        
        /// <summary>
        /// MapParameter_164 through MapParameter_172 are numbered in the text order of the names,
        /// not in numeric order. Envelope_X10 (MapParameter_165) therefore sits between Envelope_X1
        /// (MapParameter_164) and Envelope_X2 (MapParameter_166). Find a point by its
        /// ParameterMapping name rather than by counting from a method number.
        /// </summary>
        [ParameterMapping("Envelope_X1", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X1", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_164()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }
        
        /// <summary>
        /// Envelope_X10 comes second here only because "X10" sorts before "X2" as text.
        /// </summary>
        [ParameterMapping("Envelope_X10", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X10", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_165()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        }
        
        /// <summary>
        /// This maps Envelope_X2, which follows X10 in the text-ordered sequence.
        /// </summary>
        [ParameterMapping("Envelope_X2", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X2", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_166()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }
        
        /// <summary>
        /// This maps Envelope_X3.
        /// </summary>
        [ParameterMapping("Envelope_X3", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X3", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_167()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }
        
        /// <summary>
        /// This maps Envelope_X4.
        /// </summary>
        [ParameterMapping("Envelope_X4", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X4", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_168()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }
        
        /// <summary>
        /// This maps Envelope_X5.
        /// </summary>
        [ParameterMapping("Envelope_X5", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X5", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_169()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        }
        
        /// <summary>
        /// This maps Envelope_X6.
        /// </summary>
        [ParameterMapping("Envelope_X6", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X6", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_170()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        }
        
        /// <summary>
        /// This maps Envelope_X7.
        /// </summary>
        [ParameterMapping("Envelope_X7", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X7", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_171()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        }
        
        /// <summary>
        /// Envelope_X8 is the last method in this part of the class, with the highest number,
        /// MapParameter_172.
        /// </summary>
        [ParameterMapping("Envelope_X8", MappingAttrFlags.ReadOnly, null, new []{ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.ReadOnly})]
        [MappingRegisterDependency("Envelope.X8", new []{ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_172()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        }
        
    }
}
