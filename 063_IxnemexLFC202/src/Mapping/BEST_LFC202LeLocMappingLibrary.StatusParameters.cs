using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        #region Mapping Methods for Params

        /// <summary>
        /// Mapping for : _USER.AlarmStatus.Alarm6
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm6", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("AlarmStatus.Alarm6", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AlarmStatus6()
        {
            // The key "AlarmStatus.Alarm6" is the _USER path with its "_USER." prefix removed. It
            // must equal the MappingRegisterDependency key above, or the attribute and the value
            // actually read would describe different registers.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm6")));
        }

        /// <summary>
        /// Mapping for : _USER.AlarmStatus.Alarm7
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm7", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("AlarmStatus.Alarm7", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AlarmStatus7()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm7")));
        }

        /// <summary>
        /// Mapping for : _USER.AlarmStatus.Alarm8
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm8", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("AlarmStatus.Alarm8", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AlarmStatus8()
        {
            // The ParameterMapping carries MappingAttrFlags.ReadOnly, and the body matches that:
            // it only reads "AlarmStatus.Alarm8" and writes nothing back to the register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm8")));
        }

        /// <summary>
        /// Mapping for : _USER.AlarmStatus.Alarm9
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm9", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("AlarmStatus.Alarm9", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AlarmStatus9()
        {
            // Only the register key separates this method from the other alarm entries. To copy it
            // for another alarm, change the _USER path, the MappingRegisterDependency key and this
            // string together.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm9")));
        }

        /// <summary>
        /// Mapping for : _USER.AlarmStatus.Alarm10
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm10", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("AlarmStatus.Alarm10", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AlarmStatus10()
        {
            // The method name AlarmStatus10 and the key "AlarmStatus.Alarm10" differ in form. Only
            // the string reaches Register.Get, so renaming the method leaves the register that is
            // read unchanged.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10")));
        }

        /// <summary>
        /// Mapping for : _USER.CompStatus.ShCycRemain
        /// </summary>
        [ParameterMapping("_USER.CompStatus.ShCycRemain", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("CompStatus.ShCycRemain", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ShortCycleRemain()
        {
            // The register key stays in its short form "CompStatus.ShCycRemain", while the method
            // is named ShortCycleRemain. A search by method name will not find the key, and the
            // two must be edited separately.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.ShCycRemain")));
        }

        /// <summary>
        /// Mapping for : _USER.CompStatus.StDlyRemain
        /// </summary>
        [ParameterMapping("_USER.CompStatus.StDlyRemain", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("CompStatus.StDlyRemain", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double StartDelayRemain()
        {
            // MappingHelperMethodDependency names MapParameterValueNumericDirect, the helper this
            // body calls on "CompStatus.StDlyRemain". If the body switches to another helper, that
            // attribute argument has to change with it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.StDlyRemain")));
        }

        /// <summary>
        /// Mapping for : _USER.CompStatus.CapacityLoad
        /// </summary>
        [ParameterMapping("_USER.CompStatus.CapacityLoad", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("CompStatus.CapacityLoad", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityLoad()
        {
            // ParameterMapping lists Value, Min, Max, Default, Unit, Resolution and Description as
            // this parameter's item properties, and the register dependency is tied to RegAddr.
            // The body itself returns only the mapped value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.CapacityLoad")));
        }

        /// <summary>
        /// Mapping for : _USER.FC_Status.UDC
        /// </summary>
        [ParameterMapping("_USER.FC_Status.UDC", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("FC_Status.UDC", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double FuelCellUdc()
        {
            // The key "FC_Status.UDC" keeps its underscore and upper-case letters exactly as in
            // the attribute. The string is passed to Register.Get unchanged, so any difference in
            // spelling or case selects a different key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.UDC")));
        }

        /// <summary>
        /// Mapping for : _USER.FC_Status.OutputPower
        /// </summary>
        [ParameterMapping("_USER.FC_Status.OutputPower", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("FC_Status.OutputPower", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double FuelCellOutputPower()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.OutputPower")));
        }

        /// <summary>
        /// Mapping for : _USER.HW_Status.TempPwrMod
        /// </summary>
        [ParameterMapping("_USER.HW_Status.TempPwrMod", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("HW_Status.TempPwrMod", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double HwTemperaturePowerModule()
        {
            // The key is "HW_Status.TempPwrMod" and the method is HwTemperaturePowerModule. The
            // key string, not the name, decides which register backs this parameter.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempPwrMod")));
        }

        /// <summary>
        /// Mapping for : _USER.HW_Status.TempCB
        /// </summary>
        [ParameterMapping("_USER.HW_Status.TempCB", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("HW_Status.TempCB", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double HwTemperatureCb()
        {
            // The read follows the same three steps as the other HW_Status entries. Only
            // "HW_Status.TempCB" differs, and it must match the register dependency declared
            // above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempCB")));
        }

        /// <summary>
        /// Mapping for : _USER.HW_Status.PuHwStatus1
        /// </summary>
        [ParameterMapping("_USER.HW_Status.PuHwStatus1", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("HW_Status.PuHwStatus1", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double PuHwStatus1()
        {
            // Here the method name and the key suffix coincide, as "PuHwStatus1". Renaming the
            // method still does not touch the key passed to Register.Get.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.PuHwStatus1")));
        }

        /// <summary>
        /// Mapping for : _USER.HW_Status.PuHwStatus2
        /// </summary>
        [ParameterMapping("_USER.HW_Status.PuHwStatus2", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("HW_Status.PuHwStatus2", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double PuHwStatus2()
        {
            // This is the second of the paired status registers, read from "HW_Status.PuHwStatus2"
            // in the same way as PuHwStatus1. The two differ only in their key and _USER path.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.PuHwStatus2")));
        }

        /// <summary>
        /// Mapping for : _USER.HW_Status.HwFaultStat
        /// </summary>
        [ParameterMapping("_USER.HW_Status.HwFaultStat", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("HW_Status.HwFaultStat", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double HwFaultStatus()
        {
            // The key ends in "HwFaultStat", while the method is HwFaultStatus. The value comes
            // back as a double, like every other entry in this file, whatever the register holds.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.HwFaultStat")));
        }

        /// <summary>
        /// Mapping for : _USER.ProtocolStat.WriteResCode
        /// </summary>
        [ParameterMapping("_USER.ProtocolStat.WriteResCode", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("ProtocolStat.WriteResCode", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ProtocolWriteResCode()
        {
            // The key "ProtocolStat.WriteResCode" is read like the other entries, and this is the
            // only ProtocolStat entry in this file. It is mapped read-only even though its name
            // refers to writing.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ProtocolStat.WriteResCode")));
        }

        /// <summary>
        /// Mapping for : _USER.DatalogStat.General
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.General", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("DatalogStat.General", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DatalogGeneral()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogStat.General")));
        }

        /// <summary>
        /// Mapping for : _USER.DatalogStat.SectionA
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.SectionA", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("DatalogStat.SectionA", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DatalogSectionA()
        {
            // The section A entry reads "DatalogStat.SectionA". Its twin, DatalogSectionB, differs
            // only in the final letter of the key and the path.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogStat.SectionA")));
        }

        /// <summary>
        /// Mapping for : _USER.DatalogStat.SectionB
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.SectionB", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("DatalogStat.SectionB", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DatalogSectionB()
        {
            // This reads "DatalogStat.SectionB" and pairs with DatalogSectionA. If you change one
            // section's attributes, check whether the other should change too, because they are
            // declared independently.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogStat.SectionB")));
        }

        /// <summary>
        /// Mapping for : _USER.DatalogStat.PagesFreeA
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.PagesFreeA", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("DatalogStat.PagesFreeA", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DatalogPagesFreeA()
        {
            // The free-pages value for section A comes from "DatalogStat.PagesFreeA". Each call
            // performs its own Register.Get lookup, and no result is cached in this code.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogStat.PagesFreeA")));
        }

        /// <summary>
        /// Mapping for : _USER.DatalogStat.PagesFreeB
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.PagesFreeB", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("DatalogStat.PagesFreeB", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DatalogPagesFreeB()
        {
            // This matches DatalogPagesFreeA but reads "DatalogStat.PagesFreeB". The key, the
            // dependency and the _USER path all end in "B" and must stay aligned.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogStat.PagesFreeB")));
        }

        /// <summary>
        /// Mapping for : _USER.DatalogStat.LoggingEnabl
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.LoggingEnabl", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("DatalogStat.LoggingEnabl", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DatalogLoggingEnabled()
        {
            // The key is spelled "DatalogStat.LoggingEnabl" in the body, the dependency and the
            // _USER path alike. The method is DatalogLoggingEnabled, and the result is returned as
            // a double, not a bool.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogStat.LoggingEnabl")));
        }

        /// <summary>
        /// Mapping for : _USER.ApplConfig.RampTimeUp
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.RampTimeUp", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("ApplConfig.RampTimeUp", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double RampTimeUp()
        {
            // This opens the ApplConfig group. Although these are configuration registers,
            // ParameterMapping flags "ApplConfig.RampTimeUp" as ReadOnly, and this method only
            // reads it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.RampTimeUp")));
        }

        /// <summary>
        /// Mapping for : _USER.ApplConfig.RampTimeDown
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.RampTimeDown", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("ApplConfig.RampTimeDown", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double RampTimeDown()
        {
            // This reads "ApplConfig.RampTimeDown" through the same helper as RampTimeUp. Their
            // keys differ only in the final word.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.RampTimeDown")));
        }

        /// <summary>
        /// Mapping for : _USER.ApplConfig.Ramp2TimeUp
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Ramp2TimeUp", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("ApplConfig.Ramp2TimeUp", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Ramp2TimeUp()
        {
            // The key "ApplConfig.Ramp2TimeUp" carries a digit inside the name. It must be copied
            // exactly into both attributes and this string.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Ramp2TimeUp")));
        }

        /// <summary>
        /// Mapping for : _USER.ApplConfig.Ramp2TimeDwn
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Ramp2TimeDwn", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("ApplConfig.Ramp2TimeDwn", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Ramp2TimeDown()
        {
            // The key is spelled "ApplConfig.Ramp2TimeDwn" and the method is Ramp2TimeDown. The
            // shorter spelling is the one Register.Get receives and the one the attributes
            // declare.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Ramp2TimeDwn")));
        }

        /// <summary>
        /// Mapping for : _USER.ApplConfig.SpeedLimLow
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.SpeedLimLow", MappingAttrFlags.ReadOnly, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description), MappingRegisterDependency("ApplConfig.SpeedLimLow", ItemProperty.RegAddr), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SpeedLimitLow()
        {
            // This is the last ApplConfig entry: "ApplConfig.SpeedLimLow", exposed as
            // SpeedLimitLow. As with the others, only the key string selects the register, and the
            // result is the helper's value converted to double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.SpeedLimLow")));
        }

        #endregion
    }
}
