using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.CM_RC_02.Mapping
{
    /// <summary>
    /// Library with LeLoc mappings for CM-RC-02 (BEST)
    /// </summary>
    public partial class BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        /// <summary>
        /// Reads the TimedRsetCfg.Interval register from the parameter of the same dotted path
        /// under _USER. The key string appears three times: in the dependency attribute and in both
        /// Parameter calls. A renamed parameter must be changed in all three places, or the
        /// declared dependency no longer names the parameter the body actually reads.
        /// </summary>
        [RegisterMapping("TimedRsetCfg.Interval", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.TimedRsetCfg.Interval", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadTimedResetInterval()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.TimedRsetCfg.Interval"),
                Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
        }
        /// <summary>
        /// Uses the same numeric pattern as the interval read, keyed on
        /// _USER.ResetTypeCfg.PressLimits. The register name is the key with its _USER prefix
        /// dropped, a convention that nearly every mapping in this file follows.
        /// </summary>
        [RegisterMapping("ResetTypeCfg.PressLimits", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.ResetTypeCfg.PressLimits", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadResetPressLimits()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.ResetTypeCfg.PressLimits"),
                Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits")));
        }
        /// <summary>
        /// Actual and average capacity are separate registers backed by separate parameters.
        /// Neither method derives its value from the other; each makes its own Parameter lookups.
        /// </summary>
        [RegisterMapping("Status.CapacityAct", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Status.CapacityAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCapacityActual()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Status.CapacityAct"),
                Parameter.DisplayFormat("_USER.Status.CapacityAct")));
        }
        [RegisterMapping("Status.CapacityAvg", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Status.CapacityAvg", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCapacityAverage()
        {
            // The average is read through the same two-call numeric path as the actual value, so
            // both registers come back as doubles under whatever display format each parameter
            // carries.
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Status.CapacityAvg"),
                Parameter.DisplayFormat("_USER.Status.CapacityAvg")));
        }
        /// <summary>
        /// The enable state is mapped through the numeric helper rather than as text. Callers
        /// therefore see CapacityReg.Enable as a double, taken from whatever the helper returns for
        /// this parameter.
        /// </summary>
        [RegisterMapping("CapacityReg.Enable", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCapacityRegEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.CapacityReg.Enable"),
                Parameter.DisplayFormat("_USER.CapacityReg.Enable")));
        }
        /// <summary>
        /// Reads CapacityReg.Valves as a number with its own display format. It shares no lookup
        /// with the capacity enable register above.
        /// </summary>
        [RegisterMapping("CapacityReg.Valves", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CapacityReg.Valves", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCapacityRegValves()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.CapacityReg.Valves"),
                Parameter.DisplayFormat("_USER.CapacityReg.Valves")));
        }
        /// <summary>
        /// This is the first text mapping. The parameter is fetched with GetAsString and handed to
        /// MapRegisterValueTextDirect without a display format, and ToStr turns the helper's result
        /// into the string the register reports.
        /// </summary>
        [RegisterMapping("CompInfo.CustomerId", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompInfo.CustomerId", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadCustomerId()
        {
            // Only the value is fetched here. Unlike the numeric reads, there is no second
            // Parameter call for a format, so the key appears just twice: once in the attribute
            // and once in the body.
            return ToStr(MapRegisterValueTextDirect(
                Parameter.GetAsString("_USER.CompInfo.CustomerId")));
        }
        /// <summary>
        /// Location follows the same text path as CustomerId, keyed on _USER.CompInfo.Location.
        /// </summary>
        [RegisterMapping("CompInfo.Location", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompInfo.Location", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadLocation()
        {
            return ToStr(MapRegisterValueTextDirect(
                Parameter.GetAsString("_USER.CompInfo.Location")));
        }
        /// <summary>
        /// Serial and UserSerial are two distinct registers, each backed by its own parameter.
        /// Changing one key leaves the other mapping untouched.
        /// </summary>
        [RegisterMapping("CompInfo.Serial", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompInfo.Serial", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadSerial()
        {
            return ToStr(MapRegisterValueTextDirect(
                Parameter.GetAsString("_USER.CompInfo.Serial")));
        }
        /// <summary>
        /// Reads the UserSerial text parameter through the text helper, independently of the Serial
        /// register above.
        /// </summary>
        [RegisterMapping("CompInfo.UserSerial", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadUserSerial()
        {
            return ToStr(MapRegisterValueTextDirect(
                Parameter.GetAsString("_USER.CompInfo.UserSerial")));
        }
        /// <summary>
        /// The type registers that follow return the stored number itself. No lookup from number to
        /// name happens in these methods.
        /// </summary>
        [RegisterMapping("Config.CprType", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCprType()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.CprType"),
                Parameter.DisplayFormat("_USER.Config.CprType")));
        }
        /// <summary>
        /// Reads the refrigerant-type register through the numeric helper under the parameter's own
        /// display format, the same way as CprType.
        /// </summary>
        [RegisterMapping("Config.RfgType", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.RfgType", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRfgType()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.RfgType"),
                Parameter.DisplayFormat("_USER.Config.RfgType")));
        }
        /// <summary>
        /// OilType is mapped exactly like the other Config type registers, from
        /// _USER.Config.OilType.
        /// </summary>
        [RegisterMapping("Config.OilType", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.OilType", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadOilType()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.OilType"),
                Parameter.DisplayFormat("_USER.Config.OilType")));
        }
        /// <summary>
        /// CapMin and CapMax are read by separate methods from separate parameters. Neither method
        /// compares the two bounds, so their ordering is whatever the parameters hold.
        /// </summary>
        [RegisterMapping("Config.CapMin", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.CapMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCapMin()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.CapMin"),
                Parameter.DisplayFormat("_USER.Config.CapMin")));
        }
        [RegisterMapping("Config.CapMax", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.CapMax", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCapMax()
        {
            // The upper capacity bound goes through the same numeric path as the lower one, with
            // its own display format.
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.CapMax"),
                Parameter.DisplayFormat("_USER.Config.CapMax")));
        }
        /// <summary>
        /// Reads SetpointCtrl as a numeric register from _USER.Config.SetpointCtrl.
        /// </summary>
        [RegisterMapping("Config.SetpointCtrl", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.SetpointCtrl", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadSetpointCtrl()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.SetpointCtrl"),
                Parameter.DisplayFormat("_USER.Config.SetpointCtrl")));
        }
        /// <summary>
        /// Date and time are two registers, and each is returned as a double through the numeric
        /// helper. Callers receive plain numbers rather than a DateTime value and must combine the
        /// two themselves if they need one moment.
        /// </summary>
        [RegisterMapping("DateAndTime.Date", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.DateAndTime.Date", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDate()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.DateAndTime.Date"),
                Parameter.DisplayFormat("_USER.DateAndTime.Date")));
        }
        [RegisterMapping("DateAndTime.Time", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.DateAndTime.Time", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadTime()
        {
            // The time register uses its own display format, looked up with the DateAndTime.Time
            // key, separately from the date.
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.DateAndTime.Time"),
                Parameter.DisplayFormat("_USER.DateAndTime.Time")));
        }
        /// <summary>
        /// The enable registers in this file, for Envelope, HeadFan, LiquidInject, OilInject and
        /// OilFault, are all mapped as doubles through the numeric helper rather than as booleans.
        /// </summary>
        [RegisterMapping("Envelope.Enable", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Envelope.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEnvelopeEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Envelope.Enable"),
                Parameter.DisplayFormat("_USER.Envelope.Enable")));
        }
        [RegisterMapping("HeadFan.Enable", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.HeadFan.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadHeadFanEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.HeadFan.Enable"),
                Parameter.DisplayFormat("_USER.HeadFan.Enable")));
        }
        /// <summary>
        /// Reads the head fan's remaining run time as a number. Its unit and precision come from
        /// the parameter's display format as the helper applies it, not from code here.
        /// </summary>
        [RegisterMapping("HeadFan.RunTimeLeft", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.HeadFan.RunTimeLeft", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadHeadFanRunTimeLeft()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.HeadFan.RunTimeLeft"),
                Parameter.DisplayFormat("_USER.HeadFan.RunTimeLeft")));
        }
        /// <summary>
        /// Version registers are text mappings. The value goes through GetAsString and the text
        /// helper unchanged in form, and ToStr gives the reported string.
        /// </summary>
        [RegisterMapping("Info.AppVersion", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Info.AppVersion", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadAppVersion()
        {
            return ToStr(MapRegisterValueTextDirect(
                Parameter.GetAsString("_USER.Info.AppVersion")));
        }
        /// <summary>
        /// Reads CMIO.AppVersion from its own parameter, separate from Info.AppVersion, so the two
        /// version strings can differ.
        /// </summary>
        [RegisterMapping("CMIO.AppVersion", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CMIO.AppVersion", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadCmioAppVersion()
        {
            return ToStr(MapRegisterValueTextDirect(
                Parameter.GetAsString("_USER.CMIO.AppVersion")));
        }
        /// <summary>
        /// Unlike the other mappings, this one is backed by _CO2.Input.Psuc rather than a _USER
        /// key. The register name still drops the prefix, so the register name alone does not show
        /// which prefix backs it.
        /// </summary>
        [RegisterMapping("Input.Psuc", MappingAttrFlags.Report)]
        [MappingParameterDependency("_CO2.Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadInputPsuc()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_CO2.Input.Psuc"),
                Parameter.DisplayFormat("_CO2.Input.Psuc")));
        }
        /// <summary>
        /// Pdis also reads from the _CO2 prefix. The key appears in the attribute and in both
        /// Parameter calls, so all three must stay equal.
        /// </summary>
        [RegisterMapping("Input.Pdis", MappingAttrFlags.Report)]
        [MappingParameterDependency("_CO2.Input.Pdis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadInputPdis()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_CO2.Input.Pdis"),
                Parameter.DisplayFormat("_CO2.Input.Pdis")));
        }
        /// <summary>
        /// The pressure limits are _USER.Config parameters, while the live pressures above come
        /// from _CO2.Input. None of these methods compares a reading against its limits; each
        /// returns its own value.
        /// </summary>
        [RegisterMapping("Config.PdisMin", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.PdisMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadPdisMin()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.PdisMin"),
                Parameter.DisplayFormat("_USER.Config.PdisMin")));
        }
        [RegisterMapping("Config.PdisMax", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.PdisMax", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadPdisMax()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.PdisMax"),
                Parameter.DisplayFormat("_USER.Config.PdisMax")));
        }
        /// <summary>
        /// The suction limits follow the same pattern as the discharge limits. Min and max are read
        /// independently, with no ordering check between them.
        /// </summary>
        [RegisterMapping("Config.PsucMin", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.PsucMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadPsucMin()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.PsucMin"),
                Parameter.DisplayFormat("_USER.Config.PsucMin")));
        }
        [RegisterMapping("Config.PsucMax", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Config.PsucMax", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadPsucMax()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Config.PsucMax"),
                Parameter.DisplayFormat("_USER.Config.PsucMax")));
        }
        /// <summary>
        /// Reads saturated suction and discharge temperatures as separate numeric registers.
        /// Neither is computed from the pressures mapped above; each comes straight from its own
        /// CompStatus parameter.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompStatus.SatTempSuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadSatTempSuc()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.CompStatus.SatTempSuc"),
                Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc")));
        }
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompStatus.SatTempDis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadSatTempDis()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.CompStatus.SatTempDis"),
                Parameter.DisplayFormat("_USER.CompStatus.SatTempDis")));
        }
        /// <summary>
        /// Reads Taux and Tdis as separate numeric registers from their own CompStatus parameters.
        /// </summary>
        [RegisterMapping("CompStatus.Taux", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompStatus.Taux", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadTaux()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.CompStatus.Taux"),
                Parameter.DisplayFormat("_USER.CompStatus.Taux")));
        }
        [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.CompStatus.Tdis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadTdis()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.CompStatus.Tdis"),
                Parameter.DisplayFormat("_USER.CompStatus.Tdis")));
        }
        [RegisterMapping("LiquidInject.Enable", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.LiquidInject.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadLiquidInjectEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.LiquidInject.Enable"),
                Parameter.DisplayFormat("_USER.LiquidInject.Enable")));
        }
        /// <summary>
        /// Reads the open degree as a number under its own display format. It is read independently
        /// of the LiquidInject.Enable value, so it is returned whether or not the enable register
        /// is set.
        /// </summary>
        [RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.LiquidInject.OpenDegree", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadLiquidInjectOpenDegree()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.LiquidInject.OpenDegree"),
                Parameter.DisplayFormat("_USER.LiquidInject.OpenDegree")));
        }
        [RegisterMapping("OilInject.Enable", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.OilInject.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadOilInjectEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.OilInject.Enable"),
                Parameter.DisplayFormat("_USER.OilInject.Enable")));
        }
        /// <summary>
        /// Reads the OilFault enable register from its own _USER parameter, mapped the same way as
        /// the other enable registers.
        /// </summary>
        [RegisterMapping("OilFault.Enable", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.OilFault.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadOilFaultEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.OilFault.Enable"),
                Parameter.DisplayFormat("_USER.OilFault.Enable")));
        }
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Log.OperateTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadLogOperateTime()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Log.OperateTime"),
                Parameter.DisplayFormat("_USER.Log.OperateTime")));
        }
        [RegisterMapping("Log.RunTime", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Log.RunTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadLogRunTime()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Log.RunTime"),
                Parameter.DisplayFormat("_USER.Log.RunTime")));
        }
        /// <summary>
        /// Reads StartCount with the same two-lookup numeric path as the time counters, from
        /// _USER.Log.StartCount.
        /// </summary>
        [RegisterMapping("Log.StartCount", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.Log.StartCount", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadLogStartCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.Log.StartCount"),
                Parameter.DisplayFormat("_USER.Log.StartCount")));
        }
        /// <summary>
        /// Reads the motor start type and pole count as numeric registers from the MotorStart
        /// parameters, each with its own display format.
        /// </summary>
        [RegisterMapping("MotorStart.Type", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.MotorStart.Type", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadMotorStartType()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.MotorStart.Type"),
                Parameter.DisplayFormat("_USER.MotorStart.Type")));
        }
        [RegisterMapping("MotorStart.Poles", MappingAttrFlags.Report)]
        [MappingParameterDependency("_USER.MotorStart.Poles", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadMotorStartPoles()
        {
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.MotorStart.Poles"),
                Parameter.DisplayFormat("_USER.MotorStart.Poles")));
        }
    }
}
