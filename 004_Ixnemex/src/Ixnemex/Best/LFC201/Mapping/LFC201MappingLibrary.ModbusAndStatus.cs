/*
 * Maps the LFC201 device's configuration and status registers onto named parameters, with one
 * method per parameter property. The attributes on each method name the property it supplies and
 * the register or parameter properties it depends on. The capacity-range bounds CRRange2End,
 * CRRange3Start and CRRange3End are register readings scaled to a percent of GetDefaultRmpMax;
 * CRRange3Start takes its maximum from CRRange3End, and each end takes its minimum from its start.
 * The four Modbus serial settings pass their registers straight through. Status parameters build a
 * text line from FC_Status values, test one bit of a status word, and count the set bits in the
 * warning and critical alarm words.
 */
using System;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Drawing; (namespace declared nowhere in the suite)
using Ixnemex.Core.Mapping;
using Ixnemex.Core;

namespace Ixnemex.Best.LFC201.Mapping
{
    /// <summary>
    /// This is the class where you place your custom mapping code
    /// The class is partial so you can split it into several files if you like
    /// </summary>
    public partial class LFC201MappingLibrary : Ixnemex.Mapping.Mapping.MappingLibrary
    {
        /// <summary>
        /// One method supplies API, ActualValue and UserValue alike, and its dependencies link this
        /// parameter's UserValue to both the register's ActualValue and UserValue.
        /// </summary>
        [ParameterMapping("CRRange2End", ItemProperty.API, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "ApplConfig.Bypass2High", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "ApplConfig.Bypass2High", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "ApplConfig.Bypass2High", ItemProperty.API)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "ApplConfig.Bypass2High", ItemProperty.ActualValue)]
        public double MapParameter_CRRange2End_Value()
        {
            // Scales the raw register to a percent of GetDefaultRmpMax, e.g. register 1500 with a
            // default of 3000 gives 50.0; as double division, a zero divisor yields infinity or
            // NaN instead of throwing.
            return 100.0 * Register.Get("ApplConfig.Bypass2High") / GetDefaultRmpMax();
        }

        [ParameterMapping("CRRange2End", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MinValue, "CRRange2Start", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MinValue, "CRRange2Start", ItemProperty.UserValue)]
        public double MapParameter_CRRange2End_MinValue()
        {
            // The lower bound is computed by MostRestrictiveMin from the fixed floor 0 and
            // CRRange2Start's value as returned by GetUserOrActual, so the end is bounded by its
            // start.
            return MostRestrictiveMin(0, Parameter.GetUserOrActual("CRRange2Start"));
        }

        [ParameterMapping("CRRange2End", ItemProperty.MaxValue)]
        public double MapParameter_CRRange2End_MaxValue()
        {
            // The range is expressed in percent, so 100 is the fixed upper bound.
            return 100.0;
        }

        [ParameterMapping("CRRange2End", ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "ApplConfig.Bypass2High", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "ApplConfig.Bypass2High", ItemProperty.ReadOnly)]
        public double MapParameter_CRRange2End_ReadOnly()
        {
            // The value returned is the register reading itself; the dependency attributes tie
            // this parameter's ReadOnly and Visible properties to the same properties of
            // ApplConfig.Bypass2High.
            return Register.Get("ApplConfig.Bypass2High");
        }


        [ParameterMapping("CRRange3Start", ItemProperty.API, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "ApplConfig.Bypass3Low", ItemProperty.API)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "ApplConfig.Bypass3Low", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "ApplConfig.Bypass3Low", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "ApplConfig.Bypass3Low", ItemProperty.UserValue)]
        public double MapParameter_CRRange3Start_Value()
        {
            // Same percent scaling as CRRange2End, applied to the Bypass3Low register.
            return 100.0 * Register.Get("ApplConfig.Bypass3Low") / GetDefaultRmpMax();
        }

        [ParameterMapping("CRRange3Start", ItemProperty.MinValue)]
        public double MapParameter_CRRange3Start_MinValue()
        {
            // Fixed floor of 0 percent; the start has no dependency for its minimum.
            return 0;
        }

        [ParameterMapping("CRRange3Start", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MaxValue, "CRRange3End", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MaxValue, "CRRange3End", ItemProperty.ActualValue)]
        public double MapParameter_CRRange3Start_MaxValue()
        {
            // The upper bound is computed by MostRestrictiveMax from 100 and CRRange3End's value,
            // which is read through GetUserOrActual and declared dependent on both its UserValue
            // and ActualValue, so the start is bounded by its end.
            return MostRestrictiveMax(100.0, Parameter.GetUserOrActual("CRRange3End"));
        }

        [ParameterMapping("CRRange3Start", ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "ApplConfig.Bypass3Low", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "ApplConfig.Bypass3Low", ItemProperty.ReadOnly)]
        public double MapParameter_CRRange3Start_ReadOnly()
        {
            // ReadOnly and Visible follow the Bypass3Low register's own properties, as for
            // CRRange2End.
            return Register.Get("ApplConfig.Bypass3Low");
        }


        [ParameterMapping("CRRange3End", ItemProperty.API, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "ApplConfig.Bypass3High", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "ApplConfig.Bypass3High", ItemProperty.API)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "ApplConfig.Bypass3High", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "ApplConfig.Bypass3High", ItemProperty.ActualValue)]
        public double MapParameter_CRRange3End_Value()
        {
            // Same percent scaling, from Bypass3High, e.g. 2250 against a default of 3000 gives
            // 75.0.
            return 100.0 * Register.Get("ApplConfig.Bypass3High") / GetDefaultRmpMax();
        }

        [ParameterMapping("CRRange3End", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MinValue, "CRRange3Start", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.MinValue, "CRRange3Start", ItemProperty.ActualValue)]
        public double MapParameter_CRRange3End_MinValue()
        {
            // Mirrors the CRRange3Start maximum: this end's minimum is computed from 0 and
            // CRRange3Start's value, so both bounds of the pair refer to each other.
            return MostRestrictiveMin(0, Parameter.GetUserOrActual("CRRange3Start"));
        }

        [ParameterMapping("CRRange3End", ItemProperty.MaxValue)]
        public double MapParameter_CRRange3End_MaxValue()
        {
            // Fixed upper bound of 100 percent, as for CRRange2End.
            return 100.0;
        }

        [ParameterMapping("CRRange3End", ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "ApplConfig.Bypass3High", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "ApplConfig.Bypass3High", ItemProperty.Visible)]
        public double MapParameter_CRRange3End_ReadOnly()
        {
            // ReadOnly and Visible follow the Bypass3High register's properties.
            return Register.Get("ApplConfig.Bypass3High");
        }


        /// <summary>
        /// No property list is given, and the dependencies cover API, ActualValue, ReadOnly,
        /// UserValue, MaxValue, MinValue and Stepsize of COM_Config.Address, so the parameter
        /// mirrors the register as a whole.
        /// </summary>
        [ParameterMapping("ModbusAddr")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "COM_Config.Address", ItemProperty.API)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "COM_Config.Address", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "COM_Config.Address", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.Address", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "COM_Config.Address", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "COM_Config.Address", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Stepsize, "COM_Config.Address", ItemProperty.Stepsize)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.Address", ItemProperty.ActualValue)]
        public double MapParameter_ModbusAddr()
        {
            // Returns the register reading unchanged, with no scaling or range check here.
            return Register.Get("COM_Config.Address");
        }

        /// <summary>
        /// Same whole-register pass-through as ModbusAddr, with each property bound to
        /// COM_Config.Baudrate.
        /// </summary>
        [ParameterMapping("ModbusBaudRate")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "COM_Config.Baudrate", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "COM_Config.Baudrate", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Stepsize, "COM_Config.Baudrate", ItemProperty.Stepsize)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "COM_Config.Baudrate", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "COM_Config.Baudrate", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "COM_Config.Baudrate", ItemProperty.API)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.Baudrate", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.Baudrate", ItemProperty.UserValue)]
        public double MapParameter_ModbusBaudRate()
        {
            return Register.Get("COM_Config.Baudrate");
        }

        /// <summary>
        /// Same whole-register pass-through, bound to COM_Config.Parity.
        /// </summary>
        [ParameterMapping("ModbusParity")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "COM_Config.Parity", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "COM_Config.Parity", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Stepsize, "COM_Config.Parity", ItemProperty.Stepsize)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "COM_Config.Parity", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "COM_Config.Parity", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "COM_Config.Parity", ItemProperty.API)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.Parity", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.Parity", ItemProperty.UserValue)]
        public double MapParameter_ModbusParity()
        {
            return Register.Get("COM_Config.Parity");
        }

        /// <summary>
        /// Same whole-register pass-through, bound to COM_Config.StopBits.
        /// </summary>
        [ParameterMapping("ModbusStopBits")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.StopBits", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "COM_Config.StopBits", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "COM_Config.StopBits", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "COM_Config.StopBits", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "COM_Config.StopBits", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "COM_Config.StopBits", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Stepsize, "COM_Config.StopBits", ItemProperty.Stepsize)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "COM_Config.StopBits", ItemProperty.API)]
        public double MapParameter_ModbusStopBits()
        {
            return Register.Get("COM_Config.StopBits");
        }


        /// <summary>
        /// Only ActualValue is supplied here. It depends on the activity of the two FC_Status
        /// registers and on the values of the LFC201-prefixed status and countdown parameters,
        /// since each of these can change the text that is chosen.
        /// </summary>
        [ParameterMapping("ComprStatusStr", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "FC_Status.StatusString", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "FC_Status.StatusState", ItemProperty.Active)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.ActualValue, "LFC201.CompStatus.ShCycRemain", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.ActualValue, "LFC201.FC_Status.StatusCmd", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.ActualValue, "LFC201.FC_Status.StatusState", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "FC_Status.StatusCmd", ItemProperty.Active)]
        [MappingDependency(MappingDependencyCategory.Value, ItemProperty.ActualValue, "LFC201.CompStatus.StDlyRemain", ItemProperty.ActualValue)]
        public string MapParameter_ComprStatusStr_Value()
        {
            // Both the command and state registers must be active to build the text; otherwise the
            // method falls back to the device's own status string register.
            if (Register.Active("FC_Status.StatusCmd") && Register.Active("FC_Status.StatusState"))
            {
                // The numeric state selects a format; the string form of the same parameter
                // supplies the displayed text.
                double state = Parameter.Get("LFC201.FC_Status.StatusState");

                // For state 3, the text is followed by the remaining ShCycRemain time.
                if (state == 3)
                {
                    // TimeSpan.FromSeconds throws on NaN, so an unknown remaining time shows only
                    // the state text.
                    var remain = Parameter.Get("LFC201.CompStatus.ShCycRemain");
                    if (double.IsNaN(remain))
                        return Parameter.GetAsString("LFC201.FC_Status.StatusState") ?? string.Empty;
                    var ts = TimeSpan.FromSeconds(remain);
                    // Only the Minutes and Seconds components of the TimeSpan are shown, e.g. 125
                    // s gives "State (2:05)", while 3725 s gives "(2:05)" because the hour
                    // component is not printed.
                    return string.Format("{0} ({1:D1}:{2:D2})", Parameter.GetAsString("LFC201.FC_Status.StatusState") ?? string.Empty, ts.Minutes, ts.Seconds);
                }

                // For state 4, the StDlyRemain countdown is formatted the same way as for state 3.
                if (state == 4)
                {
                    var ts = TimeSpan.FromSeconds(Parameter.Get("LFC201.CompStatus.StDlyRemain"));
                    return string.Format("{0} ({1:D1}:{2:D2})", Parameter.GetAsString("LFC201.FC_Status.StatusState") ?? string.Empty, ts.Minutes, ts.Seconds);
                }

                // For state 10, only the state text is shown, with no countdown and no command
                // prefix.
                if (state == 10)
                {
                    return Parameter.GetAsString("LFC201.FC_Status.StatusState") ?? string.Empty;
                }

                // A null string from GetAsString is replaced by empty so the comparison and format
                // below never see null.
                string statusCmd = Parameter.GetAsString("LFC201.FC_Status.StatusCmd") ?? string.Empty;
                string statusState = Parameter.GetAsString("LFC201.FC_Status.StatusState") ?? string.Empty;

                // When both texts are empty, null is returned instead of a lone ": " separator.
                if(statusCmd == string.Empty && statusState == string.Empty)
                {
                    return null;
                }

                // Any other state is shown as "command: state"; one side may be empty, e.g. ":
                // Running".
                return string.Format("{0}: {1}", statusCmd, statusState);

            }

            // Reached when either FC_Status register is inactive; the string comes straight from
            // the register and may itself be null.
            return Register.GetAsString("FC_Status.StatusString");
        }

        [ParameterMapping("ComprStatusStr", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "1", ItemProperty.ReadOnly)]
        public string MapParameter_ComprStatusStr_ReadOnly()
        {
            // ReadOnly comes from the register named "1" as text; the dependency ties it to that
            // register's ReadOnly property.
            return Register.GetAsString("1");
        }


        [ParameterMapping("DeviceRun", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Control.FC_StatusWrd", ItemProperty.ActualValue)]
        public double MapParameter_DeviceRun_Value()
        {
            // DeviceRun is derived from a single bit of the controller status word.
            double status_word = Register.Get("Control.FC_StatusWrd");

            // An unknown reading stays NaN rather than being reported as stopped.
            if (Double.IsNaN(status_word))
                return Double.NaN;

            // Tests bit 11 (mask 2048, 0x800), e.g. 2049 gives 1 and 2047 gives 0.
            // Convert.ToUInt32 rounds the double to the nearest integer and throws
            // OverflowException for values below 0 or above UInt32.MaxValue.
            return (Convert.ToUInt32(status_word) & 2048) == 2048 ? 1 : 0;
        }
        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly)]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            // Constant 1 with no dependency, so this property does not follow any register state.
            return 1;
        }


        [ParameterMapping("ActiveWarnings", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "AlarmStatus.WarningWord", ItemProperty.ActualValue)]
        public double MapParameter_ActiveWarnings_ActualValue()
        {
            // The warning count is the number of set bits in the warning word.
            double warningword = Register.Get("AlarmStatus.WarningWord");

            if (Double.IsNaN(warningword))
                return Double.NaN;

            // Conversion as for DeviceRun: the value is rounded, and a negative or oversized value
            // throws.
            UInt32 mask = Convert.ToUInt32(warningword);
            int count = 0;

            // Shifts right until no bits remain and adds one per set low bit, e.g. 11 (binary
            // 1011) gives 3 and 0 gives 0 without entering the loop.
            while (mask != 0)
            {
                if ((mask & 0x01) == 0x01)
                    count++;
                mask = mask >> 1;
            }

            return count;
        }
        [ParameterMapping("ActiveWarnings", ItemProperty.ReadOnly)]
        public double MapParameter_ActiveWarnings_ReadOnly()
        {
            // Constant 1, like the other status ReadOnly mappings.
            return 1;
        }


        [ParameterMapping("ActiveCriticals", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "AlarmStatus.CriticalWord", ItemProperty.ActualValue)]
        public double MapParameter_ActiveCriticals_ActualValues()
        {
            // Same counting as ActiveWarnings, applied to the critical alarm word.
            double criticalWord = Register.Get("AlarmStatus.CriticalWord");

            if (Double.IsNaN(criticalWord))
                return Double.NaN;

            UInt32 mask = Convert.ToUInt32(criticalWord);
            int count = 0;

            // Each pass inspects the lowest bit and then shifts, so the loop runs at most 32 times
            // for a UInt32.
            while (mask != 0)
            {
                if ((mask & 0x01) == 0x01)
                    count++;
                mask = mask >> 1;
            }

            return count;
        }
        [ParameterMapping("ActiveCriticals", ItemProperty.ReadOnly)]
        public double MapParameter_ActiveCriticals_ReadOnly()
        {
            // Constant 1 with no dependency.
            return 1;
        }


        [ParameterMapping("CapRegSetpoint", ItemProperty.API, ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.API, "Control.RO_Setpoint", ItemProperty.API)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Control.RO_Setpoint", ItemProperty.ActualValue)]
        public double MapParameter_CapRegSetpoint_DefaultActualValue()
        {
            // API and ActualValue come unchanged from the read-only setpoint register; no
            // UserValue is mapped for this parameter.
            return Register.Get("Control.RO_Setpoint");

        }

        [ParameterMapping("CapRegSetpoint", ItemProperty.ReadOnly)]
        public double MapParameter_CapRegSetpoint_ReadOnly()
        {
            // Constant 1, matching the other read-only status parameters.
            return 1;
        }

    }
}
