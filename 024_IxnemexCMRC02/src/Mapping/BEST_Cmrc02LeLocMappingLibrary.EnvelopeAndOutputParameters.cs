using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_02.Mapping
{
    public partial class BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary 
    { 
        #region Parameter mappings
        /// <summary>
        /// The parameter "_USER.Control.Setpoint" is the register path "Control.Setpoint" with
        /// "_USER." in front; the register half keeps its dot. All _USER mappings in this file
        /// follow that rule. Every mapping here also passes MappingAttrFlags.Generated, null and
        /// the same seven ItemProperty values, so one added by hand should copy that list unless it
        /// is meant to differ.
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.Setpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_68()
        {
            // This key is a separate string literal from the one in MappingRegisterDependency
            // above, and nothing checks at compile time that the two agree. If only one of them is
            // edited, the declared dependency and the register actually read stop matching.
            var value = MapParameterValueNumericDirect (Register.Get("Control.Setpoint"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// This reads the same "Control.Setpoint" register as MapParameter_68, so
        /// "_USER.Control.Setpoint" and "_USER.Control.Setpoint_modbus" are two parameter names
        /// over one register value. The "_modbus" suffix lives only in the parameter name, not in
        /// the register path.
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.Setpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_69()
        {
            // This key is the same as the one in MapParameter_68. Changing it here without
            // changing it there lets the two parameters read different registers.
            var value = MapParameterValueNumericDirect (Register.Get("Control.Setpoint"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// This is the first of four DigOut mappings, RE0 to RE3, in MapParameter_70 to
        /// MapParameter_73. Each one reads the register whose name is its parameter name with
        /// "_USER." taken off.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE0", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("DigOut.RE0", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_70()
        {
            // The helper is named twice: once in this call and once as the string in
            // MappingHelperMethodDependency. Because the attribute uses a plain literal, renaming
            // the helper means editing that string in all 28 attribute sets as well as each call.
            var value = MapParameterValueNumericDirect (Register.Get("DigOut.RE0"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// In this DigOut run, the method suffix equals 70 plus the RE index: RE1 maps to
        /// MapParameter_71.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE1", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("DigOut.RE1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_71()
        {
            var value = MapParameterValueNumericDirect (Register.Get("DigOut.RE1"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// RE2 gives 70 + 2, so MapParameter_72.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE2", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("DigOut.RE2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_72()
        {
            var value = MapParameterValueNumericDirect (Register.Get("DigOut.RE2"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// RE3 gives 70 + 3 = 73 and is the last DigOut entry. The ControlOut entries start at the
        /// next suffix.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE3", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("DigOut.RE3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_73()
        {
            var value = MapParameterValueNumericDirect (Register.Get("DigOut.RE3"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// This is the first of six ControlOut mappings, SSR1 to SSR6. Here the suffix is 73 plus
        /// the SSR index: SSR1 maps to MapParameter_74 and SSR6 to MapParameter_79.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR1", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("ControlOut.SSR1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_74()
        {
            var value = MapParameterValueNumericDirect (Register.Get("ControlOut.SSR1"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// SSR2 gives 73 + 2 = 75. The register path "ControlOut.SSR2" appears twice, once in the
        /// dependency attribute and once in the Register.Get call.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR2", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("ControlOut.SSR2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_75()
        {
            var value = MapParameterValueNumericDirect (Register.Get("ControlOut.SSR2"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// SSR3 gives 73 + 3 = 76.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR3", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("ControlOut.SSR3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_76()
        {
            var value = MapParameterValueNumericDirect (Register.Get("ControlOut.SSR3"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// SSR4 gives 73 + 4 = 77.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR4", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("ControlOut.SSR4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_77()
        {
            var value = MapParameterValueNumericDirect (Register.Get("ControlOut.SSR4"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// SSR5 gives 73 + 5 = 78.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR5", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("ControlOut.SSR5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_78()
        {
            var value = MapParameterValueNumericDirect (Register.Get("ControlOut.SSR5"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// SSR6 gives 73 + 6 = 79 and closes the ControlOut run.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR6", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("ControlOut.SSR6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_79()
        {
            var value = MapParameterValueNumericDirect (Register.Get("ControlOut.SSR6"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// "_USER.AnaIn.PTC" is the last mapping with the "_USER." prefix. It reads the register
        /// "AnaIn.PTC" through the same helper and conversion as the output mappings above.
        /// </summary>
        [ParameterMapping("_USER.AnaIn.PTC", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("AnaIn.PTC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_80()
        {
            var value = MapParameterValueNumericDirect (Register.Get("AnaIn.PTC"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// From here on, parameter names drop "_USER." and replace the dot in the register path
        /// with an underscore. For example, register "Envelope.FaultDelay" becomes parameter
        /// "Envelope_FaultDelay". Because the parameter string and the register string are written
        /// out separately, a new envelope entry has to follow this conversion by hand.
        /// </summary>
        [ParameterMapping("Envelope_FaultDelay", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.FaultDelay", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_81()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.FaultDelay"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// "Envelope.StartupTime" maps to "Envelope_StartupTime" under the same dot-to-underscore
        /// rule.
        /// </summary>
        [ParameterMapping("Envelope_StartupTime", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.StartupTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_82()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.StartupTime"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// "Envelope.StopTime" maps to "Envelope_StopTime". The suffix 83 comes right after
        /// StartupTime's 82.
        /// </summary>
        [ParameterMapping("Envelope_StopTime", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.StopTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_83()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.StopTime"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// The X entries are in character-by-character string order, not numeric order. So the
        /// suffix does not follow the X index: X1 is MapParameter_84, X10 is MapParameter_85, and
        /// X2 is MapParameter_86.
        /// </summary>
        [ParameterMapping("Envelope_X1", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_84()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X1"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X10 sits between X1 and X2 because "X1" is a prefix of "X10" and so sorts first.
        /// Comparing "X10" with "X2", the second characters '1' and '2' decide the order.
        /// </summary>
        [ParameterMapping("Envelope_X10", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_85()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X10"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// For X2 through X9, the suffix is 84 plus the X index: X2 gives 86, and the run ends with
        /// X9 at 93.
        /// </summary>
        [ParameterMapping("Envelope_X2", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_86()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X2"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X3 gives 84 + 3 = 87.
        /// </summary>
        [ParameterMapping("Envelope_X3", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_87()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X3"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X4 gives 84 + 4 = 88.
        /// </summary>
        [ParameterMapping("Envelope_X4", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_88()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X4"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X5 gives 84 + 5 = 89.
        /// </summary>
        [ParameterMapping("Envelope_X5", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_89()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X5"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X6 gives 84 + 6 = 90.
        /// </summary>
        [ParameterMapping("Envelope_X6", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_90()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X6"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X7 gives 84 + 7 = 91.
        /// </summary>
        [ParameterMapping("Envelope_X7", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_91()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X7"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X8 gives 84 + 8 = 92.
        /// </summary>
        [ParameterMapping("Envelope_X8", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_92()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X8"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// X9 gives 84 + 9 = 93, the last X entry. The Y entries continue from the next suffix.
        /// </summary>
        [ParameterMapping("Envelope_X9", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.X9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_93()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.X9"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// The Y entries use the same string ordering as the X entries: Y1 comes first as
        /// MapParameter_94, and Y10 follows as MapParameter_95.
        /// </summary>
        [ParameterMapping("Envelope_Y1", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.Y1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_94()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.Y1"));

            double result = ToDouble(value);
            return result;
        }
        /// <summary>
        /// "Envelope.Y10" is the last register mapped in this region, giving parameter
        /// "Envelope_Y10". Any mapping added after it would take the next suffix, 96, and needs its
        /// register string repeated in both the attribute and the Register.Get call.
        /// </summary>
        [ParameterMapping("Envelope_Y10", MappingAttrFlags.Generated, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Writable, ItemProperty.Visible)]
        [MappingRegisterDependency("Envelope.Y10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_95()
        {
            var value = MapParameterValueNumericDirect (Register.Get("Envelope.Y10"));

            double result = ToDouble(value);
            return result;
        }
        #endregion
    }
}
