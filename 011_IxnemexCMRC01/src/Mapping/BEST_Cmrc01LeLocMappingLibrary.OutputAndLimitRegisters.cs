using Ixnemex.Core;
// using Ixnemex.Core.Device.DataPoints;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.PlantState.Items;
// using Ixnemex.Core.Types;
using Ixnemex.CM_RC_01;
using Ixnemex.Datalog;
// using Ixnemex.Datalog.Mapping.Taper;
using Ixnemex.ICP;
// using Ixnemex.ICP.Objects.DeviceRegisters.Current;
// using Ixnemex.ICP.Objects.PlantRegisters.Current;
// using Ixnemex.ICP.Objects.SystemRegisters.Current;
// using Ixnemex.ICP.Objects.ToolsRegisters.Current;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.GlobalLib;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
using LoMath = System.Math;

namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {

        /// <summary>
        /// Register LiquidInject.Enable is filled from _USER.LiquidInject.Enable. The key in the
        /// dependency attribute and the two keys in the body must stay identical, or the declared
        /// dependency no longer describes what the method actually reads.
        /// </summary>
        [RegisterMapping("LiquidInject.Enable", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.LiquidInject.Enable", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_298()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiquidInject.Enable"), Parameter.DisplayFormat("_USER.LiquidInject.Enable")));
        }

        /// <summary>
        /// The open-degree register follows the same numeric path as the enable register above;
        /// only the register name and the parameter key differ.
        /// </summary>
        [RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.LiquidInject.OpenDegree", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_299()
        {
            // If the key is renamed here, both the Get and DisplayFormat calls and the attribute
            // above must change together.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiquidInject.OpenDegree"), Parameter.DisplayFormat("_USER.LiquidInject.OpenDegree")));
        }

        /// <summary>
        /// The oil-inject enable register reads its own _USER.OilInject.Enable key. It is
        /// independent of the liquid-inject registers even though the names are alike.
        /// </summary>
        [RegisterMapping("OilInject.Enable", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.OilInject.Enable", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_300()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilInject.Enable"), Parameter.DisplayFormat("_USER.OilInject.Enable")));
        }

        /// <summary>
        /// OilFault.Enable is mapped the same way. Its attribute and body keys both read
        /// _USER.OilFault.Enable.
        /// </summary>
        [RegisterMapping("OilFault.Enable", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.OilFault.Enable", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_301()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilFault.Enable"), Parameter.DisplayFormat("_USER.OilFault.Enable")));
        }

        /// <summary>
        /// The three Log registers (OperateTime, RunTime and StartCount) each read a separate
        /// _USER.Log parameter. The methods share no fields, so each can be mapped on its own.
        /// </summary>
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Log.OperateTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_302()
        {
            // Whatever scaling or rounding the display format implies is left to the helper; this
            // method only forwards it and converts the result.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.OperateTime"), Parameter.DisplayFormat("_USER.Log.OperateTime")));
        }

        [RegisterMapping("Log.RunTime", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Log.RunTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_303()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.RunTime"), Parameter.DisplayFormat("_USER.Log.RunTime")));
        }

        /// <summary>
        /// StartCount uses the same numeric path as the other Log registers and returns a Double,
        /// even though it is named as a count.
        /// </summary>
        [RegisterMapping("Log.StartCount", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Log.StartCount", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_304()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.StartCount"), Parameter.DisplayFormat("_USER.Log.StartCount")));
        }

        /// <summary>
        /// The MotorStart registers (Type, Poles and UnlType) are plain numeric pass-throughs of
        /// their _USER.MotorStart parameters. They apply no range check and no lookup here.
        /// </summary>
        [RegisterMapping("MotorStart.Type", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.MotorStart.Type", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_305()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Type"), Parameter.DisplayFormat("_USER.MotorStart.Type")));
        }

        [RegisterMapping("MotorStart.Poles", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.MotorStart.Poles", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_306()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Poles"), Parameter.DisplayFormat("_USER.MotorStart.Poles")));
        }

        /// <summary>
        /// UnlType is read from _USER.MotorStart.UnlType exactly as named. The attribute key and
        /// the body keys must keep matching.
        /// </summary>
        [RegisterMapping("MotorStart.UnlType", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.MotorStart.UnlType", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_307()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.UnlType"), Parameter.DisplayFormat("_USER.MotorStart.UnlType")));
        }

        /// <summary>
        /// Head fan control
        /// </summary>
        [RegisterMapping("Output.HeadFan", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Output.HeadFan", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_308()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HeadFan"), Parameter.DisplayFormat("_USER.Output.HeadFan")));
        }

        /// <summary>
        /// MotorStart1 and MotorStart2 are two separate output registers, each reading its own
        /// numbered key. Swapping the keys would silently swap the outputs.
        /// </summary>
        [RegisterMapping("Output.MotorStart1", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Output.MotorStart1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_309()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart1"), Parameter.DisplayFormat("_USER.Output.MotorStart1")));
        }

        [RegisterMapping("Output.MotorStart2", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Output.MotorStart2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_310()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart2"), Parameter.DisplayFormat("_USER.Output.MotorStart2")));
        }

        /// <summary>
        /// Oil heater control
        /// </summary>
        [RegisterMapping("Output.OilHeater", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Output.OilHeater", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_311()
        {
            // The oil-heater output follows the common numeric path, reading the value and display
            // format of _USER.Output.OilHeater.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.OilHeater"), Parameter.DisplayFormat("_USER.Output.OilHeater")));
        }

        /// <summary>
        /// OilInject.OpenDegree sits among the Output registers in method order but reads an
        /// OilInject key. The method number does not follow the register group.
        /// </summary>
        [RegisterMapping("OilInject.OpenDegree", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.OilInject.OpenDegree", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_312()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilInject.OpenDegree"), Parameter.DisplayFormat("_USER.OilInject.OpenDegree")));
        }

        /// <summary>
        /// Unloader control
        /// </summary>
        [RegisterMapping("Output.Unloader", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Output.Unloader", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_313()
        {
            // The unloader output is read from _USER.Output.Unloader. The attribute dependency
            // names the same key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Unloader"), Parameter.DisplayFormat("_USER.Output.Unloader")));
        }

        /// <summary>
        /// The PresLimit group (Enable, HighPdisDiff and LowPsucDiff here, plus HighPdisVal and
        /// LowPsucVal further down) maps each limit parameter separately. This method does no
        /// arithmetic between them.
        /// </summary>
        [RegisterMapping("PresLimit.Enable", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.PresLimit.Enable", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_314()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.Enable"), Parameter.DisplayFormat("_USER.PresLimit.Enable")));
        }

        [RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisDiff", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_315()
        {
            // HighPdisDiff is returned as read. No difference is computed here; any relation to
            // Input.Pdis lives outside this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisDiff"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff")));
        }

        [RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucDiff", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_316()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucDiff"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff")));
        }

        /// <summary>
        /// The CprStart registers (WarningState and ShCycRemain) are numeric pass-throughs of their
        /// _USER.CprStart keys.
        /// </summary>
        [RegisterMapping("CprStart.WarningState", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.CprStart.WarningState", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_317()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.WarningState"), Parameter.DisplayFormat("_USER.CprStart.WarningState")));
        }

        [RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.CprStart.ShCycRemain", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_318()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.ShCycRemain"), Parameter.DisplayFormat("_USER.CprStart.ShCycRemain")));
        }

        [RegisterMapping("System.ResetCount", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.System.ResetCount", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_319()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.System.ResetCount"), Parameter.DisplayFormat("_USER.System.ResetCount")));
        }

        /// <summary>
        /// Serial Number of Device
        /// </summary>
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public String MapRegister_320()
        {
            // Text registers take a different route. The parameter is read with GetAsString, no
            // display format is passed, MapRegisterValueTextDirect handles the string, and ToStr
            // produces the String this method returns.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial")));
        }

        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Bluetooth.Enable", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_321()
        {
            // Bluetooth.Enable is numeric, while the Bluetooth.IdString register below is text.
            // The two use different helpers, and their helper dependency attributes differ to
            // match.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
        }

        [RegisterMapping("Bluetooth.IdString", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Bluetooth.IdString", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public String MapRegister_322()
        {
            // The same text path as the device serial: GetAsString, then the text helper, then
            // ToStr.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Bluetooth.IdString")));
        }

        [RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisVal", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_323()
        {
            // HighPdisVal and LowPsucVal complete the PresLimit group. They are read independently
            // of the Diff registers above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisVal"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal")));
        }

        [RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucVal", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_324()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucVal"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal")));
        }

        /// <summary>
        /// Input.Pdis and Input.Psuc map the two pressure inputs with the common numeric path. No
        /// unit conversion happens in these methods.
        /// </summary>
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Input.Pdis", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_325()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
        }

        [RegisterMapping("Input.Psuc", MappingAttrFlags.Generated)]
        [MappingParameterDependency("_USER.Input.Psuc", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public Double MapRegister_326()
        {
            // Psuc is the last register in this part of the class, and it returns the helper's
            // result for _USER.Input.Psuc as a Double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
        }
    }
}
