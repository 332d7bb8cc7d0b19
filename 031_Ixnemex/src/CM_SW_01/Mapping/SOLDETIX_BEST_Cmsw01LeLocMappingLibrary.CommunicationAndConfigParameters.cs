using Ixnemex.CM_SW_01;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// Every parameter path in this class is the "_USER." prefix plus the exact register key
        /// the body reads, so "_USER.AlarmStatus.Alarm2" pairs with register "AlarmStatus.Alarm2".
        /// The flag value, the null argument and the trailing ItemProperty list are identical on
        /// every method here. Change them for one method only if that parameter really has to
        /// differ from the rest.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm2", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm2", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm2Status()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2")));
        }

        /// <summary>
        /// Alarm3 through Alarm9 repeat the Alarm2 pattern with only the index changed. When adding
        /// or renaming one, edit all three strings together: the parameter path, the register
        /// dependency and the key in the body.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm3", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm3", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm3Status()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm3")));
        }

        [ParameterMapping("_USER.AlarmStatus.Alarm4", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm4", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm4Status()
        {
            // Alarm4 differs from its neighbours only in the digit. A copy-paste slip that leaves
            // "Alarm3" in any one of the three strings would still compile and would read the
            // wrong register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm4")));
        }

        [ParameterMapping("_USER.AlarmStatus.Alarm5", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm5", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm5Status()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm5")));
        }

        [ParameterMapping("_USER.AlarmStatus.Alarm6", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm6", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm6Status()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm6")));
        }

        [ParameterMapping("_USER.AlarmStatus.Alarm7", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm7", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm7Status()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm7")));
        }

        [ParameterMapping("_USER.AlarmStatus.Alarm8", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm8", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm8Status()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm8")));
        }

        [ParameterMapping("_USER.AlarmStatus.Alarm9", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("AlarmStatus.Alarm9", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadAlarm9Status()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm9")));
        }

        /// <summary>
        /// The five COM1 methods read registers under the "COM1." prefix and take the same numeric
        /// path as the alarm entries, so each setting comes back as a double.
        /// </summary>
        [ParameterMapping("_USER.COM1.Address", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("COM1.Address", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCom1Address()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Address")));
        }

        [ParameterMapping("_USER.COM1.Baudrate", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("COM1.Baudrate", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCom1Baudrate()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Baudrate")));
        }

        /// <summary>
        /// The method name spells out PacketCount, while the parameter path and register key keep
        /// "PacketCnt". The body looks the register up by its string, so renaming the method does
        /// not change which register is read.
        /// </summary>
        [ParameterMapping("_USER.COM1.PacketCnt", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("COM1.PacketCnt", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCom1PacketCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.PacketCnt")));
        }

        /// <summary>
        /// Parity comes back through the same numeric helper as the other COM1 settings. Callers
        /// get the mapped number, not a text label.
        /// </summary>
        [ParameterMapping("_USER.COM1.Parity", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("COM1.Parity", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCom1Parity()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Parity")));
        }

        [ParameterMapping("_USER.COM1.StopBits", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("COM1.StopBits", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCom1StopBits()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.StopBits")));
        }

        /// <summary>
        /// The register prefix is spelled "SerCtlCfg", but the field is "SerCtrlSrc", and the
        /// method uses "Source". Copy these keys exactly, since a one-letter difference names a
        /// different register.
        /// </summary>
        [ParameterMapping("_USER.SerCtlCfg.SerCtrlSrc", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadSerCtrlSource()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.SerCtrlSrc")));
        }

        /// <summary>
        /// TimeoutFnct and TimeoutTm, below, share the "SerCtlCfg." prefix with SerCtrlSrc. They
        /// are still separate registers, each read by its own call.
        /// </summary>
        [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("SerCtlCfg.TimeoutFnct", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadTimeoutFunction()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.TimeoutFnct")));
        }

        [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("SerCtlCfg.TimeoutTm", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadTimeoutTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.TimeoutTm")));
        }

        /// <summary>
        /// The "TimedRsetCfg" prefix is abbreviated differently from the "ResetTypeCfg" group
        /// below. Both spellings must be kept as they are in the parameter path, the dependency and
        /// the body.
        /// </summary>
        [ParameterMapping("_USER.TimedRsetCfg.Enabled", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("TimedRsetCfg.Enabled", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadTimedResetEnabled()
        {
            // Enabled is read as a double through the numeric helper, like the other settings.
            // This class does not turn it into a bool.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Enabled")));
        }

        [ParameterMapping("_USER.TimedRsetCfg.Interval", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("TimedRsetCfg.Interval", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadTimedResetInterval()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Interval")));
        }

        /// <summary>
        /// This is the only entry under "ResetTypeCfg.", and it follows the same three-attribute
        /// shape as the rest.
        /// </summary>
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("ResetTypeCfg.PressLimits", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadResetPressLimits()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ResetTypeCfg.PressLimits")));
        }

        /// <summary>
        /// The Status pair below reads two separate registers, CapacityAct and CapacityAvg. Each
        /// method reads only its own key, and neither value is derived from the other here.
        /// </summary>
        [ParameterMapping("_USER.Status.CapacityAct", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("Status.CapacityAct", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCapacityActual()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAct")));
        }

        /// <summary>
        /// This value is read from its own register like every other entry. Nothing in this body
        /// averages anything.
        /// </summary>
        [ParameterMapping("_USER.Status.CapacityAvg", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("Status.CapacityAvg", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCapacityAverage()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAvg")));
        }

        /// <summary>
        /// The CompInfo entries switch to the text path. The register dependency keeps its form,
        /// but the helper dependency now names MapParameterValueTextDirect to match the call below,
        /// and the method returns string.
        /// </summary>
        [ParameterMapping("_USER.CompInfo.CustomerId", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("CompInfo.CustomerId", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string ReadCustomerId()
        {
            // GetAsString replaces Get, so the text helper receives a string, and ToStr produces
            // the returned string. Keep the getter, helper and converter of one path together, and
            // keep the helper dependency attribute naming whichever helper the body calls.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.CustomerId")));
        }

        [ParameterMapping("_USER.CompInfo.Location", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("CompInfo.Location", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string ReadLocation()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Location")));
        }

        /// <summary>
        /// Serial and UserSerial are two distinct registers and parameters. Each is read
        /// independently by its own method.
        /// </summary>
        [ParameterMapping("_USER.CompInfo.Serial", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("CompInfo.Serial", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string ReadSerial()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial")));
        }

        [ParameterMapping("_USER.CompInfo.UserSerial", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("CompInfo.UserSerial", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        public string ReadUserSerial()
        {
            // This is the last of the four text methods. Only these CompInfo reads use GetAsString
            // and ToStr.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.UserSerial")));
        }

        /// <summary>
        /// The Config pair returns to the numeric path. These two type settings are read with
        /// Register.Get and come back as doubles.
        /// </summary>
        [ParameterMapping("_USER.Config.CprType", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("Config.CprType", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadCprType()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CprType")));
        }

        [ParameterMapping("_USER.Config.RfgType", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, ItemProperty.Direction, ItemProperty.Format, ItemProperty.FieldLength, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MappedValueInfo, ItemProperty.ProcessImage)]
        [MappingRegisterDependency("Config.RfgType", ItemProperty.SelectValue)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double ReadRfgType()
        {
            // A new parameter added to this partial class should follow the same shape: three
            // attributes whose strings agree with each other, and a single-expression body on
            // either the numeric or the text path.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.RfgType")));
        }
    }
}
