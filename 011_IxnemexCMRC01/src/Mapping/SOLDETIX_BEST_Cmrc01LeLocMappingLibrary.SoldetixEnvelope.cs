namespace Ixnemex.CM_RC_01.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Leloc;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// Discharge Pressure (double) from 'Input.Pdis'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.DischargePressure", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Input.Pdis", ItemProperty.DataModel)]
        public double MapParameter_46()
        {
            // The parameter DischargePressure comes from the register 'Input.Pdis'. The key passed
            // to Register.Get must stay identical to the one in MappingRegisterDependencyAttribute
            // above. If only one of them is changed, the declared dependency and the register
            // actually read no longer agree.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }

        /// <summary>
        /// Suction Pressure (double) from 'Input.Psuc'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.SuctionPressure", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Input.Psuc", ItemProperty.DataModel)]
        public double MapParameter_47()
        {
            // Same chain as MapParameter_46, but it reads 'Input.Psuc'. The parameter key ends in
            // SuctionPressure while the register ends in Psuc, so renaming either string needs a
            // search for both spellings.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }

        /// <summary>
        /// Compressor Run Time (double) from 'Log.RunTime'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.ComprRunTime", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Log.RunTime", ItemProperty.DataModel)]
        public double MapParameter_48()
        {
            // The parameter key says ComprRunTime but the register lives under 'Log.RunTime'. The
            // two names share no text, and only the attributes and this Get call link them.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Log.RunTime")));
        }

        /// <summary>
        /// Module Operate Time (double) from 'Log.OperateTime'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.ModuleOperateTime", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Log.OperateTime", ItemProperty.DataModel)]
        public double MapParameter_49()
        {
            // Reads 'Log.OperateTime', which is a different register from the 'Log.RunTime' used
            // by MapParameter_48. The two times are read independently, and nothing in these
            // methods relates one to the other.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Log.OperateTime")));
        }

        /// <summary>
        /// Compressor Start Counts (double) from 'Log.StartCount'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.ComprStartCounts", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Log.StartCount", ItemProperty.DataModel)]
        public double MapParameter_50()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Log.StartCount")));
        }

        /// <summary>
        /// Module Power-Up Count (double) from 'System.ResetCount'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.ModulePowerUps", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("System.ResetCount", ItemProperty.DataModel)]
        public double MapParameter_51()
        {
            // The parameter key ModulePowerUps is fed by the register 'System.ResetCount'. A
            // search for 'PowerUp' will not find the register name, and a search for 'Reset' will
            // not find the parameter key.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("System.ResetCount")));
        }

        /// <summary>
        /// Head Fan (double) from 'Output.HeadFan'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.HeadFan", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Output.HeadFan", ItemProperty.DataModel)]
        public double MapParameter_52()
        {
            // Reads 'Output.HeadFan'. Like every method here it declares
            // MappingAttrFlags.ReadOnly, and its body only reads the register and never sets it.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.HeadFan")));
        }

        /// <summary>
        /// Refigerant Injection Diegree (double) from 'LiquidInject.OpenDegree'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.RefigerantInjection", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("LiquidInject.OpenDegree", ItemProperty.DataModel)]
        public double MapParameter_53()
        {
            // The parameter key is spelled 'SOLDETIX.RefigerantInjection' and the register is
            // 'LiquidInject.OpenDegree'. Both strings must be matched exactly as written when
            // looking up this mapping.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiquidInject.OpenDegree")));
        }

        /// <summary>
        /// Oil Level (double) from 'Input.OilLevel'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Oillevel", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Input.OilLevel", ItemProperty.DataModel)]
        public double MapParameter_54()
        {
            // The parameter key is 'SOLDETIX.Oillevel' with a lowercase l, while the register is
            // 'Input.OilLevel'. These are separate strings, so a search for one spelling will not
            // find the other.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.OilLevel")));
        }

        /// <summary>
        /// Oil Injection Valve (double) from 'Output.OilInject'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.OilInjectionValve", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Output.OilInject", ItemProperty.DataModel)]
        public double MapParameter_55()
        {
            // The register 'Output.OilInject' sits under the Output group, while MapParameter_56
            // reads from the 'OilInject' group. The two keys differ only in their prefix, so a
            // wrong prefix selects a different register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.OilInject")));
        }

        /// <summary>
        /// Cycle Count (double) from 'OilInject.CycleCntLife'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.CycleCount", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("OilInject.CycleCntLife", ItemProperty.DataModel)]
        public double MapParameter_56()
        {
            // The parameter key is the plain CycleCount, but the register key
            // 'OilInject.CycleCntLife' carries the OilInject group and the CycleCntLife name. As
            // with MapParameter_50, the count comes back as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OilInject.CycleCntLife")));
        }

        /// <summary>
        /// X1 (double) from 'Envelope.X1'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X1", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X1", ItemProperty.DataModel)]
        public double MapParameter_57()
        {
            // First of the envelope points. Parameter keys use an underscore
            // ('SOLDETIX.Envelope_X1') while register keys use a dot ('Envelope.X1'), so the two
            // strings differ in more than their prefix.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X1")));
        }

        /// <summary>
        /// X10 (double) from 'Envelope.X10'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X10", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X10", ItemProperty.DataModel)]
        public double MapParameter_58()
        {
            // Method numbers follow the text order of the point names, not their numeric order. X1
            // is MapParameter_57, X10 is MapParameter_58 and X2 is MapParameter_59, so the number
            // here belongs to X10.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X10")));
        }

        /// <summary>
        /// X2 (double) from 'Envelope.X2'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X2", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X2", ItemProperty.DataModel)]
        public double MapParameter_59()
        {
            // X2 therefore lands on MapParameter_59. Counting up from X1 at 57 by the point index
            // would point to 58 instead, and 58 reads X10.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X2")));
        }

        /// <summary>
        /// X3 (double) from 'Envelope.X3'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X3", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X3", ItemProperty.DataModel)]
        public double MapParameter_60()
        {
            // From X2 on, the order is numeric again. For Xn with n from 2 to 9, the method is
            // MapParameter_(57 + n); for example, X3 gives 57 + 3 = 60.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X3")));
        }

        /// <summary>
        /// X4 (double) from 'Envelope.X4'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X4", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X4", ItemProperty.DataModel)]
        public double MapParameter_61()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X4")));
        }

        /// <summary>
        /// X5 (double) from 'Envelope.X5'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X5", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X5", ItemProperty.DataModel)]
        public double MapParameter_62()
        {
            // X5 is MapParameter_62. The register key and the parameter key differ only by the
            // 'SOLDETIX.' prefix and the dot versus the underscore, so either key can be built
            // from the point name.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X5")));
        }

        /// <summary>
        /// X6 (double) from 'Envelope.X6'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X6", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X6", ItemProperty.DataModel)]
        public double MapParameter_63()
        {
            // X6 gives 57 + 6 = 63. Each point has its own method with its own Register.Get call,
            // so reading all X points through these methods performs one lookup per point.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X6")));
        }

        /// <summary>
        /// X7 (double) from 'Envelope.X7'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X7", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X7", ItemProperty.DataModel)]
        public double MapParameter_64()
        {
            // X7 is MapParameter_64. Changing the register key in the body without changing the
            // matching MappingRegisterDependencyAttribute would leave this point declaring a
            // register it no longer reads.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X7")));
        }

        /// <summary>
        /// X8 (double) from 'Envelope.X8'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X8", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X8", ItemProperty.DataModel)]
        public double MapParameter_65()
        {
            // X8 gives 57 + 8 = 65, which leaves X9 as the last X point at MapParameter_66.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X8")));
        }

        /// <summary>
        /// X9 (double) from 'Envelope.X9'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_X9", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.X9", ItemProperty.DataModel)]
        public double MapParameter_66()
        {
            // X9 closes the X points at MapParameter_66. The Y points start at the next number,
            // 67, and use the same text ordering as the X points.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.X9")));
        }

        /// <summary>
        /// Y1 (double) from 'Envelope.Y1'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y1", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y1", ItemProperty.DataModel)]
        public double MapParameter_67()
        {
            // Y1 is MapParameter_67, and as with X, Y10 follows directly at 68. For Yn with n from
            // 2 to 8, the method is MapParameter_(67 + n).
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y1")));
        }

        /// <summary>
        /// Y10 (double) from 'Envelope.Y10'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y10", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y10", ItemProperty.DataModel)]
        public double MapParameter_68()
        {
            // Y10 sits between Y1 and Y2 because of the text ordering. Its keys are
            // 'SOLDETIX.Envelope_Y10' and 'Envelope.Y10'.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y10")));
        }

        /// <summary>
        /// Y2 (double) from 'Envelope.Y2'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y2", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y2", ItemProperty.DataModel)]
        public double MapParameter_69()
        {
            // Y2 gives 67 + 2 = 69. X and Y come from separate registers, and these methods read
            // each coordinate on its own without pairing an X value with a Y value.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y2")));
        }

        /// <summary>
        /// Y3 (double) from 'Envelope.Y3'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y3", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y3", ItemProperty.DataModel)]
        public double MapParameter_70()
        {
            // Y3 gives 67 + 3 = 70. The register key is written out in both the attribute and the
            // Get call, so the two copies must be edited together.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y3")));
        }

        /// <summary>
        /// Y4 (double) from 'Envelope.Y4'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y4", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y4", ItemProperty.DataModel)]
        public double MapParameter_71()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y4")));
        }

        /// <summary>
        /// Y5 (double) from 'Envelope.Y5'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y5", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y5", ItemProperty.DataModel)]
        public double MapParameter_72()
        {
            // Y5 gives 67 + 5 = 72. Like every method here, it takes no arguments and reads only
            // from this.Register, so calling it twice performs two register reads.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y5")));
        }

        /// <summary>
        /// Y6 (double) from 'Envelope.Y6'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y6", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y6", ItemProperty.DataModel)]
        public double MapParameter_73()
        {
            // Y6 is MapParameter_73, with parameter key 'SOLDETIX.Envelope_Y6' and register
            // 'Envelope.Y6'.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y6")));
        }

        /// <summary>
        /// Y7 (double) from 'Envelope.Y7'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y7", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y7", ItemProperty.DataModel)]
        public double MapParameter_74()
        {
            // Y7 gives 67 + 7 = 74, and only Y8 follows it.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y7")));
        }

        /// <summary>
        /// Y8 (double) from 'Envelope.Y8'
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("SOLDETIX.Envelope_Y8", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayName, ItemProperty.Description, ItemProperty.Name, ItemProperty.Path, ItemProperty.Unit, ItemProperty.Value)]
        [MappingRegisterDependencyAttribute("Envelope.Y8", ItemProperty.DataModel)]
        public double MapParameter_75()
        {
            // Y8 is the last mapping here and the highest Y point read. Its number, 67 + 8 = 75,
            // fits the same rule as Y2 to Y7.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Y8")));
        }
    }
}
