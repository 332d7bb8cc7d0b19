using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Ixnemex.Graph;
using Ixnemex.Mapping;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.ParamConversion;
// using Ixnemex.Data.Datalog;
// using Ixnemex.Mapping.Attributes;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.Legacy.LeLoc02;
using Ixnemex.Mapping.Models;
namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {

        /// <summary>
        /// The register key "Control.StatusWord" appears twice, once in the dependency attribute
        /// and once in the Get call below. A change to one needs the same change to the other, or
        /// the declared dependency no longer matches the register that is read.
        /// </summary>
        [MappingRegisterDependencyAttribute("Control.StatusWord", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Control.StatusWord", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_68()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord")));
        }

        /// <summary>
        /// The helper is named only by a string in MappingHelperMethodDependencyAttribute, so
        /// renaming MapParameterValueNumericDirect would leave this attribute and every matching
        /// one here unchanged; they would have to be edited by hand.
        /// </summary>
        [MappingRegisterDependencyAttribute("Control.SerCtrlWord", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Control.SerCtrlWord", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_69()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
        }

        /// <summary>
        /// The serial setpoint reads its own register, "Control.SerSetpoint", which is separate
        /// from the "Control.Setpoint" register read by the next two methods.
        /// </summary>
        [MappingRegisterDependencyAttribute("Control.SerSetpoint", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Control.SerSetpoint", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_70()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
        }

        /// <summary>
        /// This is the first of two mappings fed by "Control.Setpoint", and it fills
        /// "_USER.Control.Setpoint".
        /// </summary>
        [MappingRegisterDependencyAttribute("Control.Setpoint", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Control.Setpoint", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_71()
        {
            // Register.Get is called on every invocation and no copy is kept, so this method and
            // MapParameter_72 each do their own lookup of the same key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// This is the second mapping of "Control.Setpoint", published as
        /// "_USER.Control.Setpoint_modbus", so both parameters carry the same value. A change to
        /// the key or helper here must be mirrored in MapParameter_71 to keep them equal.
        /// </summary>
        [MappingRegisterDependencyAttribute("Control.Setpoint", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Control.Setpoint_modbus", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_72()
        {
            // The body is the same as in MapParameter_71; only the parameter name in the attribute
            // above tells the two mappings apart.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// Like every mapping here, this one is declared Mandatory, passes null as the third
        /// argument and lists the same seven item properties, from Name through ConfigSetBitmask.
        /// </summary>
        [MappingRegisterDependencyAttribute("DigOut.RE1", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.DigOut.RE1", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_73()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE1")));
        }

        /// <summary>
        /// RE2 takes the method number after RE1, and the numbers from 68 to 95 run without gaps
        /// here.
        /// </summary>
        [MappingRegisterDependencyAttribute("DigOut.RE2", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.DigOut.RE2", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_74()
        {
            // The literal key is not checked at compile time, so a typo would only surface when
            // Register.Get runs. Compare it against the key in the dependency attribute.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE2")));
        }

        /// <summary>
        /// This starts the six "ControlOut.SSR" mappings, SSR1 through SSR6 on methods 75 to 80,
        /// and each one reads the register whose suffix matches its parameter name.
        /// </summary>
        [MappingRegisterDependencyAttribute("ControlOut.SSR1", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.ControlOut.SSR1", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_75()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR1")));
        }

        /// <summary>
        /// SSR2 is method 76, which is 74 plus its index 2; that offset holds for every SSR mapping
        /// from SSR1 to SSR6.
        /// </summary>
        [MappingRegisterDependencyAttribute("ControlOut.SSR2", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.ControlOut.SSR2", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_76()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR2")));
        }

        /// <summary>
        /// SSR3 uses the same pattern. Adding an output would take a new method number, a matching
        /// register key in both places, and a new parameter name.
        /// </summary>
        [MappingRegisterDependencyAttribute("ControlOut.SSR3", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.ControlOut.SSR3", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_77()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR3")));
        }

        /// <summary>
        /// SSR4 is mapped here, with its register key and parameter suffix matching as for the
        /// other outputs.
        /// </summary>
        [MappingRegisterDependencyAttribute("ControlOut.SSR4", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.ControlOut.SSR4", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_78()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR4")));
        }

        /// <summary>
        /// SSR5 is mapped here. The Read flag in the dependency attribute is the same one used by
        /// every mapping here.
        /// </summary>
        [MappingRegisterDependencyAttribute("ControlOut.SSR5", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.ControlOut.SSR5", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_79()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR5")));
        }

        /// <summary>
        /// SSR6 is the last of the outputs before the analog input.
        /// </summary>
        [MappingRegisterDependencyAttribute("ControlOut.SSR6", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.ControlOut.SSR6", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_80()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR6")));
        }

        /// <summary>
        /// "AnaIn.PTC" is the only analog input mapped here and the last of the "_USER." parameter
        /// names. The envelope mappings after it use a different naming form.
        /// </summary>
        [MappingRegisterDependencyAttribute("AnaIn.PTC", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.AnaIn.PTC", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_81()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaIn.PTC")));
        }

        /// <summary>
        /// Envelope parameters use an underscore where their register keys use a dot, so parameter
        /// "Envelope_FaultDelay" reads register "Envelope.FaultDelay". The "_USER." prefix is
        /// dropped for this group.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.FaultDelay", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_FaultDelay", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_82()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultDelay")));
        }

        /// <summary>
        /// The startup time maps like the fault delay: the same key with its dot swapped for an
        /// underscore, and no prefix.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.StartupTime", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_StartupTime", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_83()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StartupTime")));
        }

        /// <summary>
        /// The stop time follows the same key-to-name rule as the two timings before it.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.StopTime", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_StopTime", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_84()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StopTime")));
        }

        /// <summary>
        /// The envelope points are numbered in the string order of their keys, so X1 is
        /// MapParameter_85, X10 is MapParameter_86 and X2 is MapParameter_87. A method number
        /// cannot be turned into its X index by subtracting one constant.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X1", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X1", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_85()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }

        /// <summary>
        /// X10 sits here, between X1 and X2, because "X10" sorts before "X2" as a string.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X10", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X10", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_86()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        }

        /// <summary>
        /// X2 resumes the numeric run. From here, Xn is MapParameter_(85+n) for n from 2 to 9; for
        /// example X2 gives 87 and X9 gives 94.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X2", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X2", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_87()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }

        /// <summary>
        /// For X3, 85 plus 3 gives 88, which matches this method.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X3", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X3", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_88()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }

        /// <summary>
        /// For X4, 85 plus 4 gives 89.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X4", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X4", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_89()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }

        /// <summary>
        /// For X5, 85 plus 5 gives 90.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X5", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X5", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_90()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        }

        /// <summary>
        /// For X6, 85 plus 6 gives 91.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X6", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X6", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_91()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        }

        /// <summary>
        /// For X7, 85 plus 7 gives 92.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X7", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X7", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_92()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        }

        /// <summary>
        /// For X8, 85 plus 8 gives 93.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X8", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X8", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_93()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        }

        /// <summary>
        /// For X9, 85 plus 9 gives 94. This is the last X point, because X10 was placed earlier.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.X9", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_X9", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_94()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
        }

        /// <summary>
        /// "Envelope.Y1" is the only Y register mapped here, and it ends the numbered run at
        /// MapParameter_95.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.Y1", ItemProperty.Read)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("Envelope_Y1", MappingAttrFlags.Mandatory, null, ItemProperty.Name, ItemProperty.Label, ItemProperty.UoM, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.ConfigSetBitmask)]
        public double MapParameter_95()
        {
            // The value is returned with no range check in this method; MinValue and MaxValue
            // appear only as item properties listed in the attribute above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
        }
    }
}
