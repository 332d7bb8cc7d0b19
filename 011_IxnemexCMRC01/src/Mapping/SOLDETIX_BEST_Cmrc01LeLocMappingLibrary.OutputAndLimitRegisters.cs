// using Ixnemex.Core.Helpers;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
using System.Collections.Immutable;

namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        #region Register


        /// <summary>
        /// The RegisterMapping attribute names the register; the method name only carries a number.
        /// Three strings must stay in step with the body: the parameter path in
        /// MappingParameterDependency, the helper name in MappingHelperMethodDependency, and the
        /// path passed to Parameter. If one changes alone, the attributes no longer describe what
        /// the method reads.
        /// </summary>
        [RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.LiquidInject.OpenDegree", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_416()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiquidInject.OpenDegree"), Parameter.DisplayFormat("_USER.LiquidInject.OpenDegree")));
        }


        /// <summary>
        /// Each register path here is its parameter path without the "_USER." prefix, so
        /// "OilInject.Enable" reads "_USER.OilInject.Enable".
        /// </summary>
        [RegisterMapping("OilInject.Enable", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.OilInject.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_417()
        {
            // As with every numeric register in this region, the key appears twice in the body:
            // once for Parameter.Get and once for Parameter.DisplayFormat. Both occurrences must
            // be edited together.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilInject.Enable"), Parameter.DisplayFormat("_USER.OilInject.Enable")));
        }


        [RegisterMapping("OilFault.Enable", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.OilFault.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_418()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilFault.Enable"), Parameter.DisplayFormat("_USER.OilFault.Enable")));
        }


        /// <summary>
        /// Only MappingAttrFlags.Read is given, so this register is mapped for reading only, like
        /// every register in this region.
        /// </summary>
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Log.OperateTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_419()
        {
            // The dependency attribute declares only ItemProperty.Value, yet the body also reads
            // the parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.OperateTime"), Parameter.DisplayFormat("_USER.Log.OperateTime")));
        }


        [RegisterMapping("Log.RunTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Log.RunTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_420()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.RunTime"), Parameter.DisplayFormat("_USER.Log.RunTime")));
        }


        [RegisterMapping("Log.StartCount", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Log.StartCount", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_421()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.StartCount"), Parameter.DisplayFormat("_USER.Log.StartCount")));
        }


        /// <summary>
        /// A new numeric register is added by copying this three-attribute pattern. The same
        /// "_USER." path goes into the dependency attribute, Parameter.Get and
        /// Parameter.DisplayFormat.
        /// </summary>
        [RegisterMapping("MotorStart.Type", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.MotorStart.Type", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_422()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Type"), Parameter.DisplayFormat("_USER.MotorStart.Type")));
        }


        [RegisterMapping("MotorStart.Poles", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.MotorStart.Poles", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_423()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Poles"), Parameter.DisplayFormat("_USER.MotorStart.Poles")));
        }


        [RegisterMapping("MotorStart.UnlType", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.MotorStart.UnlType", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_424()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.UnlType"), Parameter.DisplayFormat("_USER.MotorStart.UnlType")));
        }


        /// <summary>
        /// Method numbers run consecutively from 416 to 443 in this region. They do not follow the
        /// register names' grouping: Output.* registers are split by OilInject.OpenDegree at 429.
        /// </summary>
        [RegisterMapping("Output.HeadFan", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.HeadFan", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_425()
        {
            // Identical in shape to the other Output.* registers; only the key string differs.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HeadFan"), Parameter.DisplayFormat("_USER.Output.HeadFan")));
        }


        [RegisterMapping("Output.MotorStart1", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.MotorStart1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_426()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart1"), Parameter.DisplayFormat("_USER.Output.MotorStart1")));
        }


        [RegisterMapping("Output.MotorStart2", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.MotorStart2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_427()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart2"), Parameter.DisplayFormat("_USER.Output.MotorStart2")));
        }


        [RegisterMapping("Output.OilHeater", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.OilHeater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_428()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.OilHeater"), Parameter.DisplayFormat("_USER.Output.OilHeater")));
        }


        /// <summary>
        /// This numeric register is placed between the Output.* entries, and its key is
        /// "_USER.OilInject.OpenDegree".
        /// </summary>
        [RegisterMapping("OilInject.OpenDegree", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.OilInject.OpenDegree", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_429()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilInject.OpenDegree"), Parameter.DisplayFormat("_USER.OilInject.OpenDegree")));
        }


        [RegisterMapping("Output.Unloader", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.Unloader", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_430()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Unloader"), Parameter.DisplayFormat("_USER.Output.Unloader")));
        }


        /// <summary>
        /// The PresLimit registers are split into two groups. Enable, HighPdisDiff and LowPsucDiff
        /// are here, and HighPdisVal and LowPsucVal come later at 440 and 441, after the Bluetooth
        /// entries.
        /// </summary>
        [RegisterMapping("PresLimit.Enable", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.PresLimit.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_431()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.Enable"), Parameter.DisplayFormat("_USER.PresLimit.Enable")));
        }


        [RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisDiff", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_432()
        {
            // The value passes through the numeric helper with its display format, like every
            // other numeric register here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisDiff"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff")));
        }


        [RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucDiff", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_433()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucDiff"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff")));
        }


        [RegisterMapping("CprStart.WarningState", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.CprStart.WarningState", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_434()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.WarningState"), Parameter.DisplayFormat("_USER.CprStart.WarningState")));
        }


        [RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.CprStart.ShCycRemain", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_435()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.ShCycRemain"), Parameter.DisplayFormat("_USER.CprStart.ShCycRemain")));
        }


        /// <summary>
        /// ResetCount is mapped as a double like the other counters, Log.StartCount and
        /// CprStart.ShCycRemain.
        /// </summary>
        [RegisterMapping("System.ResetCount", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.System.ResetCount", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_436()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.System.ResetCount"), Parameter.DisplayFormat("_USER.System.ResetCount")));
        }


        /// <summary>
        /// This register uses MapRegisterValueTextDirect, so the helper attribute, the Parameter
        /// call and the return type all differ from the numeric pattern. Switching it to numeric
        /// would mean changing all three together.
        /// </summary>
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_437()
        {
            // The text path reads the parameter with GetAsString and passes no display format.
            // ToStr then makes the string this method returns.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial")));
        }


        /// <summary>
        /// Bluetooth.Enable is numeric even though it sits between two text registers; the
        /// attribute pair and the body follow the numeric pattern.
        /// </summary>
        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Bluetooth.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_438()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
        }


        /// <summary>
        /// This is the second text register in this region, after VerInfoHW.Dev_Serial, and it
        /// follows the same GetAsString and ToStr path.
        /// </summary>
        [RegisterMapping("Bluetooth.IdString", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Bluetooth.IdString", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_439()
        {
            // Only the value is declared and read here; a text register takes no display format.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Bluetooth.IdString")));
        }


        [RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisVal", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_440()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisVal"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal")));
        }


        /// <summary>
        /// This is the same numeric pattern as HighPdisVal above; only the parameter path differs.
        /// </summary>
        [RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucVal", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_441()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucVal"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal")));
        }


        /// <summary>
        /// Input.Pdis and Input.Psuc end the region; both are read-only numeric registers built
        /// like the ones above.
        /// </summary>
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.Pdis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_442()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
        }


        [RegisterMapping("Input.Psuc", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_443()
        {
            // This is the last register in the region, so a register added after it continues the
            // numbering at 444 inside the #endregion.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
        }
        #endregion
    }
}
