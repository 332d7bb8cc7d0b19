using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// The register name is the parameter key without its "_USER." prefix, so
        /// "_USER.CompStatus.SatTempDis" maps to "CompStatus.SatTempDis". The key is written out in
        /// the attribute and twice in the body. A rename must change all three, or the declared
        /// dependency and the value actually read will differ.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompStatus.SatTempDis", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Direct)]
        public double MapSatTempDis()
        {
            // Value and display format are looked up by the same key, so the helper gets the raw
            // value together with the format belonging to it. Its result is then converted to the
            // double this method returns.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempDis"), Parameter.DisplayFormat("_USER.CompStatus.SatTempDis")));
        }

        /// <summary>
        /// Only ItemProperty.Value is declared as a dependency, although the body also reads the
        /// display format of the same parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompStatus.Taux", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("CompStatus.Taux", MappingAttrFlags.Direct)]
        public double MapCompStatusTaux2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Taux"), Parameter.DisplayFormat("_USER.CompStatus.Taux")));
        }

        /// <summary>
        /// Every parameter-backed register in this part uses MappingAttrFlags.Direct; only
        /// Envelope.Options at the end uses MappingAttrFlags.None.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CompStatus.Tdis", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.Direct)]
        public double MapCompStatusTdis2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Tdis"), Parameter.DisplayFormat("_USER.CompStatus.Tdis")));
        }

        /// <summary>
        /// The Input registers are Tintern here and Pdis, Psuc and Poil2 further down. Each method
        /// is self-contained and reads only its own key.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tintern", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Input.Tintern", MappingAttrFlags.Direct)]
        public double MapInputTintern2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tintern"), Parameter.DisplayFormat("_USER.Input.Tintern")));
        }

        /// <summary>
        /// The Log registers follow the numeric path, so they are exposed as doubles whatever form
        /// the helper returns.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Log.OperateTime", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.Direct)]
        public double MapLogOperateTime2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.OperateTime"), Parameter.DisplayFormat("_USER.Log.OperateTime")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Log.RunTime", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Log.RunTime", MappingAttrFlags.Direct)]
        public double MapLogRunTime2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.RunTime"), Parameter.DisplayFormat("_USER.Log.RunTime")));
        }

        /// <summary>
        /// StartCount goes through the same double conversion as the time values above. No
        /// integer-specific handling happens in this method.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Log.StartCount", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Log.StartCount", MappingAttrFlags.Direct)]
        public double MapLogStartCount2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.StartCount"), Parameter.DisplayFormat("_USER.Log.StartCount")));
        }

        /// <summary>
        /// MotorStart.Type is returned as a double like the measured values. This method does no
        /// separate handling of type codes.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorStart.Type", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("MotorStart.Type", MappingAttrFlags.Direct)]
        public double MapMotorStartType2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Type"), Parameter.DisplayFormat("_USER.MotorStart.Type")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorStart.Poles", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("MotorStart.Poles", MappingAttrFlags.Direct)]
        public double MapMotorStartPoles2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Poles"), Parameter.DisplayFormat("_USER.MotorStart.Poles")));
        }

        /// <summary>
        /// MotorStart1 and MotorStart2 are separate registers with separate keys, and neither
        /// method reads the other's parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.MotorStart1", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Output.MotorStart1", MappingAttrFlags.Direct)]
        public double MapOutputMotorStart12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart1"), Parameter.DisplayFormat("_USER.Output.MotorStart1")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.MotorStart2", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Output.MotorStart2", MappingAttrFlags.Direct)]
        public double MapOutputMotorStart22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart2"), Parameter.DisplayFormat("_USER.Output.MotorStart2")));
        }

        /// <summary>
        /// OilHeater uses the same numeric helper and conversion as every other Output register
        /// here.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.OilHeater", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Output.OilHeater", MappingAttrFlags.Direct)]
        public double MapOutputOilHeater2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.OilHeater"), Parameter.DisplayFormat("_USER.Output.OilHeater")));
        }

        /// <summary>
        /// PresLimit has both Diff registers (here) and Val registers (further down). Each reads
        /// its own key, so editing one leaves the others unchanged.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PresLimit.HighPdisDiff", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.Direct)]
        public double MapPresLimitHighPdisDiff2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisDiff"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PresLimit.LowPsucDiff", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.Direct)]
        public double MapPresLimitLowPsucDiff2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucDiff"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff")));
        }

        /// <summary>
        /// WarningState is mapped as a number through the same chain, not as text.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CprStart.WarningState", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("CprStart.WarningState", MappingAttrFlags.Direct)]
        public double MapCprStartWarningState2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.WarningState"), Parameter.DisplayFormat("_USER.CprStart.WarningState")));
        }

        /// <summary>
        /// ShCycRemain and ResetCount below use the same body shape as the methods above it.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CprStart.ShCycRemain", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.Direct)]
        public double MapCprStartShCycRemain()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.ShCycRemain"), Parameter.DisplayFormat("_USER.CprStart.ShCycRemain")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.System.ResetCount", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("System.ResetCount", MappingAttrFlags.Direct)]
        public double MapSystemResetCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.System.ResetCount"), Parameter.DisplayFormat("_USER.System.ResetCount")));
        }

        /// <summary>
        /// Text registers take no display format. The value is read as a string by
        /// Parameter.GetAsString and passed alone to MapRegisterValueTextDirect, whose result ToStr
        /// turns into the returned string.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Direct)]
        public string MapVerInfoHwDevSerial()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial")));
        }

        /// <summary>
        /// In the Bluetooth group, Enable takes the numeric path and IdString the text path, so
        /// their return types differ: double versus string.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Bluetooth.Enable", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Direct)]
        public double MapBluetoothEnable2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
        }

        /// <summary>
        /// The helper dependency here names MapRegisterValueTextDirect. It must match the helper
        /// the body calls, just as the numeric methods name MapRegisterValueNumericDirect.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Bluetooth.IdString", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Bluetooth.IdString", MappingAttrFlags.Direct)]
        public string MapBluetoothIdString2()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Bluetooth.IdString")));
        }

        /// <summary>
        /// HighPdisVal and LowPsucVal are mapped directly with their own keys. They are not derived
        /// from the Input.Pdis or Input.Psuc registers.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PresLimit.HighPdisVal", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.Direct)]
        public double MapPresLimitHighPdisVal()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisVal"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PresLimit.LowPsucVal", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.Direct)]
        public double MapPresLimitLowPsucVal()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucVal"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal")));
        }

        /// <summary>
        /// Input.Pdis and Input.Psuc each read a single "_USER." parameter, with nothing combined
        /// or scaled in this method.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Pdis", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Direct)]
        public double MapInputPdis()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Psuc", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Input.Psuc", MappingAttrFlags.Direct)]
        public double MapInputPsuc()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
        }

        /// <summary>
        /// Poil2 is the last parameter-backed register in this part and follows the same read,
        /// format and convert chain.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Poil2", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Input.Poil2", MappingAttrFlags.Direct)]
        public double MapInputPoil2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Poil2"), Parameter.DisplayFormat("_USER.Input.Poil2")));
        }

        /// <summary>
        /// This register declares no MappingParameterDependency and uses MappingAttrFlags.None. Its
        /// only declared dependency is EncodeEnvelopeOptionsUserValue, and no parameter key or
        /// display format is read in this method.
        /// </summary>
        [MappingHelperMethodDependency("EncodeEnvelopeOptionsUserValue")]
        [RegisterMapping("Envelope.Options", MappingAttrFlags.None)]
        public double MapEnvelopeOptions()
        {
            return ToDouble(EncodeEnvelopeOptionsUserValue());
        }
    }
}
