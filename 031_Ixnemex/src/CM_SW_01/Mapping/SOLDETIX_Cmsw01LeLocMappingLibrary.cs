using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;

namespace Ixnemex.CM_SW_01.Mapping
{
    /// <summary>
    /// This is a generated mapping library.
    /// </summary>
    [MappingLibraryIdentity("6745752eb10da820351896cdfb3efc0e531848aa", CodeGenTime.PreBuild, "SOLDETIX")]
    public class SOLDETIX_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// The members below come in three groups that share the same parameter and register names.
        /// Read members fill a parameter's DisplayValue from a register or another parameter. Map
        /// members are flagged Direct and carry Minimum, Maximum, DefaultValue, Unit, Decimals and
        /// Description through the base helpers. Write members send a parameter back to its
        /// register. Each member's attributes name the register, parameter or helper it reads. A
        /// rename therefore has to change the attribute string and the literal in the body
        /// together, or the declared dependency and the value actually read will differ. Note that
        /// SOLDETIX.ComprStatus, SOLDETIX.ComprType and SOLDETIX.RefrType have only Read members, so nothing here
        /// writes them back. The constructor adds no state; the property, register and parameter
        /// sources go straight to the base class.
        /// </summary>
        public SOLDETIX_Cmsw01LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Turns a flag into a number: true gives 1.0 and false gives 0.0, so a Boolean source can
        /// fill a Double-typed parameter slot. The compiler picks this overload from the argument's
        /// static type, so a body that passes a Boolean lands here without any cast at the call
        /// site.
        /// </summary>
        private Double ToDouble(Boolean value) => value ? 1 : 0;
        private Double ToDouble(Double value) => value;
        private String ToStr(Boolean value) => value ? "1" : "0";
        /// <summary>
        /// Passes the string through unchanged: no trimming, no case change, no null replacement,
        /// so a null from the register or parameter source reaches the caller as null. This
        /// overload pairs with the Boolean one, so every text body can end in ToStr(...) whatever
        /// type its source returns.
        /// </summary>
        private String ToStr(String value) => value;
        
        /// <summary>
        /// CompressorSerial <- Compr. nr.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("CompInfo.Serial", new[] { ItemProperty.Value })]
        public String ReadCompressorSerial() => ToStr(Register.GetAsString("CompInfo.Serial"));
        
        /// <summary>
        /// ModuleSerial <- Module nr.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
        public String ReadModuleSerial() => ToStr(Register.GetAsString("VerInfoHW.Dev_Serial"));
        
        /// <summary>
        /// CondTemp <- Cond. temp.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("CompStatus.SatTempDis", new[] { ItemProperty.Value })]
        public Double ReadCondensingTemp() => ToDouble(Register.Get("CompStatus.SatTempDis"));
        
        /// <summary>
        /// EvapTemp <- Evap. temp.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
        public Double ReadEvaporatingTemp() => ToDouble(Register.Get("CompStatus.SatTempSuc"));
        
        /// <summary>
        /// OilDiscGasTemp <- Oil discharge.
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("CompStatus.Tdis", new[] { ItemProperty.Value })]
        public Double ReadOilDischargeTemp() => ToDouble(Register.Get("CompStatus.Tdis"));
        
        /// <summary>
        /// Capacity <- Capacity
        /// </summary>
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Status.CapacityAvg", new[] { ItemProperty.Value })]
        public Double ReadCapacityAverage() => ToDouble(Register.Get("Status.CapacityAvg"));
        
        /// <summary>
        /// CapacitySet <- Cap. set
        /// </summary>
        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Control.Setpoint", new[] { ItemProperty.Value })]
        public Double ReadCapacitySetpoint() => ToDouble(Register.Get("Control.Setpoint"));
        
        /// <summary>
        /// DischargePressure <- Pd
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
        public Double ReadDischargePressure() => ToDouble(Register.Get("Input.Pdis"));
        
        /// <summary>
        /// SuctionPressure <- Ps
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Input.Psuc", new[] { ItemProperty.Value })]
        public Double ReadSuctionPressure() => ToDouble(Register.Get("Input.Psuc"));
        
        /// <summary>
        /// ComprRunTime <- Compressor oper. time
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Log.RunTime", new[] { ItemProperty.Value })]
        public Double ReadCompressorRunTime() => ToDouble(Register.Get("Log.RunTime"));
        
        /// <summary>
        /// OperateTime <- Module time
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Log.OperateTime", new[] { ItemProperty.Value })]
        public Double ReadModuleOperateTime() => ToDouble(Register.Get("Log.OperateTime"));
        
        /// <summary>
        /// ComprStartCounts <- Compr. start counts
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Log.StartCount", new[] { ItemProperty.Value })]
        public Double ReadCompressorStartCounts() => ToDouble(Register.Get("Log.StartCount"));
        
        /// <summary>
        /// PowerUps <- Power ups
        /// </summary>
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("System.ResetCount", new[] { ItemProperty.Value })]
        public Double ReadModulePowerUps() => ToDouble(Register.Get("System.ResetCount"));
        
        /// <summary>
        /// HeadFan <- Head pressure fan
        /// </summary>
        [ParameterMapping("SOLDETIX.HeadFan", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Output.HeadFan", new[] { ItemProperty.Value })]
        public Double ReadHeadFan() => ToDouble(Register.Get("Output.HeadFan"));
        
        /// <summary>
        /// RefigerantInjection <- Liquid injection
        /// </summary>
        [ParameterMapping("SOLDETIX.RefigerantInjection", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("LiquidInject.OpenDegree", new[] { ItemProperty.Value })]
        public Double ReadRefrigerantInjection() => ToDouble(Register.Get("LiquidInject.OpenDegree"));
        
        /// <summary>
        /// OilInjectionValve <- Oil injection valve
        /// </summary>
        [ParameterMapping("SOLDETIX.OilInjectionValve", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Output.OilInject", new[] { ItemProperty.Value })]
        public Double ReadOilInjectionValve() => ToDouble(Register.Get("Output.OilInject"));
        
        /// <summary>
        /// CycleCount <- Oil injec. cycle count
        /// </summary>
        [ParameterMapping("SOLDETIX.CycleCount", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("OilInject.CycleCntLife", new[] { ItemProperty.Value })]
        public Double ReadCycleCount() => ToDouble(Register.Get("OilInject.CycleCntLife"));
        
        /// <summary>
        /// Envelope_X1 <- X1
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X1", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX1() => ToDouble(Register.Get("Envelope.X1"));
        
        /// <summary>
        /// Envelope_X10 <- X10
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X10", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX10() => ToDouble(Register.Get("Envelope.X10"));
        
        /// <summary>
        /// Envelope_X2 <- X2
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X2", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX2() => ToDouble(Register.Get("Envelope.X2"));
        
        /// <summary>
        /// Envelope_X3 <- X3
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X3", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX3() => ToDouble(Register.Get("Envelope.X3"));
        
        /// <summary>
        /// Envelope_X4 <- X4
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X4", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX4() => ToDouble(Register.Get("Envelope.X4"));
        
        /// <summary>
        /// Envelope_X5 <- X5
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X5", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX5() => ToDouble(Register.Get("Envelope.X5"));
        
        /// <summary>
        /// Envelope_X6 <- X6
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X6", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX6() => ToDouble(Register.Get("Envelope.X6"));
        
        /// <summary>
        /// Envelope_X7 <- X7
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X7", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX7() => ToDouble(Register.Get("Envelope.X7"));
        
        /// <summary>
        /// Envelope_X8 <- X8
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X8", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX8() => ToDouble(Register.Get("Envelope.X8"));
        
        /// <summary>
        /// Envelope_X9 <- X9
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.X9", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeX9() => ToDouble(Register.Get("Envelope.X9"));
        
        /// <summary>
        /// Envelope_Y1 <- Y1
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y1", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY1() => ToDouble(Register.Get("Envelope.Y1"));
        
        /// <summary>
        /// Envelope_Y10 <- Y10
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y10", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY10() => ToDouble(Register.Get("Envelope.Y10"));
        
        /// <summary>
        /// Envelope_Y2 <- Y2
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y2", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY2() => ToDouble(Register.Get("Envelope.Y2"));
        
        /// <summary>
        /// Envelope_Y3 <- Y3
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y3", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY3() => ToDouble(Register.Get("Envelope.Y3"));
        
        /// <summary>
        /// Envelope_Y4 <- Y4
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y4", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY4() => ToDouble(Register.Get("Envelope.Y4"));
        
        /// <summary>
        /// Envelope_Y5 <- Y5
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y5", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY5() => ToDouble(Register.Get("Envelope.Y5"));
        
        /// <summary>
        /// Envelope_Y6 <- Y6
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y6", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY6() => ToDouble(Register.Get("Envelope.Y6"));
        
        /// <summary>
        /// Envelope_Y7 <- Y7
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y7", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY7() => ToDouble(Register.Get("Envelope.Y7"));
        
        /// <summary>
        /// Envelope_Y8 <- Y8
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y8", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY8() => ToDouble(Register.Get("Envelope.Y8"));
        
        /// <summary>
        /// Envelope_Y9 <- Y9
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingRegisterDependency("Envelope.Y9", new[] { ItemProperty.Value })]
        public Double ReadEnvelopeY9() => ToDouble(Register.Get("Envelope.Y9"));
        
        /// <summary>
        /// CompressorSerial <- Compr. nr.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("CompInfo.Serial", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public String MapCompressorSerialText() => ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial")));
        
        /// <summary>
        /// ModuleSerial <- Module nr.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public String MapModuleSerialText() => ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));
        
        /// <summary>
        /// CondTemp <- Cond. temp.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("CompStatus.SatTempDis", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCondensingTempValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        
        /// <summary>
        /// EvapTemp <- Evap. temp.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEvaporatingTempValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        
        /// <summary>
        /// OilDiscGasTemp <- Oil discharge.
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("CompStatus.Tdis", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapOilDischargeTempValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));
        
        /// <summary>
        /// Capacity <- Capacity
        /// </summary>
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Status.CapacityAvg", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCapacityAverageValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAvg")));
        
        /// <summary>
        /// CapacitySet <- Cap. set
        /// </summary>
        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Control.Setpoint", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCapacitySetpointValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        
        /// <summary>
        /// DischargePressure <- Pd
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapDischargePressureValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        
        /// <summary>
        /// SuctionPressure <- Ps
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Input.Psuc", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapSuctionPressureValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        
        /// <summary>
        /// ComprRunTime <- Compressor oper. time
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Log.RunTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCompressorRunTimeValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime")));
        
        /// <summary>
        /// OperateTime <- Module time
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Log.OperateTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapModuleOperateTimeValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime")));
        
        /// <summary>
        /// ComprStartCounts <- Compr. start counts
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Log.StartCount", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCompressorStartCountsValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount")));
        
        /// <summary>
        /// PowerUps <- Power ups
        /// </summary>
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("System.ResetCount", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapModulePowerUpsValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount")));
        
        /// <summary>
        /// HeadFan <- Head pressure fan
        /// </summary>
        [ParameterMapping("SOLDETIX.HeadFan", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Output.HeadFan", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapHeadFanValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HeadFan")));
        
        /// <summary>
        /// RefigerantInjection <- Liquid injection
        /// </summary>
        [ParameterMapping("SOLDETIX.RefigerantInjection", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("LiquidInject.OpenDegree", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRefrigerantInjectionValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.OpenDegree")));
        
        /// <summary>
        /// OilInjectionValve <- Oil injection valve
        /// </summary>
        [ParameterMapping("SOLDETIX.OilInjectionValve", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Output.OilInject", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapOilInjectionValveValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilInject")));
        
        /// <summary>
        /// CycleCount <- Oil injec. cycle count
        /// </summary>
        [ParameterMapping("SOLDETIX.CycleCount", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("OilInject.CycleCntLife", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCycleCountValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.CycleCntLife")));
        
        /// <summary>
        /// Envelope_X1 <- X1
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX1Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        
        /// <summary>
        /// Envelope_X10 <- X10
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X10", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX10Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        
        /// <summary>
        /// Envelope_X2 <- X2
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX2Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        
        /// <summary>
        /// Envelope_X3 <- X3
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX3Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        
        /// <summary>
        /// Envelope_X4 <- X4
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX4Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        
        /// <summary>
        /// Envelope_X5 <- X5
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X5", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX5Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        
        /// <summary>
        /// Envelope_X6 <- X6
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X6", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX6Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        
        /// <summary>
        /// Envelope_X7 <- X7
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X7", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX7Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        
        /// <summary>
        /// Envelope_X8 <- X8
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X8", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX8Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        
        /// <summary>
        /// Envelope_X9 <- X9
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.X9", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeX9Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
        
        /// <summary>
        /// Envelope_Y1 <- Y1
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY1Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
        
        /// <summary>
        /// Envelope_Y10 <- Y10
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y10", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY10Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10")));
        
        /// <summary>
        /// Envelope_Y2 <- Y2
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY2Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
        
        /// <summary>
        /// Envelope_Y3 <- Y3
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY3Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
        
        /// <summary>
        /// Envelope_Y4 <- Y4
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY4Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
        
        /// <summary>
        /// Envelope_Y5 <- Y5
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y5", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY5Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
        
        /// <summary>
        /// Envelope_Y6 <- Y6
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y6", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY6Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
        
        /// <summary>
        /// Envelope_Y7 <- Y7
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y7", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY7Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
        
        /// <summary>
        /// Envelope_Y8 <- Y8
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y8", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY8Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
        
        /// <summary>
        /// Envelope_Y9 <- Y9
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.Direct, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description })]
        [MappingRegisterDependency("Envelope.Y9", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapEnvelopeY9Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
        
        /// <summary>
        /// CompressorStatus <- Compr.status
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingParameterDependency("_INT_CompressorStatus", new[] { ItemProperty.Value })]
        public Double ReadCompressorStatus() => ToDouble(Parameter.Get("_INT_CompressorStatus"));
        
        /// <summary>
        /// CompressorType <- Compr.type
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingParameterDependency("Config.CprType", new[] { ItemProperty.DisplayValue })]
        public String ReadCompressorTypeText() => ToStr(Parameter.GetToggleText("Config.CprType"));
        
        /// <summary>
        /// RefrType <- Refr. type
        /// </summary>
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, new[] { ItemProperty.DisplayValue })]
        [MappingParameterDependency("Config.RfgType", new[] { ItemProperty.DisplayValue })]
        public String ReadRefrigerantTypeText() => ToStr(Parameter.GetToggleText("Config.RfgType"));
        
        /// <summary>
        /// CompressorSerial <- Compr. nr.
        /// </summary>
        [RegisterMapping("CompInfo.Serial", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprSerial", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public String WriteCompressorSerial() => ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial")));
        
        /// <summary>
        /// ModuleSerial <- Module nr.
        /// </summary>
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public String WriteModuleSerial() => ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        
        /// <summary>
        /// CondTemp <- Cond. temp.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CondTemp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteCondensingTemp() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        
        /// <summary>
        /// EvapTemp <- Evap. temp.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEvaporatingTemp() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        
        /// <summary>
        /// OilDiscGasTemp <- Oil discharge.
        /// </summary>
        [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteOilDischargeTemp() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        
        /// <summary>
        /// Capacity <- Capacity
        /// </summary>
        [RegisterMapping("Status.CapacityAvg", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Capacity", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteCapacityAverage() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));
        
        /// <summary>
        /// CapacitySet <- Cap. set
        /// </summary>
        [RegisterMapping("Control.Setpoint", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CapacitySet", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteCapacitySetpoint() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        
        /// <summary>
        /// DischargePressure <- Pd
        /// </summary>
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.DischargePressure", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteDischargePressure() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        
        /// <summary>
        /// SuctionPressure <- Ps
        /// </summary>
        [RegisterMapping("Input.Psuc", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.SuctionPressure", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteSuctionPressure() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        
        /// <summary>
        /// ComprRunTime <- Compressor oper. time
        /// </summary>
        [RegisterMapping("Log.RunTime", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteCompressorRunTime() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        
        /// <summary>
        /// OperateTime <- Module time
        /// </summary>
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModuleOperateTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteModuleOperateTime() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
        
        /// <summary>
        /// ComprStartCounts <- Compr. start counts
        /// </summary>
        [RegisterMapping("Log.StartCount", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprStartCounts", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteCompressorStartCounts() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprStartCounts"), Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
        
        /// <summary>
        /// PowerUps <- Power ups
        /// </summary>
        [RegisterMapping("System.ResetCount", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModulePowerUps", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteModulePowerUps() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        
        /// <summary>
        /// HeadFan <- Head pressure fan
        /// </summary>
        [RegisterMapping("Output.HeadFan", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.HeadFan", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteHeadFan() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.HeadFan"), Parameter.DisplayFormat("SOLDETIX.HeadFan")));
        
        /// <summary>
        /// RefigerantInjection <- Liquid injection
        /// </summary>
        [RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.RefigerantInjection", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteRefrigerantInjection() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.RefigerantInjection"), Parameter.DisplayFormat("SOLDETIX.RefigerantInjection")));
        
        /// <summary>
        /// OilInjectionValve <- Oil injection valve
        /// </summary>
        [RegisterMapping("Output.OilInject", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.OilInjectionValve", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteOilInjectionValve() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilInjectionValve"), Parameter.DisplayFormat("SOLDETIX.OilInjectionValve")));
        
        /// <summary>
        /// CycleCount <- Oil injec. cycle count
        /// </summary>
        [RegisterMapping("OilInject.CycleCntLife", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CycleCount", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteCycleCount() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CycleCount"), Parameter.DisplayFormat("SOLDETIX.CycleCount")));
        
        /// <summary>
        /// Envelope_X1 <- X1
        /// </summary>
        [RegisterMapping("Envelope.X1", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX1() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X1"), Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
        
        /// <summary>
        /// Envelope_X10 <- X10
        /// </summary>
        [RegisterMapping("Envelope.X10", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X10", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX10() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X10"), Parameter.DisplayFormat("SOLDETIX.Envelope_X10")));
        
        /// <summary>
        /// Envelope_X2 <- X2
        /// </summary>
        [RegisterMapping("Envelope.X2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX2() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X2"), Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
        
        /// <summary>
        /// Envelope_X3 <- X3
        /// </summary>
        [RegisterMapping("Envelope.X3", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX3() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X3"), Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
        
        /// <summary>
        /// Envelope_X4 <- X4
        /// </summary>
        [RegisterMapping("Envelope.X4", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX4() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X4"), Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
        
        /// <summary>
        /// Envelope_X5 <- X5
        /// </summary>
        [RegisterMapping("Envelope.X5", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X5", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX5() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X5"), Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
        
        /// <summary>
        /// Envelope_X6 <- X6
        /// </summary>
        [RegisterMapping("Envelope.X6", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X6", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX6() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X6"), Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
        
        /// <summary>
        /// Envelope_X7 <- X7
        /// </summary>
        [RegisterMapping("Envelope.X7", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X7", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX7() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X7"), Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
        
        /// <summary>
        /// Envelope_X8 <- X8
        /// </summary>
        [RegisterMapping("Envelope.X8", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X8", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX8() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X8"), Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
        
        /// <summary>
        /// Envelope_X9 <- X9
        /// </summary>
        [RegisterMapping("Envelope.X9", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_X9", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeX9() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X9"), Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
        
        /// <summary>
        /// Envelope_Y1 <- Y1
        /// </summary>
        [RegisterMapping("Envelope.Y1", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY1() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y1"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
        
        /// <summary>
        /// Envelope_Y10 <- Y10
        /// </summary>
        [RegisterMapping("Envelope.Y10", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y10", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY10() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y10"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y10")));
        
        /// <summary>
        /// Envelope_Y2 <- Y2
        /// </summary>
        [RegisterMapping("Envelope.Y2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY2() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y2"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
        
        /// <summary>
        /// Envelope_Y3 <- Y3
        /// </summary>
        [RegisterMapping("Envelope.Y3", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY3() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y3"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
        
        /// <summary>
        /// Envelope_Y4 <- Y4
        /// </summary>
        [RegisterMapping("Envelope.Y4", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY4() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y4"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
        
        /// <summary>
        /// Envelope_Y5 <- Y5
        /// </summary>
        [RegisterMapping("Envelope.Y5", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y5", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY5() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y5"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
        
        /// <summary>
        /// Envelope_Y6 <- Y6
        /// </summary>
        [RegisterMapping("Envelope.Y6", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y6", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY6() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y6"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
        
        /// <summary>
        /// Envelope_Y7 <- Y7
        /// </summary>
        [RegisterMapping("Envelope.Y7", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y7", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY7() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y7"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
        
        /// <summary>
        /// Envelope_Y8 <- Y8
        /// </summary>
        [RegisterMapping("Envelope.Y8", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y8", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY8() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y8"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
        
        /// <summary>
        /// Envelope_Y9 <- Y9
        /// </summary>
        [RegisterMapping("Envelope.Y9", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y9", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double WriteEnvelopeY9() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y9"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
    }
}
