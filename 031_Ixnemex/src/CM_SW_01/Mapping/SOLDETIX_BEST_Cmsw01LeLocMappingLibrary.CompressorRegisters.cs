/*
 * Exposes a block of named registers, each backed by one method that returns that register's
 * current value for the mapping library. Most methods read one "_USER." parameter through
 * base.Parameter. The numeric ones pass that value and its display format to
 * MapRegisterValueNumericDirect and return the result as a double. The two text ones pass the
 * parameter's string form to MapRegisterValueTextDirect and return a string. On every method the
 * attributes name the register, the parameter key it reads and the helper it calls.
 * Envelope.Options is the exception: its value comes from a single encoding helper rather than a
 * parameter.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// Log.OperateTime
        /// </summary>
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Log.OperateTime", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_386()
        {
            // The same key string is used for Get and for DisplayFormat, and again in the
            // dependency attribute. All three must change together, or the value would be shaped
            // by another entry's format.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Log.OperateTime"), base.Parameter.DisplayFormat("_USER.Log.OperateTime")));
        }
        
        /// <summary>
        /// Log.RunTime
        /// </summary>
        [RegisterMapping("Log.RunTime", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Log.RunTime", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_387()
        {
            // The register name is the parameter key with the "_USER." prefix removed. Renaming a
            // register here without renaming its key breaks that pairing, which every mapping in
            // this class keeps.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Log.RunTime"), base.Parameter.DisplayFormat("_USER.Log.RunTime")));
        }
        
        /// <summary>
        /// Log.StartCount
        /// </summary>
        [RegisterMapping("Log.StartCount", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Log.StartCount", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_388()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Log.StartCount"), base.Parameter.DisplayFormat("_USER.Log.StartCount")));
        }
        
        /// <summary>
        /// MotorStart.Type
        /// </summary>
        [RegisterMapping("MotorStart.Type", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.MotorStart.Type", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_389()
        {
            // The "base." qualifier binds these calls to the inherited members. A same-named
            // member added to this partial class would not be picked up here.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.MotorStart.Type"), base.Parameter.DisplayFormat("_USER.MotorStart.Type")));
        }
        
        /// <summary>
        /// MotorStart.Poles
        /// </summary>
        [RegisterMapping("MotorStart.Poles", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.MotorStart.Poles", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_390()
        {
            // The helper is named with nameof in the attribute. A rename of
            // MapRegisterValueNumericDirect then fails to compile instead of leaving the attribute
            // pointing at a stale name.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.MotorStart.Poles"), base.Parameter.DisplayFormat("_USER.MotorStart.Poles")));
        }
        
        /// <summary>
        /// Output.MotorStart1
        /// </summary>
        [RegisterMapping("Output.MotorStart1", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.MotorStart1", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_391()
        {
            // MotorStart1 and MotorStart2 read separate keys. Copying one method to create the
            // other means both string literals must be edited, not only the register name.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Output.MotorStart1"), base.Parameter.DisplayFormat("_USER.Output.MotorStart1")));
        }
        
        /// <summary>
        /// Output.MotorStart2
        /// </summary>
        [RegisterMapping("Output.MotorStart2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.MotorStart2", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_392()
        {
            // Mirrors the MotorStart1 mapping with its own key. If only the register attribute
            // were edited, both registers would report the first output's value.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Output.MotorStart2"), base.Parameter.DisplayFormat("_USER.Output.MotorStart2")));
        }
        
        /// <summary>
        /// Output.OilHeater
        /// </summary>
        [RegisterMapping("Output.OilHeater", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Output.OilHeater", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_393()
        {
            // The body does nothing beyond reading the parameter and formatting it. Any scaling or
            // conversion for this register must live in the helper or in the parameter's display
            // format.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Output.OilHeater"), base.Parameter.DisplayFormat("_USER.Output.OilHeater")));
        }
        
        /// <summary>
        /// PresLimit.HighPdisDiff
        /// </summary>
        [RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisDiff", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_394()
        {
            // Pairs with PresLimit.HighPdisVal further down. The Diff and Val entries are separate
            // registers, each bound to its own key and method.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.PresLimit.HighPdisDiff"), base.Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff")));
        }
        
        /// <summary>
        /// PresLimit.LowPsucDiff
        /// </summary>
        [RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucDiff", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_395()
        {
            // The format passed here decides how the helper shapes the value. Changing the
            // parameter's display format therefore changes this register's output without any edit
            // to this code.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.PresLimit.LowPsucDiff"), base.Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff")));
        }
        
        /// <summary>
        /// CprStart.WarningState
        /// </summary>
        [RegisterMapping("CprStart.WarningState", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.CprStart.WarningState", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_396()
        {
            // The attribute declares DisplayFormatText as the parameter property this mapping
            // depends on. That matches the DisplayFormat call in the body, which reads that same
            // key.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.CprStart.WarningState"), base.Parameter.DisplayFormat("_USER.CprStart.WarningState")));
        }
        
        /// <summary>
        /// CprStart.ShCycRemain
        /// </summary>
        [RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.CprStart.ShCycRemain", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_397()
        {
            // Uses the same Direct flag and numeric helper as its neighbours. Its result depends
            // only on the current value and format of its one key.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.CprStart.ShCycRemain"), base.Parameter.DisplayFormat("_USER.CprStart.ShCycRemain")));
        }
        
        /// <summary>
        /// System.ResetCount
        /// </summary>
        [RegisterMapping("System.ResetCount", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.System.ResetCount", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_398()
        {
            // Each method is independent and reads nothing written by another mapping. The order
            // in which registers are queried does not affect their values.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.System.ResetCount"), base.Parameter.DisplayFormat("_USER.System.ResetCount")));
        }
        
        /// <summary>
        /// VerInfoHW.Dev_Serial
        /// </summary>
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public string MapRegister_399()
        {
            // Text path: GetAsString replaces Get, and no display format is passed. The attribute
            // still lists DisplayFormatText, so the declared dependency is wider than what the
            // body reads.
            return ToStr(base.MapRegisterValueTextDirect(base.Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial")));
        }
        
        /// <summary>
        /// Bluetooth.Enable
        /// </summary>
        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Bluetooth.Enable", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_400()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Bluetooth.Enable"), base.Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
        }
        
        /// <summary>
        /// Bluetooth.IdString
        /// </summary>
        [RegisterMapping("Bluetooth.IdString", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Bluetooth.IdString", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public string MapRegister_401()
        {
            // Same text shape as VerInfoHW.Dev_Serial. The helper dependency names
            // MapRegisterValueTextDirect, matching the helper this body calls.
            return ToStr(base.MapRegisterValueTextDirect(base.Parameter.GetAsString("_USER.Bluetooth.IdString")));
        }
        
        /// <summary>
        /// PresLimit.HighPdisVal
        /// </summary>
        [RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.HighPdisVal", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_402()
        {
            // A separate register from PresLimit.HighPdisDiff above with its own key. Editing one
            // of them leaves the other untouched.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.PresLimit.HighPdisVal"), base.Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal")));
        }
        
        /// <summary>
        /// PresLimit.LowPsucVal
        /// </summary>
        [RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucVal", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_403()
        {
            // Reads its own key, independent of PresLimit.LowPsucDiff. The two are exposed as
            // distinct registers even though their names share a prefix.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.PresLimit.LowPsucVal"), base.Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal")));
        }
        
        /// <summary>
        /// Input.Pdis
        /// </summary>
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Input.Pdis", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_404()
        {
            // Input registers follow the same direct numeric mapping as configuration entries. The
            // code draws no distinction between them, since each reads a "_USER." parameter.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Pdis"), base.Parameter.DisplayFormat("_USER.Input.Pdis")));
        }
        
        /// <summary>
        /// Input.Psuc
        /// </summary>
        [RegisterMapping("Input.Psuc", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Input.Psuc", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_405()
        {
            // Like Input.Pdis, the body returns the parameter formatted by the helper, with no
            // range check here. Any out-of-range value passes through as the helper returns it.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Psuc"), base.Parameter.DisplayFormat("_USER.Input.Psuc")));
        }
        
        /// <summary>
        /// Input.Poil2
        /// </summary>
        [RegisterMapping("Input.Poil2", MappingAttrFlags.Direct)]
        [MappingParameterDependency("_USER.Input.Poil2", new[] { ItemProperty.DisplayFormatText })]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_406()
        {
            // The last numeric mapping in this block, built from the same three-part pattern: Get,
            // DisplayFormat and the numeric helper, each given the identical key.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Poil2"), base.Parameter.DisplayFormat("_USER.Input.Poil2")));
        }
        
        /// <summary>
        /// Envelope.Options
        /// </summary>
        [RegisterMapping("Envelope.Options", MappingAttrFlags.None)]
        [MappingHelperMethodDependency(nameof(EncodeEnvelopeOptionsUserValue))]
        public double MapRegister_407()
        {
            // Flagged None and carrying no MappingParameterDependency attribute. Unlike every
            // register above, its value comes from EncodeEnvelopeOptionsUserValue with no key
            // passed in, so any inputs that helper reads are not declared on this method.
            return ToDouble(EncodeEnvelopeOptionsUserValue());
        }
    }
}
