using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.SE_i1.Mapping;

public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary
{
    /// <summary>
    /// This is the pattern for every numeric mapping below. The RegisterMapping string names the
    /// register, and the two dependency attributes declare the helper and the parameter key that
    /// the body actually uses.
    /// </summary>
    [RegisterMapping("Input.PhaseFreq", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Input.PhaseFreq", new[] { ItemProperty.Value })]
    public double MapInputPhaseFreq()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.PhaseFreq"), Parameter.DisplayFormat("_USER.Input.PhaseFreq")));
    }

    /// <summary>
    /// PdisMin and PdisMax read separate parameters, and this code never compares the two values
    /// with each other.
    /// </summary>
    [RegisterMapping("Config.PdisMin", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Config.PdisMin", new[] { ItemProperty.Value })]
    public double MapConfigPdisMin()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMin"), Parameter.DisplayFormat("_USER.Config.PdisMin")));
    }


    /// <summary>
    /// Renaming this register means changing the RegisterMapping string, the dependency key and
    /// both Parameter calls together.
    /// </summary>
    [RegisterMapping("Config.PdisMax", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Config.PdisMax", new[] { ItemProperty.Value })]
    public double MapConfigPdisMax()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMax"), Parameter.DisplayFormat("_USER.Config.PdisMax")));
    }



    /// <summary>
    /// PsucMin and PsucMax repeat the Pdis pair with a different prefix, and only the key strings
    /// differ across these four methods.
    /// </summary>
    [RegisterMapping("Config.PsucMin", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Config.PsucMin", new[] { ItemProperty.Value })]
    public double MapConfigPsucMin()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMin"), Parameter.DisplayFormat("_USER.Config.PsucMin")));
    }


    /// <summary>
    /// If Get and DisplayFormat were given different keys, this value would be shaped by another
    /// register's display format.
    /// </summary>
    [RegisterMapping("Config.PsucMax", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Config.PsucMax", new[] { ItemProperty.Value })]
    public double MapConfigPsucMax()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMax"), Parameter.DisplayFormat("_USER.Config.PsucMax")));
    }


    /// <summary>
    /// Reads CompStatus.SatTempSuc through the same numeric helper. Unlike the other CompStatus
    /// mappings, its method name carries no suffix.
    /// </summary>
    [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
    public double MapCompStatusSatTempSuc()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempSuc"), Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc")));
    }


    /// <summary>
    /// From here on, most method names end in 2, a suffix that appears in none of the register or
    /// parameter strings.
    /// </summary>
    [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.CompStatus.SatTempDis", new[] { ItemProperty.Value })]
    public double MapCompStatusSatTempDis2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempDis"), Parameter.DisplayFormat("_USER.CompStatus.SatTempDis")));
    }


    [RegisterMapping("CompStatus.Taux", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.CompStatus.Taux", new[] { ItemProperty.Value })]
    public double MapCompStatusTaux2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Taux"), Parameter.DisplayFormat("_USER.CompStatus.Taux")));
    }


    /// <summary>
    /// Tdis follows the same single-parameter path, and no other register's value is combined into
    /// it.
    /// </summary>
    [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.CompStatus.Tdis", new[] { ItemProperty.Value })]
    public double MapCompStatusTdis2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Tdis"), Parameter.DisplayFormat("_USER.CompStatus.Tdis")));
    }


    [RegisterMapping("Log.OperateTime", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Log.OperateTime", new[] { ItemProperty.Value })]
    public double MapLogOperateTime2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.OperateTime"), Parameter.DisplayFormat("_USER.Log.OperateTime")));
    }


    /// <summary>
    /// RunTime is kept separate from OperateTime above, and each reads only its own parameter.
    /// </summary>
    [RegisterMapping("Log.RunTime", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Log.RunTime", new[] { ItemProperty.Value })]
    public double MapLogRunTime2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.RunTime"), Parameter.DisplayFormat("_USER.Log.RunTime")));
    }


    /// <summary>
    /// StartCount is returned as a double like the other counters, even though the value counts
    /// starts.
    /// </summary>
    [RegisterMapping("Log.StartCount", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Log.StartCount", new[] { ItemProperty.Value })]
    public double MapLogStartCount2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.StartCount"), Parameter.DisplayFormat("_USER.Log.StartCount")));
    }

    /// <summary>
    /// MotorStart.Type is mapped as a number, so anything that reads it gets a double from the
    /// numeric helper, not text.
    /// </summary>
    [RegisterMapping("MotorStart.Type", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.MotorStart.Type", new[] { ItemProperty.Value })]
    public double MapMotorStartType2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Type"), Parameter.DisplayFormat("_USER.MotorStart.Type")));
    }

    /// <summary>
    /// Poles uses the same numeric path, and this code does not check its range.
    /// </summary>
    [RegisterMapping("MotorStart.Poles", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.MotorStart.Poles", new[] { ItemProperty.Value })]
    public double MapMotorStartPoles2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Poles"), Parameter.DisplayFormat("_USER.MotorStart.Poles")));
    }

    /// <summary>
    /// The Diff limits here and the Val limits further down share the PresLimit prefix, but each
    /// one reads its own parameter.
    /// </summary>
    [RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.PresLimit.HighPdisDiff", new[] { ItemProperty.Value })]
    public double MapPresLimitHighPdisDiff2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisDiff"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff")));
    }

    /// <summary>
    /// LowPsucDiff mirrors HighPdisDiff with its own key and display format.
    /// </summary>
    [RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.PresLimit.LowPsucDiff", new[] { ItemProperty.Value })]
    public double MapPresLimitLowPsucDiff2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucDiff"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff")));
    }

    /// <summary>
    /// WarningState goes through the numeric helper like the limits, and this code never turns it
    /// into a state name.
    /// </summary>
    [RegisterMapping("CprStart.WarningState", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.CprStart.WarningState", new[] { ItemProperty.Value })]
    public double MapCprStartWarningState2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.WarningState"), Parameter.DisplayFormat("_USER.CprStart.WarningState")));
    }

    /// <summary>
    /// ShCycRemain is mapped by the same value-and-format pattern as the other numeric registers.
    /// </summary>
    [RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.CprStart.ShCycRemain", new[] { ItemProperty.Value })]
    public double MapCprStartShCycRemain2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.ShCycRemain"), Parameter.DisplayFormat("_USER.CprStart.ShCycRemain")));
    }

    /// <summary>
    /// ResetCount is read directly, and nothing in this class increments or resets it.
    /// </summary>
    [RegisterMapping("System.ResetCount", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.System.ResetCount", new[] { ItemProperty.Value })]
    public double MapSystemResetCount2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.System.ResetCount"), Parameter.DisplayFormat("_USER.System.ResetCount")));
    }

    /// <summary>
    /// This is the only text mapping. GetAsString supplies the parameter as a string, no display
    /// format is fetched, and ToStr converts the text helper's result. Its dependency attribute
    /// names MapRegisterValueTextDirect to match the body.
    /// </summary>
    [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    [MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
    public string MapVerInfoHWDevSerial()
    {
        return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial")));
    }
    
    /// <summary>
    /// HighPdisVal sits apart from HighPdisDiff in the class, but it is mapped the same way from
    /// its own parameter.
    /// </summary>
    [RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.PresLimit.HighPdisVal", new[] { ItemProperty.Value })]
    public double MapPresLimitHighPdisVal2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisVal"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal")));
    }

    /// <summary>
    /// LowPsucVal mirrors HighPdisVal with the Psuc key.
    /// </summary>
    [RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.PresLimit.LowPsucVal", new[] { ItemProperty.Value })]
    public double MapPresLimitLowPsucVal2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucVal"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal")));
    }

    /// <summary>
    /// Input.Pdis joins PhaseFreq in the Input group, each mapping reading its own parameter.
    /// </summary>
    [RegisterMapping("Input.Pdis", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Input.Pdis", new[] { ItemProperty.Value })]
    public double MapInputPdis2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
    } 

    /// <summary>
    /// Input.Psuc is the last Input mapping, read with the same value-and-format pair as the rest.
    /// </summary>
    [RegisterMapping("Input.Psuc", MappingAttrFlags.Read)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [MappingParameterDependency("_USER.Input.Psuc", new[] { ItemProperty.Value })]
    public double MapInputPsuc2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
    }


}
