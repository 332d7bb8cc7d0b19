using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System.Collections.Immutable;



namespace Ixnemex.CM_RC_02.Mapping
{
    public partial class BEST_Cmrc02LeLocMappingLibrary : Ixnemex.CM_RC_02.Mapping.Cmrc02MappingLibrary
    {
        /// <summary>
        /// The register name is the parameter key without its "_USER." prefix, so
        /// "_USER.MotorStart.UnlType" maps to "MotorStart.UnlType". Every mapping below follows
        /// this pattern, so a rename must change the attribute strings and the call arguments
        /// together.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("MotorStart.UnlType", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.MotorStart.UnlType", ItemProperty.FunctionalUnit)]
        public double MotorStartUnlType() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.UnlType"), Parameter.DisplayFormat("_USER.MotorStart.UnlType")));


        /// <summary>
        /// In a numeric mapping the key string appears three times: the dependency attribute,
        /// Parameter.Get and Parameter.DisplayFormat. A typo in only one of them makes the declared
        /// dependency and the value actually read disagree.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Output.HeadFan", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.HeadFan", ItemProperty.FunctionalUnit)]
        public double OutputHeadFan() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HeadFan"), Parameter.DisplayFormat("_USER.Output.HeadFan")));

        /// <summary>
        /// MotorStart1 and MotorStart2 are separate registers, each bound to its own parameter, and
        /// nothing in this file links their values.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Output.MotorStart1", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.MotorStart1", ItemProperty.FunctionalUnit)]
        public double OutputMotorStart1() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart1"), Parameter.DisplayFormat("_USER.Output.MotorStart1")));

        /// <summary>
        /// Same shape as OutputMotorStart1, with only the "2" suffix changed in all three key
        /// strings.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Output.MotorStart2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.MotorStart2", ItemProperty.FunctionalUnit)]
        public double OutputMotorStart2() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart2"), Parameter.DisplayFormat("_USER.Output.MotorStart2")));

        /// <summary>
        /// The helper dependency is written with nameof, so renaming MapRegisterValueNumericDirect
        /// breaks the build here. The register and parameter names are plain strings and get no
        /// such check.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Output.OilHeater", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.OilHeater", ItemProperty.FunctionalUnit)]
        public double OutputOilHeater() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.OilHeater"), Parameter.DisplayFormat("_USER.Output.OilHeater")));

        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("OilInject.OpenDegree", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.OilInject.OpenDegree", ItemProperty.FunctionalUnit)]
        public double OilInjectOpenDegree() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilInject.OpenDegree"), Parameter.DisplayFormat("_USER.OilInject.OpenDegree")));


        /// <summary>
        /// Follows the Output.* register pattern of the mappings above.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Output.Unloader", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.Unloader", ItemProperty.FunctionalUnit)]
        public double OutputUnloader() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Unloader"), Parameter.DisplayFormat("_USER.Output.Unloader")));

        /// <summary>
        /// The Enable register is returned as a double like any other numeric mapping, and no
        /// conversion to bool happens in this file.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("PresLimit.Enable", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.Enable", ItemProperty.FunctionalUnit)]
        public double PresLimitEnable() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.Enable"), Parameter.DisplayFormat("_USER.PresLimit.Enable")));

        /// <summary>
        /// The Diff and Val registers of PresLimit come from independent parameters, and this file
        /// computes neither one from the other or from InputPdis.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisDiff", ItemProperty.FunctionalUnit)]
        public double PresLimitHighPdisDiff() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisDiff"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff")));

        /// <summary>
        /// Mirrors PresLimitHighPdisDiff, with LowPsucDiff in place of HighPdisDiff in every key.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucDiff", ItemProperty.FunctionalUnit)]
        public double PresLimitLowPsucDiff() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucDiff"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff")));

        /// <summary>
        /// Returned as a double through the numeric helper, like the other state and count
        /// registers in this file.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("CprStart.WarningState", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.CprStart.WarningState", ItemProperty.FunctionalUnit)]
        public double CprStartWarningState() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.WarningState"), Parameter.DisplayFormat("_USER.CprStart.WarningState")));

        /// <summary>
        /// Reads its own parameter on each call, with no caching here between calls.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.CprStart.ShCycRemain", ItemProperty.FunctionalUnit)]
        public double CprStartShCycRemain() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.ShCycRemain"), Parameter.DisplayFormat("_USER.CprStart.ShCycRemain")));

        /// <summary>
        /// The "2" suffix exists only in the method name. The register and parameter keys are plain
        /// "System.ResetCount", so the suffix does not change what is mapped.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("System.ResetCount", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.System.ResetCount", ItemProperty.FunctionalUnit)]
        public double SystemResetCount2() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.System.ResetCount"), Parameter.DisplayFormat("_USER.System.ResetCount")));

        /// <summary>
        /// Text mappings use GetAsString and pass no DisplayFormat, so the key appears twice rather
        /// than three times. The result goes through ToStr and the method returns a string.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", ItemProperty.FunctionalUnit)]
        public string VerInfoHwDevSerial() => this.ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial")));

        /// <summary>
        /// As with SystemResetCount2, the "2" is only in the method name and not in the
        /// "Bluetooth.Enable" keys.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Bluetooth.Enable", ItemProperty.FunctionalUnit)]
        public double BluetoothEnable2() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));

        /// <summary>
        /// The second text mapping in the file, built the same way as VerInfoHwDevSerial with the
        /// Bluetooth.IdString key.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        [RegisterMapping("Bluetooth.IdString", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Bluetooth.IdString", ItemProperty.FunctionalUnit)]
        public string BluetoothIdString2() => this.ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Bluetooth.IdString")));

        /// <summary>
        /// The Val registers are read as they stand. Any comparison against InputPdis or InputPsuc
        /// is not done in this file.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisVal", ItemProperty.FunctionalUnit)]
        public double PresLimitHighPdisVal() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisVal"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal")));

        /// <summary>
        /// Mirrors PresLimitHighPdisVal, with LowPsucVal in every key.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucVal", ItemProperty.FunctionalUnit)]
        public double PresLimitLowPsucVal() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucVal"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal")));

        /// <summary>
        /// Input registers use the same direct numeric path as the output and limit registers.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Input.Pdis", ItemProperty.FunctionalUnit)]
        public double InputPdis() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));

        /// <summary>
        /// Paired by name with InputPdis, but mapped independently through its own
        /// "_USER.Input.Psuc" key.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Input.Psuc", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Input.Psuc", ItemProperty.FunctionalUnit)]
        public double InputPsuc() => this.ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));

}
}
