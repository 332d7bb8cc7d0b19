using Ixnemex.Core.Mapping;
// using Ixnemex.Mapping.Execution;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// Calculates '_USER.CompConfig.Strt2StrtMin'
        /// </summary>
        [ParameterMapping("_USER.CompConfig.Strt2StrtMin", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("CompConfig.Strt2StrtMin", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapStrtToStrtMin()
        {
            // The key is "CompConfig.Strt2StrtMin", while the method is named MapStrtToStrtMin.
            // The register key is matched as a literal string, so renaming the method does not
            // touch it. Changing the key means editing both this string and the
            // MappingRegisterDependency attribute above, or the declared dependency and the
            // register actually read drift apart.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.Strt2StrtMin")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.Motor'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.Motor", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.Motor", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotor()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Motor")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.MotorPower'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.MotorPower", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.MotorPower", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorPower()
        {
            // Same read, map and convert sequence as the other methods. Any unit handling for
            // "MotorDataCfg.MotorPower" can only come from MapParameterValueNumericDirect, because
            // this body adds no factor of its own.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.MotorPower")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.MotorFreq'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.MotorFreq", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.MotorFreq", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorFreq()
        {
            // Reads "MotorDataCfg.MotorFreq" with no cross-check against other motor values. If
            // this frequency were derived from synchronous speed or another register, that
            // register would also have to be declared with its own MappingRegisterDependency
            // attribute.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.MotorFreq")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.SyncSpeed'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.SyncSpeed", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.SyncSpeed", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSyncSpeed()
        {
            // Returns "MotorDataCfg.SyncSpeed" as stored, after helper mapping. It is not computed
            // from frequency or any other register, so the only dependency it reports is its own
            // register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.SyncSpeed")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.RatedSpeed'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.RatedSpeed", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.RatedSpeed", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRatedSpeed()
        {
            // Rated speed is read independently of the synchronous-speed method above. Neither
            // method reads the other's value, so no ordering between them is needed.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.RatedSpeed")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.Current'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.Current", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.Current", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorCurrent()
        {
            // The method is named MapMotorCurrent, but the register key is the shorter
            // "MotorDataCfg.Current". The string must stay exactly as written to match both the
            // stored register and the dependency attribute.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Current")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.Voltage'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.Voltage", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.Voltage", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorVoltage()
        {
            // The method name MapMotorVoltage and the register key "MotorDataCfg.Voltage" differ.
            // The key, not the method name, decides which value is read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Voltage")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.StatorRes'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.StatorRes", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.StatorRes", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapStatorResistance()
        {
            // The key abbreviates the word as "StatorRes", whereas the method name spells out
            // MapStatorResistance. Keep the abbreviated key, since the dependency attribute and
            // the ParameterMapping target use the same spelling.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.StatorRes")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.RotorRes'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.RotorRes", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.RotorRes", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRotorResistance()
        {
            // Follows the same abbreviation pattern as the stator method, with "RotorRes" as key
            // and MapRotorResistance as method name. The value passes through unchanged apart from
            // the helper and the double conversion.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.RotorRes")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.StatLeakInd'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.StatLeakInd", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.StatLeakInd", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapStatorLeakInductance()
        {
            // The register key is "MotorDataCfg.StatLeakInd", spelled differently from the method
            // name MapStatorLeakInductance. A mistyped key here would make this method read a
            // different register from the one its attribute declares.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.StatLeakInd")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.RotorLeakInd'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.RotorLeakInd", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.RotorLeakInd", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRotorLeakInductance()
        {
            // Reads "MotorDataCfg.RotorLeakInd". The key keeps the "Rotor" prefix in full while
            // the stator counterpart shortens to "Stat", so the two keys are not built by one
            // shared rule and each must be copied exactly.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.RotorLeakInd")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.MainInduct'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.MainInduct", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.MainInduct", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMainInductance()
        {
            // The register key ends in "MainInduct", not "MainInd" like the leakage keys above.
            // Each key is an independent literal, matched character for character.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.MainInduct")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.QInduct'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.QInduct", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.QInduct", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapQInductance()
        {
            // Uses "MotorDataCfg.QInduct", with the same "Induct" ending as the main-inductance
            // key. The method adds nothing beyond the common helper and conversion path.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.QInduct")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.BackEMF'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.BackEMF", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.BackEMF", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBackEmf()
        {
            // The key "MotorDataCfg.BackEMF" is upper-case EMF, while the method name is
            // MapBackEmf. Whether key lookup is case-sensitive depends on the register store, so
            // keep the key's casing as written.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.BackEMF")));
        }

        /// <summary>
        /// Calculates '_USER.MotorDataCfg.Inertia'
        /// </summary>
        [ParameterMapping("_USER.MotorDataCfg.Inertia", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorDataCfg.Inertia", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapInertia()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Inertia")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.MotCtrlMode'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.MotCtrlMode", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.MotCtrlMode", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotCtrlMode()
        {
            // A control-mode selector still comes back as a double through the same numeric path.
            // Any translation between numeric codes and named modes happens outside this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.MotCtrlMode")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.FuncAtStop'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.FuncAtStop", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.FuncAtStop", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFuncAtStop()
        {
            // "MotorFuncCfg.FuncAtStop" is returned as a number through the numeric helper. This
            // body neither maps the value to text nor checks which values are allowed.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.FuncAtStop")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.DcCurrent'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.DcCurrent", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.DcCurrent", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDcCurrent()
        {
            // The DC current setting is read independently of the FuncAtStop value. The method
            // does not check whether the selected stop function uses DC current and returns the
            // stored value either way.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.DcCurrent")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.EnrgyOptFunc'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.EnrgyOptFunc", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.EnrgyOptFunc", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnergyOptFunc()
        {
            // The key drops a letter, "EnrgyOptFunc", compared with the method name
            // MapEnergyOptFunc. Keep the key spelling, which also appears in the ParameterMapping
            // target.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.EnrgyOptFunc")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.SlipComp'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.SlipComp", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.SlipComp", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSlipComp()
        {
            // Slip compensation is read as a single register with no dependence on motor speeds or
            // frequency. No related registers are declared as dependencies.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.SlipComp")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.CurrentLim'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.CurrentLim", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.CurrentLim", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCurrentLimit()
        {
            // The current limit is returned without comparing it to the motor current read by
            // MapMotorCurrent. The two values are never combined in this class body.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.CurrentLim")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.CurLimIf'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.CurLimIf", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.CurLimIf", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCurrentLimitIf()
        {
            // The key shortens "CurrentLim" to "CurLimIf", and the method is MapCurrentLimitIf.
            // The similar prefixes of this key and the one above make a copy-paste mix-up easy,
            // and it would go unnoticed at compile time because both keys are plain strings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.CurLimIf")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.VoltCtrlMode'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.VoltCtrlMode", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.VoltCtrlMode", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapVoltCtrlMode()
        {
            // Voltage control mode comes back as a double through the same numeric path as the
            // other selectors, with no separate mapping.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.VoltCtrlMode")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.FluxRef'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.FluxRef", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.FluxRef", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFluxRef()
        {
            // The flux reference and the flux gain below are separate registers, each with its own
            // method. Neither value is derived from the other.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.FluxRef")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.FluxKp'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.FluxKp", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.FluxKp", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFluxKp()
        {
            // The value for "MotorFuncCfg.FluxKp" is returned directly after helper mapping. No
            // clamping, scaling or sign handling is applied in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.FluxKp")));
        }

        /// <summary>
        /// Calculates '_USER.MotorFuncCfg.SpdKp'
        /// </summary>
        [ParameterMapping("_USER.MotorFuncCfg.SpdKp", MappingAttrFlags.CalculatedUser, null, ItemProperty.DataMinLimit, ItemProperty.DataMaxLimit, ItemProperty.DataType, ItemProperty.DataWriteAccess, ItemProperty.Decimals, ItemProperty.Default, ItemProperty.MaxLimit )]
        [MappingRegisterDependency("MotorFuncCfg.SpdKp", ItemProperty.Value )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSpeedKp()
        {
            // The method is named MapSpeedKp, but the key uses the shorter "SpdKp". The key must
            // match the register and the dependency attribute as written, because only the string
            // determines which value this final mapping reads.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.SpdKp")));
        }
    }
}
