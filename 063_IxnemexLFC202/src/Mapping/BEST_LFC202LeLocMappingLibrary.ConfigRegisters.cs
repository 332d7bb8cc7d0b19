using Ixnemex.Core.Mapping;
using Ixnemex.LFC;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping {
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary  {
        /// <summary>
        /// The register "SetpointCfg.SetpointMax" is fed from "_USER.SetpointCfg.SetpointMax". That
        /// key is written three times: once in the dependency attribute and twice in the body. A
        /// rename must change all three strings together.
        /// </summary>
        [RegisterMapping("SetpointCfg.SetpointMax", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SetpointCfg.SetpointMax", ItemProperty.Range)]
        public double MapSetpointMax2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SetpointCfg.SetpointMax"), Parameter.DisplayFormat("_USER.SetpointCfg.SetpointMax")));
        }
        /// <summary>
        /// The serial-control group starts here with three registers: SerCtrlSrc, TimeoutFnct and
        /// TimeoutTm. As everywhere here, the text after the "_USER." prefix matches the register
        /// name exactly.
        /// </summary>
        [RegisterMapping("SerialCtlCfg.SerCtrlSrc", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SerialCtlCfg.SerCtrlSrc", ItemProperty.Range)]
        public double MapSerialControlSource2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerialCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("_USER.SerialCtlCfg.SerCtrlSrc")));
        }
        /// <summary>
        /// Apart from the key "_USER.SerialCtlCfg.TimeoutFnct", this body matches its neighbours.
        /// When a method is copied to map a new register, the key must be replaced in all three
        /// places.
        /// </summary>
        [RegisterMapping("SerialCtlCfg.TimeoutFnct", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SerialCtlCfg.TimeoutFnct", ItemProperty.Range)]
        public double MapSerialTimeoutFunction2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerialCtlCfg.TimeoutFnct"), Parameter.DisplayFormat("_USER.SerialCtlCfg.TimeoutFnct")));
        }
        /// <summary>
        /// The dependency on "_USER.SerialCtlCfg.TimeoutTm" declares ItemProperty.Range. The body
        /// itself names only Get and DisplayFormat for that key.
        /// </summary>
        [RegisterMapping("SerialCtlCfg.TimeoutTm", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.SerialCtlCfg.TimeoutTm", ItemProperty.Range)]
        public double MapSerialTimeout2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerialCtlCfg.TimeoutTm"), Parameter.DisplayFormat("_USER.SerialCtlCfg.TimeoutTm")));
        }
        /// <summary>
        /// The Service group has five registers: ResetParams, ServiceData, ServiceCmd, OperatMode
        /// and ProtectMode. Each one reads the "_USER.Service." parameter with the same last
        /// segment.
        /// </summary>
        [RegisterMapping("Service.ResetParams", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Service.ResetParams", ItemProperty.Range)]
        public double MapServiceResetParams(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ResetParams"), Parameter.DisplayFormat("_USER.Service.ResetParams")));
        }
        /// <summary>
        /// "Service.ServiceData" is read from "_USER.Service.ServiceData". The method name's suffix
        /// plays no part in which key is read; only the strings do.
        /// </summary>
        [RegisterMapping("Service.ServiceData", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Service.ServiceData", ItemProperty.Range)]
        public double MapServiceData2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ServiceData"), Parameter.DisplayFormat("_USER.Service.ServiceData")));
        }
        /// <summary>
        /// "Service.ServiceCmd" pairs with "_USER.Service.ServiceCmd". The helper receives that
        /// parameter's value together with its display format.
        /// </summary>
        [RegisterMapping("Service.ServiceCmd", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Service.ServiceCmd", ItemProperty.Range)]
        public double MapServiceCommand2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ServiceCmd"), Parameter.DisplayFormat("_USER.Service.ServiceCmd")));
        }
        /// <summary>
        /// The key is "_USER.Service.OperatMode", spelled as the register spells it. The method
        /// name writes the word out in full, but the lookup uses the short form.
        /// </summary>
        [RegisterMapping("Service.OperatMode", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Service.OperatMode", ItemProperty.Range)]
        public double MapServiceOperatingMode(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.OperatMode"), Parameter.DisplayFormat("_USER.Service.OperatMode")));
        }
        /// <summary>
        /// "Service.ProtectMode" maps from "_USER.Service.ProtectMode", which closes the Service
        /// group.
        /// </summary>
        [RegisterMapping("Service.ProtectMode", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Service.ProtectMode", ItemProperty.Range)]
        public double MapServiceProtectMode(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Service.ProtectMode"), Parameter.DisplayFormat("_USER.Service.ProtectMode")));
        }
        /// <summary>
        /// The timed-reset group has two registers, Enabled and Interval, and keeps the register's
        /// own spelling "TimedRsetCfg" in both keys.
        /// </summary>
        [RegisterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.TimedRsetCfg.Enabled", ItemProperty.Range)]
        public double MapTimedResetEnabled2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
        }
        /// <summary>
        /// "TimedRsetCfg.Interval" reads "_USER.TimedRsetCfg.Interval". Nothing here ties it to the
        /// Enabled value mapped just above.
        /// </summary>
        [RegisterMapping("TimedRsetCfg.Interval", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.TimedRsetCfg.Interval", ItemProperty.Range)]
        public double MapTimedResetInterval2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
        }
        /// <summary>
        /// The CompConfig group has five registers: RampTmLowSpd, SpeedMin, SpeedMax, StartDelay
        /// and Strt2StrtMin. Each one reads "_USER.CompConfig." plus the same last segment.
        /// </summary>
        [RegisterMapping("CompConfig.RampTmLowSpd", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompConfig.RampTmLowSpd", ItemProperty.Range)]
        public double MapCompRampTimeLowSpeed(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.RampTmLowSpd"), Parameter.DisplayFormat("_USER.CompConfig.RampTmLowSpd")));
        }
        /// <summary>
        /// "CompConfig.SpeedMin" reads only "_USER.CompConfig.SpeedMin". No method here relates it
        /// to SpeedMax; each value is mapped on its own.
        /// </summary>
        [RegisterMapping("CompConfig.SpeedMin", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompConfig.SpeedMin", ItemProperty.Range)]
        public double MapCompSpeedMin2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.SpeedMin"), Parameter.DisplayFormat("_USER.CompConfig.SpeedMin")));
        }
        /// <summary>
        /// "CompConfig.SpeedMax" pairs with "_USER.CompConfig.SpeedMax". The Range dependency is
        /// declared on this key alone.
        /// </summary>
        [RegisterMapping("CompConfig.SpeedMax", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompConfig.SpeedMax", ItemProperty.Range)]
        public double MapCompSpeedMax2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.SpeedMax"), Parameter.DisplayFormat("_USER.CompConfig.SpeedMax")));
        }
        /// <summary>
        /// "CompConfig.StartDelay" maps from "_USER.CompConfig.StartDelay" through the same helper
        /// and display-format path.
        /// </summary>
        [RegisterMapping("CompConfig.StartDelay", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompConfig.StartDelay", ItemProperty.Range)]
        public double MapCompStartDelay2(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.StartDelay"), Parameter.DisplayFormat("_USER.CompConfig.StartDelay")));
        }
        /// <summary>
        /// The register and key both use the short form "Strt2StrtMin". The method name spells it
        /// out, but only the strings decide what is read.
        /// </summary>
        [RegisterMapping("CompConfig.Strt2StrtMin", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompConfig.Strt2StrtMin", ItemProperty.Range)]
        public double MapCompStartToStartMin(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompConfig.Strt2StrtMin"), Parameter.DisplayFormat("_USER.CompConfig.Strt2StrtMin")));
        }
        /// <summary>
        /// The MotorDataCfg group starts here with fifteen registers, from Motor through Inertia.
        /// Every one follows the same pattern with a "_USER.MotorDataCfg." key.
        /// </summary>
        [RegisterMapping("MotorDataCfg.Motor", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.Motor", ItemProperty.Range)]
        public double MapMotorType(){
            // The method is named MapMotorType, but the key is "_USER.MotorDataCfg.Motor". The
            // lookup goes by that string, not by the method name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Motor"), Parameter.DisplayFormat("_USER.MotorDataCfg.Motor")));
        }
        /// <summary>
        /// "MotorDataCfg.MotorPower" reads "_USER.MotorDataCfg.MotorPower". The display format of
        /// that same parameter is passed alongside its value.
        /// </summary>
        [RegisterMapping("MotorDataCfg.MotorPower", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.MotorPower", ItemProperty.Range)]
        public double MapMotorPower(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.MotorPower"), Parameter.DisplayFormat("_USER.MotorDataCfg.MotorPower")));
        }
        /// <summary>
        /// The key "_USER.MotorDataCfg.MotorFreq" is the register name "MotorDataCfg.MotorFreq"
        /// with the prefix added.
        /// </summary>
        [RegisterMapping("MotorDataCfg.MotorFreq", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.MotorFreq", ItemProperty.Range)]
        public double MapMotorFrequency(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.MotorFreq"), Parameter.DisplayFormat("_USER.MotorDataCfg.MotorFreq")));
        }
        /// <summary>
        /// "MotorDataCfg.SyncSpeed" and "MotorDataCfg.RatedSpeed" just below are two separate
        /// registers. Each reads only its own key.
        /// </summary>
        [RegisterMapping("MotorDataCfg.SyncSpeed", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.SyncSpeed", ItemProperty.Range)]
        public double MapMotorSyncSpeed(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.SyncSpeed"), Parameter.DisplayFormat("_USER.MotorDataCfg.SyncSpeed")));
        }
        /// <summary>
        /// "_USER.MotorDataCfg.RatedSpeed" feeds the register "MotorDataCfg.RatedSpeed".
        /// </summary>
        [RegisterMapping("MotorDataCfg.RatedSpeed", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.RatedSpeed", ItemProperty.Range)]
        public double MapMotorRatedSpeed(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.RatedSpeed"), Parameter.DisplayFormat("_USER.MotorDataCfg.RatedSpeed")));
        }
        /// <summary>
        /// The key "_USER.MotorDataCfg.Current" is the example used for the prefix rule. The
        /// register name gains "_USER." and nothing else changes.
        /// </summary>
        [RegisterMapping("MotorDataCfg.Current", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.Current", ItemProperty.Range)]
        public double MapMotorCurrent(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Current"), Parameter.DisplayFormat("_USER.MotorDataCfg.Current")));
        }
        [RegisterMapping("MotorDataCfg.Voltage", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.Voltage", ItemProperty.Range)]
        public double MapMotorVoltage(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Voltage"), Parameter.DisplayFormat("_USER.MotorDataCfg.Voltage")));
        }
        /// <summary>
        /// "StatorRes" and "RotorRes" below stay in their short register spelling inside both keys.
        /// </summary>
        [RegisterMapping("MotorDataCfg.StatorRes", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.StatorRes", ItemProperty.Range)]
        public double MapMotorStatorResistance(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.StatorRes"), Parameter.DisplayFormat("_USER.MotorDataCfg.StatorRes")));
        }
        /// <summary>
        /// "MotorDataCfg.RotorRes" reads "_USER.MotorDataCfg.RotorRes".
        /// </summary>
        [RegisterMapping("MotorDataCfg.RotorRes", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.RotorRes", ItemProperty.Range)]
        public double MapMotorRotorResistance(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.RotorRes"), Parameter.DisplayFormat("_USER.MotorDataCfg.RotorRes")));
        }
        /// <summary>
        /// The key segment is "StatLeakInd", not the longer form in the method name. Renaming the
        /// method would not change what is read.
        /// </summary>
        [RegisterMapping("MotorDataCfg.StatLeakInd", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.StatLeakInd", ItemProperty.Range)]
        public double MapMotorStatorLeakageInductance(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.StatLeakInd"), Parameter.DisplayFormat("_USER.MotorDataCfg.StatLeakInd")));
        }
        /// <summary>
        /// "MotorDataCfg.RotorLeakInd" maps from "_USER.MotorDataCfg.RotorLeakInd".
        /// </summary>
        [RegisterMapping("MotorDataCfg.RotorLeakInd", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.RotorLeakInd", ItemProperty.Range)]
        public double MapMotorRotorLeakageInductance(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.RotorLeakInd"), Parameter.DisplayFormat("_USER.MotorDataCfg.RotorLeakInd")));
        }
        /// <summary>
        /// "MotorDataCfg.MainInduct" pairs with "_USER.MotorDataCfg.MainInduct", declared with
        /// ItemProperty.Range like the rest.
        /// </summary>
        [RegisterMapping("MotorDataCfg.MainInduct", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.MainInduct", ItemProperty.Range)]
        public double MapMotorMainInductance(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.MainInduct"), Parameter.DisplayFormat("_USER.MotorDataCfg.MainInduct")));
        }
        /// <summary>
        /// The register "MotorDataCfg.QInduct" keeps the segment "QInduct" unchanged in its
        /// "_USER." key.
        /// </summary>
        [RegisterMapping("MotorDataCfg.QInduct", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.QInduct", ItemProperty.Range)]
        public double MapMotorQInductance(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.QInduct"), Parameter.DisplayFormat("_USER.MotorDataCfg.QInduct")));
        }
        /// <summary>
        /// The key keeps the register's capitalisation "BackEMF". The method name writes it as
        /// "BackEmf", but only the key string is matched.
        /// </summary>
        [RegisterMapping("MotorDataCfg.BackEMF", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.BackEMF", ItemProperty.Range)]
        public double MapMotorBackEmf(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.BackEMF"), Parameter.DisplayFormat("_USER.MotorDataCfg.BackEMF")));
        }
        /// <summary>
        /// "MotorDataCfg.Inertia" reads "_USER.MotorDataCfg.Inertia" and is the last of the fifteen
        /// MotorDataCfg registers.
        /// </summary>
        [RegisterMapping("MotorDataCfg.Inertia", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorDataCfg.Inertia", ItemProperty.Range)]
        public double MapMotorInertia(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorDataCfg.Inertia"), Parameter.DisplayFormat("_USER.MotorDataCfg.Inertia")));
        }
        /// <summary>
        /// The MotorFuncCfg group has eight registers: MotCtrlMode, FuncAtStop, DcCurrent,
        /// EnrgyOptFunc, SlipComp, CurrentLim, CurLimIf and VoltCtrlMode.
        /// </summary>
        [RegisterMapping("MotorFuncCfg.MotCtrlMode", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.MotCtrlMode", ItemProperty.Range)]
        public double MapMotorControlMode(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.MotCtrlMode"), Parameter.DisplayFormat("_USER.MotorFuncCfg.MotCtrlMode")));
        }
        /// <summary>
        /// "MotorFuncCfg.FuncAtStop" reads "_USER.MotorFuncCfg.FuncAtStop" through the same numeric
        /// helper.
        /// </summary>
        [RegisterMapping("MotorFuncCfg.FuncAtStop", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.FuncAtStop", ItemProperty.Range)]
        public double MapFunctionAtStop(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.FuncAtStop"), Parameter.DisplayFormat("_USER.MotorFuncCfg.FuncAtStop")));
        }
        /// <summary>
        /// "MotorFuncCfg.DcCurrent" pairs with "_USER.MotorFuncCfg.DcCurrent".
        /// </summary>
        [RegisterMapping("MotorFuncCfg.DcCurrent", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.DcCurrent", ItemProperty.Range)]
        public double MapFunctionDcCurrent(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.DcCurrent"), Parameter.DisplayFormat("_USER.MotorFuncCfg.DcCurrent")));
        }
        /// <summary>
        /// The key segment is "EnrgyOptFunc", which matches the register rather than the method
        /// name.
        /// </summary>
        [RegisterMapping("MotorFuncCfg.EnrgyOptFunc", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.EnrgyOptFunc", ItemProperty.Range)]
        public double MapFunctionEnergyOptimization(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.EnrgyOptFunc"), Parameter.DisplayFormat("_USER.MotorFuncCfg.EnrgyOptFunc")));
        }
        /// <summary>
        /// "MotorFuncCfg.SlipComp" maps from "_USER.MotorFuncCfg.SlipComp".
        /// </summary>
        [RegisterMapping("MotorFuncCfg.SlipComp", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.SlipComp", ItemProperty.Range)]
        public double MapFunctionSlipCompensation(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.SlipComp"), Parameter.DisplayFormat("_USER.MotorFuncCfg.SlipComp")));
        }
        /// <summary>
        /// "CurrentLim" and "CurLimIf" below are separate registers with separate keys. Neither
        /// method reads the other's parameter.
        /// </summary>
        [RegisterMapping("MotorFuncCfg.CurrentLim", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.CurrentLim", ItemProperty.Range)]
        public double MapFunctionCurrentLimit(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.CurrentLim"), Parameter.DisplayFormat("_USER.MotorFuncCfg.CurrentLim")));
        }
        /// <summary>
        /// "_USER.MotorFuncCfg.CurLimIf" feeds "MotorFuncCfg.CurLimIf". Only the key string links
        /// them.
        /// </summary>
        [RegisterMapping("MotorFuncCfg.CurLimIf", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.CurLimIf", ItemProperty.Range)]
        public double MapFunctionCurrentLimitInterface(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.CurLimIf"), Parameter.DisplayFormat("_USER.MotorFuncCfg.CurLimIf")));
        }
        /// <summary>
        /// "MotorFuncCfg.VoltCtrlMode" reads "_USER.MotorFuncCfg.VoltCtrlMode" and is the last of
        /// the eight MotorFuncCfg registers.
        /// </summary>
        [RegisterMapping("MotorFuncCfg.VoltCtrlMode", MappingAttrFlags.wo)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorFuncCfg.VoltCtrlMode", ItemProperty.Range)]
        public double MapFunctionVoltageControlMode(){
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.VoltCtrlMode"), Parameter.DisplayFormat("_USER.MotorFuncCfg.VoltCtrlMode")));
        }
    }
}
