/*
 * Translates values in both directions between device registers and application parameters.
 * Methods tagged ParameterMapping produce _USER, graph and visibility values by reading registers
 * through the inherited Register accessor. Methods tagged RegisterMapping produce register values
 * from SOLDETIX parameters through the Parameter accessor. Each method's dependency attributes
 * name the register or parameter its body reads and the helper it calls, so an attribute and its
 * body have to be edited together to stay in step. Several registers, among them Input.Pdis,
 * Log.RunTime and CompStatus.Tdis, are written by one method here and read back by another, which
 * makes a round trip through the shared register store.
 */
using System;
using System.Linq;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Models = Ixnemex.Mapping.Models;

namespace Ixnemex.SE_i1.Mapping
{
    public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary
    {
        [ParameterMapping("_USER.CompStatus.SatTempDis", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("CompStatus.SatTempDis", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCompStatusSatTempDis()
        {
            // This key string must match the register named in MappingRegisterDependency above,
            // because the attribute declares the dependency while this call performs the read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")) );
        }

        [ParameterMapping("_USER.CompStatus.Taux", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("CompStatus.Taux", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCompStatusTaux()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux")) );
        }

        /// <summary>
        /// The body reads only the register's value, and none of the seven listed item properties
        /// is computed in this method.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.Tdis", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("CompStatus.Tdis", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCompStatusTdis()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")) );
        }

        /// <summary>
        /// Two parameters read Log.OperateTime. This Direct mapping passes it through
        /// MapParameterValueNumericDirect, while MapLogOperateTimeFormatted reads the same register
        /// and skips that helper.
        /// </summary>
        [ParameterMapping("_USER.Log.OperateTime", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("Log.OperateTime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapLogOperateTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime")) );
        }

        [ParameterMapping("_USER.Log.RunTime", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("Log.RunTime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapLogRunTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime")) );
        }

        /// <summary>
        /// This register is read-only in this class, since no RegisterMapping writes
        /// Log.StartCount.
        /// </summary>
        [ParameterMapping("_USER.Log.StartCount", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("Log.StartCount", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapLogStartCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount")) );
        }

        /// <summary>
        /// MotorStart.Type and MotorStart.Poles both use the numeric path and come back as Doubles.
        /// Neither has a write mapping in this class.
        /// </summary>
        [ParameterMapping("_USER.MotorStart.Type", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("MotorStart.Type", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapMotorStartType()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Type")) );
        }

        [ParameterMapping("_USER.MotorStart.Poles", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("MotorStart.Poles", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapMotorStartPoles()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Poles")) );
        }

        /// <summary>
        /// The two Diff registers and the two Val registers further down are read-only here. None
        /// of the four PresLimit registers is written by a RegisterMapping in this class.
        /// </summary>
        [ParameterMapping("_USER.PresLimit.HighPdisDiff", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("PresLimit.HighPdisDiff", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapPresLimitHighPdisDiff()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisDiff")) );
        }

        [ParameterMapping("_USER.PresLimit.LowPsucDiff", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("PresLimit.LowPsucDiff", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapPresLimitLowPsucDiff()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucDiff")) );
        }

        /// <summary>
        /// CprStart.WarningState is returned as the Double that the numeric helper yields, and this
        /// method does no further interpretation of the state value.
        /// </summary>
        [ParameterMapping("_USER.CprStart.WarningState", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("CprStart.WarningState", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCprStartWarningState()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.WarningState")) );
        }

        /// <summary>
        /// This follows the same read path as the warning state, with no write mapping for
        /// CprStart.ShCycRemain in this class.
        /// </summary>
        [ParameterMapping("_USER.CprStart.ShCycRemain", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("CprStart.ShCycRemain", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapCprStartShCycRemain()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.ShCycRemain")) );
        }

        /// <summary>
        /// System.ResetCount is read here only, and nothing in this class writes it.
        /// </summary>
        [ParameterMapping("_USER.System.ResetCount", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("System.ResetCount", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapSystemResetCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount")) );
        }

        /// <summary>
        /// This is the text variant of the read path. Register.GetAsString fetches the register as
        /// a string, MapParameterValueTextDirect processes it, and ToStr yields the String result.
        /// That is why this method's return type differs from the numeric mappings.
        /// </summary>
        [ParameterMapping("_USER.VerInfoHW.Dev_Serial", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public String MapVerInfoHwDevSerial()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")) );
        }

        [ParameterMapping("_USER.PresLimit.HighPdisVal", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("PresLimit.HighPdisVal", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapPresLimitHighPdisVal()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisVal")) );
        }

        [ParameterMapping("_USER.PresLimit.LowPsucVal", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("PresLimit.LowPsucVal", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapPresLimitLowPsucVal()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucVal")) );
        }

        /// <summary>
        /// MapRegisterInputPdis writes Input.Pdis from SOLDETIX.DischargePressure, and this method
        /// reads it back. Both mappings name the same register, so renaming it on one side only
        /// breaks the round trip.
        /// </summary>
        [ParameterMapping("_USER.Input.Pdis", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("Input.Pdis", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapInputPdis()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")) );
        }

        /// <summary>
        /// Input.Psuc closes the same kind of loop: MapRegisterInputPsuc writes it from
        /// SOLDETIX.SuctionPressure, and this method reads it back into _USER.Input.Psuc.
        /// </summary>
        [ParameterMapping("_USER.Input.Psuc", Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.CascadeHolder, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Enabled })]
        [MappingRegisterDependency("Input.Psuc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapInputPsuc()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")) );
        }

        /// <summary>
        /// In the formatted variant the flag is None instead of Direct, and CascadeHolder is the
        /// only item property listed. The body also has no MapParameterValueNumericDirect step,
        /// which is why no helper dependency is declared. It shares Log.RunTime with MapLogRunTime,
        /// and the two differ only in that helper step.
        /// </summary>
        [ParameterMapping("_USER.Log.RunTime_Formatted", Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.CascadeHolder })]
        [MappingRegisterDependency("Log.RunTime", new ItemProperty[] { ItemProperty.Value })]
        public Double MapLogRunTimeFormatted()
        {
            return ToDouble(Register.Get("Log.RunTime"));
        }

        /// <summary>
        /// This repeats the raw path of MapLogRunTimeFormatted for Log.OperateTime, without the
        /// numeric helper and with only CascadeHolder listed.
        /// </summary>
        [ParameterMapping("_USER.Log.OperateTime_Formatted", Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.CascadeHolder })]
        [MappingRegisterDependency("Log.OperateTime", new ItemProperty[] { ItemProperty.Value })]
        public Double MapLogOperateTimeFormatted()
        {
            return ToDouble(Register.Get("Log.OperateTime"));
        }

        [ParameterMapping("graphInputT0", Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.CascadeHolder })]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [MappingRegisterDependency("Input.T0", new ItemProperty[] { ItemProperty.CascadeHolder })]
        public Double MapInputT0()
        {
            // GetActual is called once per mapping call, and the helper's result is the only value
            // returned.
            return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.T0")));
        }

        /// <summary>
        /// This is the same path as MapInputT0, applied to Input.TC. The two graph keys,
        /// graphInputT0 and graphInputTC, carry no _USER prefix, unlike the parameters above.
        /// </summary>
        [ParameterMapping("graphInputTC", Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.CascadeHolder })]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [MappingRegisterDependency("Input.TC", new ItemProperty[] { ItemProperty.CascadeHolder })]
        public Double MapInputTc()
        {
            return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.TC")));
        }

        /// <summary>
        /// The visibility flag is returned as a Double, 1.0 or 0.0, rather than a bool. For
        /// example, when IsOiltypeVisible() is true but the Config.OilType register is not active,
        /// the result is 0.0.
        /// </summary>
        [ParameterMapping("FuncShowOilType", Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visibility })]
        [MappingRegisterDependency("Config.OilType", new ItemProperty[] { ItemProperty.ReferenceValue })]
        [MappingHelperMethodDependency("IsOiltypeVisible")]
        public Double MapOilTypeVisible()
        {
            // Because && short-circuits, Register.Active is not queried at all when
            // IsOiltypeVisible() returns false.
            if (IsOiltypeVisible() && Register.Active("Config.OilType"))
                return 1.0;
            else return 0.0;
        }

        /// <summary>
        /// This is the write direction: the SOLDETIX.ComprSerial parameter is read as a string,
        /// passed through MapRegisterValueTextDirect, and returned as the String value for the
        /// CompInfo.Serial register mapping. No _USER mapping in this class reads CompInfo.Serial
        /// back.
        /// </summary>
        [RegisterMapping("CompInfo.Serial", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprSerial", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public String MapRegisterCompInfoSerial()
        {
            // Parameter.GetAsString is used instead of Parameter.Get, keeping the value textual
            // from the parameter to the register.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial")));
        }

        /// <summary>
        /// VerInfoHW.Dev_Serial is written from SOLDETIX.ModuleSerial and read by MapVerInfoHwDevSerial,
        /// both as text.
        /// </summary>
        [RegisterMapping("VerInfoHW.Dev_Serial", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public String MapRegisterVerInfoHwDevSerial()
        {
            // The text write path here is the same as in MapRegisterCompInfoSerial, differing only
            // in the parameter key.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }

        /// <summary>
        /// CompStatus.SatTempDis is mapped both ways: written here from SOLDETIX.CondTemp and read back
        /// into _USER.CompStatus.SatTempDis above. Renaming the register on one side only breaks
        /// the round trip.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempDis", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterCompStatusSatTempDis()
        {
            // Numeric writes pass two arguments to MapRegisterValueNumericDirect: the parameter
            // value and that same parameter's DisplayFormat. Both calls must name the same key,
            // because mixing keys would pair one parameter's value with another parameter's
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        /// <summary>
        /// CompStatus.SatTempSuc is only written from SOLDETIX.EvapTemp; no _USER parameter in this
        /// class reads it back.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempSuc", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterCompStatusSatTempSuc()
        {
            // SOLDETIX.EvapTemp supplies both the value and the format argument, in line with the
            // other numeric writes in this class.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        /// <summary>
        /// CompStatus.Tdis is filled from SOLDETIX.OilDiscGasTemp and read back through
        /// MapCompStatusTdis, so both attribute sets must keep the same register name.
        /// </summary>
        [RegisterMapping("CompStatus.Tdis", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterCompStatusTdis()
        {
            // The value and the DisplayFormat both come from SOLDETIX.OilDiscGasTemp, following
            // the same two-argument pattern.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

        /// <summary>
        /// Control.Setpoint is only written from SOLDETIX.CapacitySet; no read mapping for it appears in
        /// this class.
        /// </summary>
        [RegisterMapping("Control.Setpoint", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CapacitySet", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterControlSetpoint()
        {
            // SOLDETIX.CapacitySet supplies both arguments, and the resulting Double is the value
            // mapped to Control.Setpoint.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        }

        /// <summary>
        /// This mapping pairs with MapInputPdis, which reads Input.Pdis back into _USER.Input.Pdis
        /// with the numeric parameter helper.
        /// </summary>
        [RegisterMapping("Input.Pdis", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.DischargePressure", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterInputPdis()
        {
            // The value and the format both come from SOLDETIX.DischargePressure.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }

        /// <summary>
        /// This mapping pairs with MapInputPsuc, which reads Input.Psuc back into _USER.Input.Psuc.
        /// </summary>
        [RegisterMapping("Input.Psuc", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.SuctionPressure", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterInputPsuc()
        {
            // The value and the format both come from SOLDETIX.SuctionPressure.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }

        /// <summary>
        /// The Log.RunTime value written here from SOLDETIX.ComprRunTime is what both MapLogRunTime
        /// and MapLogRunTimeFormatted later read.
        /// </summary>
        [RegisterMapping("Log.RunTime", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterLogRunTime()
        {
            // The same key appears twice, once for the value and once for the DisplayFormat passed
            // to the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        /// <summary>
        /// The Log.OperateTime value written here from SOLDETIX.ModuleOperateTime is what both
        /// MapLogOperateTime and MapLogOperateTimeFormatted read.
        /// </summary>
        [RegisterMapping("Log.OperateTime", Models.MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModuleOperateTime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public Double MapRegisterLogOperateTime()
        {
            // This is the last numeric write, built the same way, with SOLDETIX.ModuleOperateTime
            // supplying both value and format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
        }
    }
}
