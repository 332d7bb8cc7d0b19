using System;
using Ixnemex.Common;
using Ixnemex.Core.Mapping;
using Ixnemex.Data;
using Ixnemex.Device;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_01.Mapping
{
public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
{
  
    /// <summary>
    /// MappingRegisterDependencyAttribute names the register the body reads and requests only its
    /// Value property. Its string is identical to the one passed to Register.Get below. If only one
    /// of them is edited, the declared dependency and the actual read point at different registers.
    /// </summary>
    [MappingRegisterDependencyAttribute("HeadFan.RunTimeLeft", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.HeadFan.RunTimeLeft", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_229()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("HeadFan.RunTimeLeft")));
    }

    /// <summary>
    /// This is the file's only text mapping. The helper named in
    /// MappingHelperMethodDependencyAttribute is MapParameterValueTextDirect, which matches the
    /// call in the body. The parameter path still follows the usual pattern of _USER. followed by
    /// the register name.
    /// </summary>
    [MappingRegisterDependencyAttribute("Info.AppVersion", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Info.AppVersion", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
    public string MapParameter_230()
    {
        return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
    }

    /// <summary>
    /// This is one of only two mappings published under the _CO2 prefix instead of _USER. The other
    /// is MapParameter_232. The register dependency, helper and seven-property list follow the same
    /// pattern as the _USER mappings.
    /// </summary>
    [MappingRegisterDependencyAttribute("Input.Psuc", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_CO2.Input.Psuc", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_231()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
    }

    /// <summary>
    /// This is paired with MapParameter_231 under _CO2. The path _CO2.Input.Pdis is built as the
    /// prefix plus the exact register name, just like the _USER paths.
    /// </summary>
    [MappingRegisterDependencyAttribute("Input.Pdis", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_CO2.Input.Pdis", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_232()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
    }

    /// <summary>
    /// MapParameter_233 to MapParameter_236 read four Config registers in the order PdisMin,
    /// PdisMax, PsucMin, PsucMax. Each one is mapped on its own, and none of these methods compares
    /// a Min value with its Max.
    /// </summary>
    [MappingRegisterDependencyAttribute("Config.PdisMin", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Config.PdisMin", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_233()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMin")));
    }

    [MappingRegisterDependencyAttribute("Config.PdisMax", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Config.PdisMax", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_234()
    {
        // This value is read independently of MapParameter_233. Nothing here requires both to be
        // read together or in a set order.
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMax")));
    }

    [MappingRegisterDependencyAttribute("Config.PsucMin", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Config.PsucMin", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_235()
    {
        // The read and conversion follow the same three-call chain as the PdisMin and PdisMax
        // mappings above.
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMin")));
    }

    [MappingRegisterDependencyAttribute("Config.PsucMax", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Config.PsucMax", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_236()
    {
        // This is the last of the four Config mappings. The parameter path is
        // _USER.Config.PsucMax, which is the register name with the _USER. prefix.
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMax")));
    }

    /// <summary>
    /// Unlike the other mappings in this file, this property list leaves out ItemProperty.Type and
    /// keeps ReadWriteMode, Minimum, Maximum, Capacity, Enumeration and Unit. MapParameter_238 uses
    /// the same shorter list.
    /// </summary>
    [MappingRegisterDependencyAttribute("CompStatus.SatTempSuc", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.CompStatus.SatTempSuc", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_237()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
    }

    /// <summary>
    /// This uses the same six-property list as MapParameter_237, without ItemProperty.Type. It is
    /// the last mapping in the file to omit it.
    /// </summary>
    [MappingRegisterDependencyAttribute("CompStatus.SatTempDis", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.CompStatus.SatTempDis", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_238()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
    }

    /// <summary>
    /// From here to the end of the file, every mapping requests the full seven-property list again,
    /// including ItemProperty.Type.
    /// </summary>
    [MappingRegisterDependencyAttribute("CompStatus.Taux", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.CompStatus.Taux", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_239()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux")));
    }

    /// <summary>
    /// The register is named CompStatus.Tdis, and the body reads that same register, so attribute
    /// and body stay in step.
    /// </summary>
    [MappingRegisterDependencyAttribute("CompStatus.Tdis", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.CompStatus.Tdis", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_240()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));
    }

    /// <summary>
    /// Input.Tintern is published under _USER. This differs from Input.Psuc and Input.Pdis, which
    /// use _CO2 even though they share the Input. register prefix.
    /// </summary>
    [MappingRegisterDependencyAttribute("Input.Tintern", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Input.Tintern", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_241()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tintern")));
    }

    /// <summary>
    /// Enable registers, here LiquidInject.Enable, are mapped through the numeric helper and
    /// returned as double. This method applies no boolean conversion.
    /// </summary>
    [MappingRegisterDependencyAttribute("LiquidInject.Enable", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.LiquidInject.Enable", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_242()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.Enable")));
    }

    /// <summary>
    /// LiquidInject.OpenDegree is read as its own register. It is not combined with or gated by the
    /// LiquidInject.Enable value mapped just above.
    /// </summary>
    [MappingRegisterDependencyAttribute("LiquidInject.OpenDegree", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.LiquidInject.OpenDegree", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_243()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.OpenDegree")));
    }

    /// <summary>
    /// OilInject.Enable and OilFault.Enable in MapParameter_245 follow the same double-returning
    /// pattern as LiquidInject.Enable.
    /// </summary>
    [MappingRegisterDependencyAttribute("OilInject.Enable", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.OilInject.Enable", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_244()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.Enable")));
    }

    /// <summary>
    /// OilFault.Enable is mapped on its own. No method here combines it with the OilInject
    /// registers.
    /// </summary>
    [MappingRegisterDependencyAttribute("OilFault.Enable", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.OilFault.Enable", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_245()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("OilFault.Enable")));
    }

    [MappingRegisterDependencyAttribute("Log.OperateTime", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Log.OperateTime", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_246()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime")));
    }

    [MappingRegisterDependencyAttribute("Log.RunTime", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Log.RunTime", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_247()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime")));
    }

    /// <summary>
    /// Log.StartCount is returned as a double like the time registers. Any rounding to a whole
    /// number would happen outside this method.
    /// </summary>
    [MappingRegisterDependencyAttribute("Log.StartCount", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Log.StartCount", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_248()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount")));
    }

    /// <summary>
    /// MotorStart.Type, MotorStart.Poles and MotorStart.UnlType go through the numeric helper like
    /// measured values. These methods do no enumeration lookup themselves, although the attribute
    /// requests the Enumeration property.
    /// </summary>
    [MappingRegisterDependencyAttribute("MotorStart.Type", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.MotorStart.Type", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_249()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Type")));
    }

    [MappingRegisterDependencyAttribute("MotorStart.Poles", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.MotorStart.Poles", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_250()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Poles")));
    }

    [MappingRegisterDependencyAttribute("MotorStart.UnlType", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.MotorStart.UnlType", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_251()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.UnlType")));
    }

    /// <summary>
    /// Output.HeadFan, Output.MotorStart1, Output.MotorStart2 and Output.OilHeater each get their
    /// own method, and each returns a plain double from the numeric helper.
    /// </summary>
    [MappingRegisterDependencyAttribute("Output.HeadFan", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Output.HeadFan", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_252()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HeadFan")));
    }

    [MappingRegisterDependencyAttribute("Output.MotorStart1", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Output.MotorStart1", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_253()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart1")));
    }

    /// <summary>
    /// Output.MotorStart2 is read separately from Output.MotorStart1. The two mappings share no
    /// code beyond the common helper calls.
    /// </summary>
    [MappingRegisterDependencyAttribute("Output.MotorStart2", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Output.MotorStart2", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_254()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart2")));
    }

    [MappingRegisterDependencyAttribute("Output.OilHeater", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.Output.OilHeater", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_255()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilHeater")));
    }

    /// <summary>
    /// OilInject.OpenDegree comes last in the file, apart from its Enable mapping in
    /// MapParameter_244. Its position has no effect on how it is read or published.
    /// </summary>
    [MappingRegisterDependencyAttribute("OilInject.OpenDegree", new ItemProperty[] { ItemProperty.Value })]
    [ParameterMappingAttribute("_USER.OilInject.OpenDegree", MappingAttrFlags.IsCritical, null, new ItemProperty[] { ItemProperty.ReadWriteMode, ItemProperty.Type, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Capacity, ItemProperty.Enumeration, ItemProperty.Unit })]
    [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
    public double MapParameter_256()
    {
        return ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.OpenDegree")));
    }

}
}
