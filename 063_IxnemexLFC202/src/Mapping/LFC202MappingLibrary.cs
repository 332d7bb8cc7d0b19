/*
 * Maps LFC202 register and parameter values to derived parameters: a compressor status text, a run
 * flag, counts of active warnings and criticals, and a firmware version string, each with a
 * read-only companion that returns a constant. Each mapping method carries attributes naming the
 * parameter property it produces and the register or parameter items it reads, and it reads those
 * items through the base class's Register and Parameter members. A missing numeric input arrives
 * as NaN and is passed on as NaN or null. Helper methods convert between rpm and percent against a
 * fixed 2600 rpm maximum.
 */
using System;

using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC202.DeviceUpdate;

namespace Ixnemex.LFC202.Mapping
{
    public class LFC202MappingLibrary : MappingLibrary
    {
        public LFC202MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }
        /// <summary>
        /// Static, so one lazily created firmware-data value is shared by every instance of this
        /// library and its subclasses.
        /// </summary>
        public static Lazy<LFCFirmwareData> LFCFirmwareData { get; set; }

        private LFC202SystemInfo _lfcSystemInfo = new LFC202SystemInfo();

        /// <summary>
        /// Scales against the 2600 rpm maximum, so 1300 rpm gives 1300 / 2600 * 100 = 50. The
        /// dependency attribute records that the method calls GetDefaultRmpMax.
        /// </summary>
        [MappingHelperMethodDependency(nameof(GetDefaultRmpMax))]
        [MappingHelperMethodAttribute]
        private double RpmToPercent(double rpmValue)
        {
            return (rpmValue / GetDefaultRmpMax()) * 100;
        }
        /// <summary>
        /// Inverse of RpmToPercent: 50 percent gives 50 * 2600 / 100 = 1300 rpm.
        /// </summary>
        [MappingHelperMethodAttribute]
        [MappingHelperMethodDependency(nameof(GetDefaultRmpMax))]
        private double PercentToRpm(double percentValue)
        {
            return percentValue * GetDefaultRmpMax() / 100;
        }
        [MappingHelperMethodAttribute]
        private double GetDefaultRmpMax()
        {
            return 2600;

        }

        /// <summary>
        /// Builds the status text only while both status registers are active, and otherwise
        /// returns the register's own StatusString text. State 3 appends the remaining ShCycRemain
        /// time and state 4 the StDlyRemain time, both as minutes:seconds. State 10 shows the state
        /// text alone, and any other state shows "command: state", or null when both texts are
        /// empty.
        /// </summary>
        [MappingParameterDependency("FC_Status.StatusState", ItemProperty.ExtValue)]
        [MappingRegisterDependency("FC_Status.StatusCmd", ItemProperty.LeLocPublish)]
        [MappingRegisterDependency("FC_Status.StatusString", ItemProperty.ExtValue)]
        [MappingParameterDependency("FC_Status.StatusCmd", ItemProperty.ExtValue)]
        [ParameterMapping("ComprStatusStr", ItemProperty.Value)]
        [MappingRegisterDependency("FC_Status.StatusState", ItemProperty.LeLocPublish)]
        [MappingParameterDependency("CompStatus.StDlyRemain", ItemProperty.ExtValue)]
        [MappingParameterDependency("CompStatus.ShCycRemain", ItemProperty.ExtValue)]
        public string MapParameter_ComprStatusStr_Value()
        {
            if (Register.Active("FC_Status.StatusCmd") && Register.Active("FC_Status.StatusState"))
            {
                var StatusState = Parameter.Get("FC_Status.StatusState");
                TimeSpan timeSpan;

                // Only the Minutes and Seconds components are shown. 125 s gives "(2:05)", and
                // 3725 s (1 h 2 min 5 s) also gives "(2:05)".
                if (StatusState == 3)
                {
                    // TimeSpan.FromSeconds throws on NaN, so an unknown remaining time shows only
                    // the state text.
                    var remain = Parameter.Get("CompStatus.ShCycRemain");
                    if (double.IsNaN(remain))
                        return Parameter.GetAsString("FC_Status.StatusState") ?? string.Empty;
                    timeSpan = TimeSpan.FromSeconds(remain);
                    return string.Format("{0} ({1:D1}:{2:D2})", Parameter.GetAsString("FC_Status.StatusState") ?? string.Empty, timeSpan.Minutes, timeSpan.Seconds);
                }
                if (StatusState == 4)
                {
                    timeSpan = TimeSpan.FromSeconds(Parameter.Get("CompStatus.StDlyRemain"));
                    return string.Format("{0} ({1:D1}:{2:D2})", Parameter.GetAsString("FC_Status.StatusState") ?? string.Empty, timeSpan.Minutes, timeSpan.Seconds);
                }
                else if (StatusState == 10)
                {
                    return Parameter.GetAsString("FC_Status.StatusState") ?? string.Empty;
                }
                else
                {
                    string statusCmd = Parameter.GetAsString("FC_Status.StatusCmd") ?? string.Empty;
                    string statusState = Parameter.GetAsString("FC_Status.StatusState") ?? string.Empty;

                    // Returns null instead of a bare ": " when neither text is available.
                    if (statusCmd == string.Empty && statusState == string.Empty)
                    {
                        return null;
                    }
                    else
                    {
                        return string.Format("{0}: {1}", statusCmd, statusState);
                    }
                }
            }

            return Register.GetAsString("FC_Status.StatusString");
        }

        [MappingRegisterDependency("1", ItemProperty.ExtValue)]
        [ParameterMapping("ComprStatusStr", ItemProperty.ReadOnly)]
        public string MapParameter_ComprStatusStr_ReadOnly()
        {
            return Register.GetAsString("1");
        }

        /// <summary>
        /// The run flag is bit 11 (mask 0x800) of the status word, so 2048 gives 1 and 2047 gives
        /// 0. Convert.ToUInt32 first rounds the double to the nearest integer.
        /// </summary>
        [MappingRegisterDependency("Control.FC_StatusWrd", ItemProperty.ExtValue)]
        [ParameterMapping("DeviceRun", ItemProperty.Value)]
        public double MapParameter_DeviceRun_Value()
        {
            var registerValue = Register.Get("Control.FC_StatusWrd");
            if (double.IsNaN(registerValue)) return double.NaN;
            return ((Convert.ToUInt32(registerValue) & (1 << 11)) == (1 << 11)) ? 1 : 0;
        }

        /// <summary>
        /// Constant 1 with no declared dependencies, so the run flag's read-only property never
        /// changes.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly)]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Counts the set bits in the warning word by testing the lowest bit and shifting it out
        /// until no bits remain. For example, 11 (binary 1011) gives 3, and 0 gives 0.
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.WarningWord", ItemProperty.ExtValue)]
        [ParameterMapping("ActiveWarnings", ItemProperty.Value)]
        public double MapParameter_ActiveWarnings_ActualValue()
        {
            var registerValue = Register.Get("AlarmStatus.WarningWord");
            if (double.IsNaN(registerValue)) return double.NaN;
            var targetValue = Convert.ToUInt32(registerValue);
            var bitCount = 0;
            while (targetValue != 0)
            {
                if ((targetValue & 1) == 1) bitCount += 1;
                targetValue >>= 1;
            }

            return bitCount;
        }

        [ParameterMapping("ActiveWarnings", ItemProperty.ReadOnly)]
        public double MapParameter_ActiveWarnings_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Same bit count as ActiveWarnings, applied to the critical-alarm word.
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.CriticalWord", ItemProperty.ExtValue)]
        [ParameterMapping("ActiveCriticals", ItemProperty.Value)]
        public double MapParameter_ActiveCriticals_ActualValues()
        {
            var registerValue = Register.Get("AlarmStatus.CriticalWord");
            if (double.IsNaN(registerValue)) return double.NaN;
            var targetValue = Convert.ToUInt32(registerValue);
            var bitCount = 0;
            while (targetValue != 0)
            {
                if ((targetValue & 1) == 1) bitCount += 1;
                targetValue >>= 1;
            }

            return bitCount;
        }

        [ParameterMapping("ActiveCriticals", ItemProperty.ReadOnly)]
        public double MapParameter_ActiveCriticals_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// NaN maps to null, and any other raw version number is turned into text by
        /// LFCDeviceUpdateInfo.
        /// </summary>
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.ExtValue)]
        [ParameterMapping("DeviceAppSWVer", ItemProperty.Value)]
        public string MapParameter_DeviceAppSWVer_ActualValue()
        {
            var registerValue = Register.Get("VerInfoSW.SW_Version");
            if (double.IsNaN(registerValue)) return null;

            return LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(registerValue, null);
        }

        /// <summary>
        /// Returns the string "1", unlike the numeric read-only mappings above.
        /// </summary>
        [ParameterMapping("DeviceAppSWVer", ItemProperty.ReadOnly)]
        public string MapParameter_DeviceAppSWVer_ReadOnly()
        {
            return "1";
        }
    }
}
