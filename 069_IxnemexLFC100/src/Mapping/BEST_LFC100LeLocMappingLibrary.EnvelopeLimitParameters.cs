using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// Envelope_FaultLim_Z6, Z7 and Z8 all read Envelope.FaultLimit, so a change to that
        /// register shows in all three. To give one of these parameters its own value, change both
        /// the dependency attribute and the Register.Get key of that method.
        /// </summary>
        [MappingRegisterDependency("Envelope.FaultLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_FaultLim_Z6", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapFaultLimitZ6() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit"))); }
        /// <summary>
        /// Same as Z6 except for the parameter name. The dependency attribute declares which
        /// register this method reads, so it and the key passed to Register.Get have to change
        /// together.
        /// </summary>
        [MappingRegisterDependency("Envelope.FaultLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_FaultLim_Z7", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapFaultLimitZ7() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit"))); }
        /// <summary>
        /// Last of the three fault-limit mappings. Since one register is behind them, if the helper
        /// yields 12 for Envelope.FaultLimit, then Z6, Z7 and Z8 each return 12.0.
        /// </summary>
        [MappingRegisterDependency("Envelope.FaultLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_FaultLim_Z8", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapFaultLimitZ8() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit"))); }

        
        [MappingRegisterDependency("Envelope.NoOfPoints", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_NoOfPoints", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapNoOfPoints() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.NoOfPoints"))); }


        /// <summary>
        /// The eight Envelope_ResetLim parameters, Z1 to Z8, all read the register
        /// Envelope.WarningOff, so for one register state they return equal values.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z1", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ1() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }

        /// <summary>
        /// Same body as Z1; only the ParameterMapping name differs. Renaming this parameter means
        /// editing just that string.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z2", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }

        /// <summary>
        /// Each ResetLim method calls Register.Get on its own, so the register is looked up once
        /// per mapped parameter, eight times for the whole group.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z3", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ3() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }

        /// <summary>
        /// The dependency attribute lists only ValueRaw, while ParameterMapping lists the eight
        /// item properties from Defined through InfoRaw. That split is the same on every method in
        /// this file.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z4", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ4() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }

        /// <summary>
        /// Worked case: if the helper maps Envelope.WarningOff to 3, then Z1 through Z8 of this
        /// group each return 3.0.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z5", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ5() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }

        /// <summary>
        /// The key string appears twice per method, once in the attribute and once in the call.
        /// Keep both identical when editing a single zone.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z6", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ6() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }

        /// <summary>
        /// Same register and helper as the rest of the ResetLim group; only the produced parameter
        /// name changes.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z7", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ7() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }

        /// <summary>
        /// Last ResetLim mapping; the group's eight parameters end here.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_ResetLim_Z8", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapResetLimitZ8() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff"))); }



        /// <summary>
        /// Envelope_T0 takes its value from CompStatus.SatTempSuc, a register outside the Envelope
        /// keys. The method name and the parameter name do not match, so when tracing this value,
        /// search by the parameter string Envelope_T0.
        /// </summary>
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_T0", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapSatTempSuccess() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc"))); }

        /// <summary>
        /// Like Envelope_T0, Envelope_Tc reads a CompStatus register, here CompStatus.SatTempDis,
        /// through the same helper and conversion.
        /// </summary>
        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_Tc", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapSatTempDischarge() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis"))); }


        /// <summary>
        /// Envelope_WarningLim_Z1 to Z8 all read Envelope.WarningLimit, which is a different
        /// register from the Envelope.WarningOff used by the ResetLim group. Warning and reset
        /// parameters can therefore differ, while each group stays equal within itself.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z1", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ1() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// Same register and helper as Z1; only the parameter name changes.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z2", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// If Envelope.WarningLimit maps to 7 while Envelope.WarningOff maps to 4, this returns 7.0
        /// and Envelope_ResetLim_Z3 returns 4.0.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z3", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ3() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// Another separate Register.Get lookup of the shared WarningLimit register.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z4", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ4() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// The attribute and call keys must match for this zone as for every other.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z5", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ5() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// Identical to the other WarningLim mappings apart from the Z6 parameter name.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z6", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ6() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// Same pattern; editing the shared register key means updating all eight WarningLim
        /// methods, in both the attribute and the call.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z7", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ7() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// Last WarningLim mapping; the group covers Z1 through Z8.
        /// </summary>
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_WarningLim_Z8", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapWarningLimitZ8() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit"))); }

        /// <summary>
        /// Envelope_X1 to Envelope_X6 each read their own register, Envelope.X1 to Envelope.X6, so
        /// unlike the zone groups these six can all differ. The number in the method name, the
        /// parameter name and the register key match one to one.
        /// </summary>
        [MappingRegisterDependency("Envelope.X1", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_X1", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapX1() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1"))); }

        /// <summary>
        /// Reads only Envelope.X2; no other mapping here shares that register.
        /// </summary>
        [MappingRegisterDependency("Envelope.X2", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_X2", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapX2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2"))); }

        /// <summary>
        /// Reads only Envelope.X3 through the same helper and conversion.
        /// </summary>
        [MappingRegisterDependency("Envelope.X3", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_X3", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapX3() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3"))); }

        /// <summary>
        /// Reads only Envelope.X4; as with the others, the value arrives as a double.
        /// </summary>
        [MappingRegisterDependency("Envelope.X4", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_X4", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapX4() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4"))); }

        /// <summary>
        /// Reads only Envelope.X5; the key is repeated in the dependency attribute and the call.
        /// </summary>
        [MappingRegisterDependency("Envelope.X5", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_X5", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapX5() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5"))); }

        /// <summary>
        /// Last mapping in this file. A new one follows the same three-attribute pattern, with
        /// matching keys in the dependency attribute and in Register.Get.
        /// </summary>
        [MappingRegisterDependency("Envelope.X6", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_X6", MappingAttrFlags.Default, null, ItemProperty.Defined, ItemProperty.OnContent, ItemProperty.Visible, ItemProperty.ValueFormatted, ItemProperty.DetailsFormatted, ItemProperty.DetailsRaw, ItemProperty.InfoRaw)]
        public double MapX6() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6"))); }


    }
}
