namespace Ixnemex.LFC202.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class BEST_LFC202LeLocMappingLibrary : Ixnemex.LFC202.Mapping.LFC202MappingLibrary
    {
        #region Parameter mappings

        /// <summary>
        /// Mapper: P.083 '_USER.CompConfig.Strt2StrtMin'
        /// Reg  : 'CompConfig.Strt2StrtMin'
        /// </summary>
        [MappingRegisterDependency("CompConfig.Strt2StrtMin" , ItemProperty.Data)]
        [ParameterMapping("_USER.CompConfig.Strt2StrtMin" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetStartToStartMin()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.Strt2StrtMin")));
        }

        /// <summary>
        /// Mapper: P.084 '_USER.MotorDataCfg.Motor'
        /// Reg  : 'MotorDataCfg.Motor'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.Motor" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.Motor" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetMotor()
        {
            // The parameter path is the register key with '_USER.' in front, so
            // '_USER.MotorDataCfg.Motor' maps register 'MotorDataCfg.Motor'. Every getter in this
            // region follows that pattern: the path in ParameterMapping and the key passed to
            // Register.Get differ only by the prefix.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Motor")));
        }

        /// <summary>
        /// Mapper: P.085 '_USER.MotorDataCfg.MotorPower'
        /// Reg  : 'MotorDataCfg.MotorPower'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.MotorPower" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.MotorPower" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetMotorPower()
        {
            // No scaling, clamping or range check is added here. The number returned is whatever
            // MapParameterValueNumericDirect yields for 'MotorDataCfg.MotorPower', converted to
            // double. Min and Max appear only as item properties named in the ParameterMapping
            // attribute, not as checks in this body.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.MotorPower")));
        }

        /// <summary>
        /// Mapper: P.086 '_USER.MotorDataCfg.MotorFreq'
        /// Reg  : 'MotorDataCfg.MotorFreq'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.MotorFreq" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.MotorFreq" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetMotorFrequency()
        {
            // The method name and the register key differ ('GetMotorFrequency' against
            // 'MotorDataCfg.MotorFreq'). The lookup uses only the string key, so renaming the
            // method does not change which register is read, while editing the string does.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.MotorFreq")));
        }

        /// <summary>
        /// Mapper: P.087 '_USER.MotorDataCfg.SyncSpeed'
        /// Reg  : 'MotorDataCfg.SyncSpeed'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.SyncSpeed" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.SyncSpeed" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetSyncSpeed()
        {
            // Nothing is cached, so every call runs Register.Get again. Two calls can return
            // different values if the 'MotorDataCfg.SyncSpeed' register changes between them. A
            // caller that needs a consistent set of motor values should read them together and
            // keep its own copies.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.SyncSpeed")));
        }

        /// <summary>
        /// Mapper: P.088 '_USER.MotorDataCfg.RatedSpeed'
        /// Reg  : 'MotorDataCfg.RatedSpeed'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.RatedSpeed" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.RatedSpeed" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetRatedSpeed()
        {
            // The MappingHelperMethodDependency attribute names MapParameterValueNumericDirect as
            // a string. If this body for 'MotorDataCfg.RatedSpeed' switched to another helper,
            // that attribute text would also have to change to keep the declared dependency
            // accurate.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.RatedSpeed")));
        }

        /// <summary>
        /// Mapper: P.089 '_USER.MotorDataCfg.Current'
        /// Reg  : 'MotorDataCfg.Current'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.Current" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.Current" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetMotorCurrent()
        {
            // ItemProperty.Data is the only register property listed as a dependency, matching a
            // body that reads just the value of 'MotorDataCfg.Current'. The seven properties in
            // ParameterMapping are described for the parameter path and are not fetched here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Current")));
        }

        /// <summary>
        /// Mapper: P.090 '_USER.MotorDataCfg.Voltage'
        /// Reg  : 'MotorDataCfg.Voltage'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.Voltage" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.Voltage" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetMotorVoltage()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Voltage")));
        }

        /// <summary>
        /// Mapper: P.091 '_USER.MotorDataCfg.StatorRes'
        /// Reg  : 'MotorDataCfg.StatorRes'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.StatorRes" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.StatorRes" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetStatorResistance()
        {
            // The (string)null argument gives the null a definite string type for the attribute
            // constructor. The same value, together with MappingAttrFlags.Undefined, is passed for
            // 'MotorDataCfg.StatorRes' and for every other getter in this region.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.StatorRes")));
        }

        /// <summary>
        /// Mapper: P.092 '_USER.MotorDataCfg.RotorRes'
        /// Reg  : 'MotorDataCfg.RotorRes'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.RotorRes" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.RotorRes" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetRotorResistance()
        {
            // GetRotorResistance and GetStatorResistance read neighbouring 'MotorDataCfg' keys but
            // are fully independent. Neither call relies on the other having run first.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.RotorRes")));
        }

        /// <summary>
        /// Mapper: P.093 '_USER.MotorDataCfg.StatLeakInd'
        /// Reg  : 'MotorDataCfg.StatLeakInd'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.StatLeakInd" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.StatLeakInd" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetStatorLeakageInductance()
        {
            // 'MotorDataCfg.StatLeakInd' is passed to Register.Get as a literal string, with no
            // translation from the longer method name. The abbreviated key must therefore be
            // written exactly as the register store names it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.StatLeakInd")));
        }

        /// <summary>
        /// Mapper: P.094 '_USER.MotorDataCfg.RotorLeakInd'
        /// Reg  : 'MotorDataCfg.RotorLeakInd'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.RotorLeakInd" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.RotorLeakInd" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetRotorLeakageInductance()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.RotorLeakInd")));
        }

        /// <summary>
        /// Mapper: P.095 '_USER.MotorDataCfg.MainInduct'
        /// Reg  : 'MotorDataCfg.MainInduct'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.MainInduct" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.MainInduct" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetMainInductance()
        {
            // The summary's mapper number P.095 falls between P.094 and P.096. The getters in this
            // region are laid out in that numbered order, from P.083 to P.109.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.MainInduct")));
        }

        /// <summary>
        /// Mapper: P.096 '_USER.MotorDataCfg.QInduct'
        /// Reg  : 'MotorDataCfg.QInduct'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.QInduct" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.QInduct" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetQAxisInductance()
        {
            // To add a parameter after this group, copy a whole getter with its three attributes.
            // Then change every place the key or path appears: the summary lines,
            // MappingRegisterDependency, ParameterMapping and the Register.Get argument.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.QInduct")));
        }

        /// <summary>
        /// Mapper: P.097 '_USER.MotorDataCfg.BackEMF'
        /// Reg  : 'MotorDataCfg.BackEMF'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.BackEMF" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.BackEMF" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetBackEmf()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.BackEMF")));
        }

        /// <summary>
        /// Mapper: P.098 '_USER.MotorDataCfg.Inertia'
        /// Reg  : 'MotorDataCfg.Inertia'
        /// </summary>
        [MappingRegisterDependency("MotorDataCfg.Inertia" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorDataCfg.Inertia" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetInertia()
        {
            // This is the last getter in the 'MotorDataCfg' group. The remaining getters read keys
            // under 'MotorFuncCfg' with the same helper and attribute shape, so the change of
            // group affects only the key strings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorDataCfg.Inertia")));
        }

        /// <summary>
        /// Mapper: P.099 '_USER.MotorFuncCfg.MotCtrlMode'
        /// Reg  : 'MotorFuncCfg.MotCtrlMode'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.MotCtrlMode" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.MotCtrlMode" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetMotorControlMode()
        {
            // 'MotorFuncCfg.MotCtrlMode' comes back as a double, just like the physical quantities
            // above. This code draws no line between selector-like settings and measured values,
            // so a caller that compares it to fixed choices must do its own conversion.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.MotCtrlMode")));
        }

        /// <summary>
        /// Mapper: P.100 '_USER.MotorFuncCfg.FuncAtStop'
        /// Reg  : 'MotorFuncCfg.FuncAtStop'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.FuncAtStop" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.FuncAtStop" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetFunctionAtStop()
        {
            // Each attribute builds its own new ItemProperty array. Editing the property list for
            // 'MotorFuncCfg.FuncAtStop' therefore does not affect any other getter.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.FuncAtStop")));
        }

        /// <summary>
        /// Mapper: P.101 '_USER.MotorFuncCfg.DcCurrent'
        /// Reg  : 'MotorFuncCfg.DcCurrent'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.DcCurrent" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.DcCurrent" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetDcCurrent()
        {
            // This getter and GetMotorCurrent read different registers ('MotorFuncCfg.DcCurrent'
            // and 'MotorDataCfg.Current'). The two are not interchangeable, even though both names
            // mention current.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.DcCurrent")));
        }

        /// <summary>
        /// Mapper: P.102 '_USER.MotorFuncCfg.EnrgyOptFunc'
        /// Reg  : 'MotorFuncCfg.EnrgyOptFunc'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.EnrgyOptFunc" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.EnrgyOptFunc" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetEnergyOptimizationFunction()
        {
            // As with the other keys, the short spelling 'MotorFuncCfg.EnrgyOptFunc' is kept
            // verbatim in both the attribute and the call. Only the public method name uses longer
            // wording.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.EnrgyOptFunc")));
        }

        /// <summary>
        /// Mapper: P.103 '_USER.MotorFuncCfg.SlipComp'
        /// Reg  : 'MotorFuncCfg.SlipComp'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.SlipComp" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.SlipComp" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetSlipCompensation()
        {
            // 'MotorFuncCfg.SlipComp' is read fresh and converted, with no guard for zero or
            // negative values. Any such value reaches the caller exactly as the helper returned
            // it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.SlipComp")));
        }

        /// <summary>
        /// Mapper: P.104 '_USER.MotorFuncCfg.CurrentLim'
        /// Reg  : 'MotorFuncCfg.CurrentLim'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.CurrentLim" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.CurrentLim" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetCurrentLimit()
        {
            // The next getter reads a separate key, 'MotorFuncCfg.CurLimIf'. The two values are
            // fetched independently, and no relation between them is enforced here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.CurrentLim")));
        }

        /// <summary>
        /// Mapper: P.105 '_USER.MotorFuncCfg.CurLimIf'
        /// Reg  : 'MotorFuncCfg.CurLimIf'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.CurLimIf" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.CurLimIf" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetCurrentLimitInterface()
        {
            // The ParameterMapping path repeats the key after '_USER.'. Changing only one of the
            // two 'MotorFuncCfg.CurLimIf' strings would make the mapped path and the register
            // actually read disagree.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.CurLimIf")));
        }

        /// <summary>
        /// Mapper: P.106 '_USER.MotorFuncCfg.VoltCtrlMode'
        /// Reg  : 'MotorFuncCfg.VoltCtrlMode'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.VoltCtrlMode" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.VoltCtrlMode" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetVoltageControlMode()
        {
            // Like GetMotorControlMode, 'MotorFuncCfg.VoltCtrlMode' is mapped exactly like the
            // numeric quantities. Interpreting the value as a choice is left to the caller.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.VoltCtrlMode")));
        }

        /// <summary>
        /// Mapper: P.107 '_USER.MotorFuncCfg.FluxRef'
        /// Reg  : 'MotorFuncCfg.FluxRef'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.FluxRef" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.FluxRef" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetFluxReference()
        {
            // Neither this getter nor the gain getter that follows checks its value against the
            // Min or Max item properties named in its attribute. The 'MotorFuncCfg.FluxRef' value
            // is returned as mapped.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.FluxRef")));
        }

        /// <summary>
        /// Mapper: P.108 '_USER.MotorFuncCfg.FluxKp'
        /// Reg  : 'MotorFuncCfg.FluxKp'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.FluxKp" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.FluxKp" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetFluxProportionalGain()
        {
            // The key 'MotorFuncCfg.FluxKp' is used as it stands and simply forwarded to
            // Register.Get. The result depends on the register store and the helper, not on
            // anything computed here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.FluxKp")));
        }

        /// <summary>
        /// Mapper: P.109 '_USER.MotorFuncCfg.SpdKp'
        /// Reg  : 'MotorFuncCfg.SpdKp'
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.SpdKp" , ItemProperty.Data)]
        [ParameterMapping("_USER.MotorFuncCfg.SpdKp" , MappingAttrFlags.Undefined , (string)null , new ItemProperty[]{ItemProperty.Min , ItemProperty.Max , ItemProperty.Default , ItemProperty.Unit , ItemProperty.Decimals , ItemProperty.Step , ItemProperty.Enabled})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double GetSpeedProportionalGain()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorFuncCfg.SpdKp")));
        }
        #endregion
    }
}
