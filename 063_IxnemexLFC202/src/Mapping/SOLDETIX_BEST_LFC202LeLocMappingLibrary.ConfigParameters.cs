using Ixnemex.Common.Extensions;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Motor;
// using Ixnemex.DataFoundation.EntityModel.Project;
using Ixnemex.Leloc;
using Ixnemex.LFC;
// using Ixnemex.LFC202.Controls;
// using Ixnemex.LFC202.Logic;
using Ixnemex.LFC202.Mapping;
// using Ixnemex.LFC202.Mapping.Controls;
// using Ixnemex.LFC202.MotorProperties;
// using Ixnemex.LFC202.Register;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// Declares the _USER.ApplConfig.SpeedLimHigh parameter as numeric, with null as the third
        /// argument and the item properties Enabled, Visible, MinValue, MaxValue, DefaultValue,
        /// Unit and Description. The register dependency lists only ItemProperty.Value. Every
        /// method below uses this same flag, null argument and property list.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.SpeedLimHigh", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.SpeedLimHigh", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSpeedLimitHigh()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.SpeedLimHigh")));
        }

        /// <summary>
        /// Same pattern for ApplConfig.StartToStart: the path after "_USER." matches the register
        /// name exactly.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.StartToStart", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.StartToStart", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapStartToStart()
        {
            // Reads StartToStart on its own; no other register is consulted in producing the
            // value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.StartToStart")));
        }

        /// <summary>
        /// First of three Low/High pairs under ApplConfig. Each half of a pair is a separate
        /// register with its own method.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Bypass1Low", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.Bypass1Low", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBypass1Low()
        {
            // Only Bypass1Low is read here, so the value does not depend on Bypass1High.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Bypass1Low")));
        }

        /// <summary>
        /// Partner of MapBypass1Low. It is declared and mapped independently, with an identical
        /// attribute set.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Bypass1High", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.Bypass1High", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBypass1High()
        {
            // Reads Bypass1High alone, through the same helper as its Low counterpart.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Bypass1High")));
        }

        /// <summary>
        /// The second Low/High pair repeats the layout of pair 1, differing only in the register
        /// name.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Bypass2Low", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.Bypass2Low", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBypass2Low()
        {
            // Reads Bypass2Low alone; the value is not compared with Bypass2High.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Bypass2Low")));
        }

        /// <summary>
        /// Upper member of pair 2, mapped in the same way as the lower member.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Bypass2High", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.Bypass2High", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBypass2High()
        {
            // Reads Bypass2High on its own.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Bypass2High")));
        }

        /// <summary>
        /// The third pair follows the same layout; a new pair would be added by copying one of
        /// these blocks and changing all three name strings.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Bypass3Low", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.Bypass3Low", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBypass3Low()
        {
            // Reads Bypass3Low alone.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Bypass3Low")));
        }

        /// <summary>
        /// Upper member of pair 3, declared with the same flag and property list.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Bypass3High", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.Bypass3High", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBypass3High()
        {
            // Reads Bypass3High on its own.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.Bypass3High")));
        }

        /// <summary>
        /// The last ApplConfig register here; its path and dependency still share the ApplConfig
        /// prefix.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.ApplLimiter", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("ApplConfig.ApplLimiter", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapApplLimiter()
        {
            // Reads ApplConfig.ApplLimiter through the shared numeric helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.ApplLimiter")));
        }

        /// <summary>
        /// Moves to the DateAndTime group. It is still flagged IsNumeric, so the date reaches
        /// callers as a double like every other parameter here.
        /// </summary>
        [ParameterMapping("_USER.DateAndTime.Date", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("DateAndTime.Date", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDate()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Date")));
        }

        /// <summary>
        /// The time half of the DateAndTime group, mapped separately from the date.
        /// </summary>
        [ParameterMapping("_USER.DateAndTime.Time", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("DateAndTime.Time", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTime()
        {
            // Reads DateAndTime.Time alone; combining it with the date is not done in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Time")));
        }

        /// <summary>
        /// The SetpointCfg group maps a minimum and a maximum as two independent parameters.
        /// </summary>
        [ParameterMapping("_USER.SetpointCfg.SetpointMin", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("SetpointCfg.SetpointMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSetpointMin()
        {
            // Reads SetpointMin only; SetpointMax is not consulted.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SetpointCfg.SetpointMin")));
        }

        /// <summary>
        /// Counterpart of MapSetpointMin with the same attributes.
        /// </summary>
        [ParameterMapping("_USER.SetpointCfg.SetpointMax", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("SetpointCfg.SetpointMax", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSetpointMax()
        {
            // Reads SetpointCfg.SetpointMax through the shared helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SetpointCfg.SetpointMax")));
        }

        /// <summary>
        /// The SerialCtlCfg group begins here. The method name spells the register abbreviation
        /// out, but the strings keep the register's own spelling, "SerCtrlSrc".
        /// </summary>
        [ParameterMapping("_USER.SerialCtlCfg.SerCtrlSrc", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("SerialCtlCfg.SerCtrlSrc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSerialControlSource()
        {
            // The register name in Get must be "SerCtrlSrc" as written, not the longer form used
            // in the method name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SerialCtlCfg.SerCtrlSrc")));
        }

        /// <summary>
        /// Register TimeoutFnct, mapped as a numeric value like the rest.
        /// </summary>
        [ParameterMapping("_USER.SerialCtlCfg.TimeoutFnct", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("SerialCtlCfg.TimeoutFnct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSerialTimeoutFunction()
        {
            // Reads SerialCtlCfg.TimeoutFnct alone.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SerialCtlCfg.TimeoutFnct")));
        }

        /// <summary>
        /// Register TimeoutTm, a separate register from TimeoutFnct with its own parameter path.
        /// </summary>
        [ParameterMapping("_USER.SerialCtlCfg.TimeoutTm", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("SerialCtlCfg.TimeoutTm", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSerialTimeout()
        {
            // Reads SerialCtlCfg.TimeoutTm through the shared helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SerialCtlCfg.TimeoutTm")));
        }

        /// <summary>
        /// The Service group is exposed through the same read path as the configuration registers.
        /// </summary>
        [ParameterMapping("_USER.Service.ResetParams", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("Service.ResetParams", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapServiceResetParams()
        {
            // This method only reads Service.ResetParams and returns it as a double; it writes
            // nothing.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Service.ResetParams")));
        }

        /// <summary>
        /// Service.ServiceData, numeric like the other Service registers.
        /// </summary>
        [ParameterMapping("_USER.Service.ServiceData", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("Service.ServiceData", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapServiceData()
        {
            // Reads Service.ServiceData alone.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Service.ServiceData")));
        }

        /// <summary>
        /// Service.ServiceCmd is mapped the same way; the method name expands the abbreviation, but
        /// the strings keep "ServiceCmd".
        /// </summary>
        [ParameterMapping("_USER.Service.ServiceCmd", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("Service.ServiceCmd", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapServiceCommand()
        {
            // Only reads the register's current value through the helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Service.ServiceCmd")));
        }

        /// <summary>
        /// The register string is "OperatMode", as spelled in all three places.
        /// </summary>
        [ParameterMapping("_USER.Service.OperatMode", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("Service.OperatMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapServiceOperatingMode()
        {
            // Reads Service.OperatMode through the shared helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Service.OperatMode")));
        }

        /// <summary>
        /// Service.ProtectMode, the last Service register mapped here.
        /// </summary>
        [ParameterMapping("_USER.Service.ProtectMode", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("Service.ProtectMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapServiceProtectMode()
        {
            // Reads Service.ProtectMode alone.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Service.ProtectMode")));
        }

        /// <summary>
        /// The TimedRsetCfg group. Its Enabled register is still mapped as IsNumeric and returned
        /// as a double, not a bool.
        /// </summary>
        [ParameterMapping("_USER.TimedRsetCfg.Enabled", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("TimedRsetCfg.Enabled", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimedResetEnabled()
        {
            // Reads TimedRsetCfg.Enabled; the interval register below is not consulted here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Enabled")));
        }

        /// <summary>
        /// Interval register of the same group, mapped independently of Enabled.
        /// </summary>
        [ParameterMapping("_USER.TimedRsetCfg.Interval", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("TimedRsetCfg.Interval", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimedResetInterval()
        {
            // Reads TimedRsetCfg.Interval through the shared helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Interval")));
        }

        /// <summary>
        /// The CompConfig group starts here. The register string keeps its short form,
        /// "RampTmLowSpd".
        /// </summary>
        [ParameterMapping("_USER.CompConfig.RampTmLowSpd", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("CompConfig.RampTmLowSpd", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRampTimeLowSpeed()
        {
            // Reads CompConfig.RampTmLowSpd alone.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.RampTmLowSpd")));
        }

        /// <summary>
        /// CompConfig has its own SpeedMin register, distinct from the SetpointCfg minimum above.
        /// </summary>
        [ParameterMapping("_USER.CompConfig.SpeedMin", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("CompConfig.SpeedMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompSpeedMin()
        {
            // Reads CompConfig.SpeedMin only; the method is named MapCompSpeedMin to set it apart
            // from the setpoint mappers.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.SpeedMin")));
        }

        /// <summary>
        /// Upper speed register of CompConfig, mapped independently of SpeedMin.
        /// </summary>
        [ParameterMapping("_USER.CompConfig.SpeedMax", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("CompConfig.SpeedMax", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompSpeedMax()
        {
            // Reads CompConfig.SpeedMax; no ordering with SpeedMin is applied in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.SpeedMax")));
        }

        /// <summary>
        /// The last mapping in this part of the class, using the same attribute set.
        /// </summary>
        [ParameterMapping("_USER.CompConfig.StartDelay", MappingAttrFlags.IsNumeric, null, ItemProperty.Enabled, ItemProperty.Visible, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Description)]
        [MappingRegisterDependency("CompConfig.StartDelay", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompStartDelay()
        {
            // Reads CompConfig.StartDelay through the shared helper and returns it as a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.StartDelay")));
        }

    }
}
