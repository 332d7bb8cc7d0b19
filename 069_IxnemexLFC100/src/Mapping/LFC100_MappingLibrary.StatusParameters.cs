/*
 * Maps raw compressor controller registers and parameters onto named device parameters, with one
 * public method per parameter property. Each ParameterMapping attribute names the target parameter
 * and properties, and the dependency attributes list exactly the registers and parameters the
 * method body reads. Most methods pass one register value through unchanged, and each mapped
 * parameter pairs its ActualValue method with a second method serving Delta, often also
 * DefaultActualValue, either from the same register or as a constant 1.0. Derived values come from
 * bit tests and bit counts on status, alarm and output words, and from a composed compressor
 * status string. The methods keep no state of their own, and each call reads through Register and
 * Parameter.
 */
using System;

using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LFC100.Mapping
{
    public partial class LFC100_MappingLibrary : MappingLibrary
    {
        #region ioRun

        /// <summary>
        /// Builds the compressor status text. When both FC_Status command and state registers are
        /// active, the text is composed from the StatusCmd and StatusState parameters and may
        /// include a countdown. Otherwise the controller's own StatusString register is returned as
        /// is. The eight dependency attributes match the seven items read below, with StatusState
        /// listed both as a parameter value and as an active register.
        /// </summary>
        [MappingParameterDependency("LFC100.FC_Status.StatusCmd", ItemProperty.Value)]
        [MappingParameterDependency("LFC100.FC_Status.StatusState", ItemProperty.Value)]
        [MappingParameterDependency("LFC100.CompStatus.ShCycRemain", ItemProperty.Value)]
        [MappingRegisterDependency("FC_Status.StatusState", ItemProperty.Active)]
        [MappingParameterDependency("LFC100.CompStatus.StDlyRemain", ItemProperty.Value)]
        [ParameterMapping("ComprStatusStr", ItemProperty.ActualValue)]
        [MappingRegisterDependency("FC_Status.StatusCmd", ItemProperty.Active)]
        [MappingRegisterDependency("FC_Status.StatusString", ItemProperty.Value)]
        public string MapParameter_ComprStatusStr_Value()
        {
            // These codes are compared exactly against the numeric value of the StatusState
            // parameter. Any other code, including NaN, which equals nothing, falls through to the
            // generic command and state text.
            const double OST_SHORTCYCLE = 3.0;
            const double OST_STARTUP = 4.0;
            const double OST_PRESETS = 10.0;

            // Null strings are turned into empty ones here so that the empty check below treats a
            // missing value and an empty value alike, and string.Format prints nothing for them.
            string RunState = Parameter.GetAsString(@"LFC100.FC_Status.StatusCmd") ?? string.Empty;
            string RunStatus = Parameter.GetAsString(@"LFC100.FC_Status.StatusState") ?? string.Empty;

            // Both registers must be active. If only one is active, the method takes the
            // StatusString fallback rather than mixing sources.
            if (Register.Active("FC_Status.StatusCmd")
                && Register.Active("FC_Status.StatusState"))
            {
                // This is the same StatusState parameter as RunStatus, read as a number to pick
                // the display case, while RunStatus supplies the text shown.
                double statusCode = Parameter.Get("LFC100.FC_Status.StatusState");
                if (statusCode == OST_SHORTCYCLE)
                {
                    // The countdown uses only the Minutes and Seconds parts of the TimeSpan. For
                    // example, 125 seconds remaining shows as "Short cycle (2:05)" style text,
                    // with {1:D1} for minutes and zero-padded {2:D2} for seconds.
                    // TimeSpan.FromSeconds throws on NaN, so an unknown remaining time shows only
                    // the state text.
                    var remain = Parameter.Get("LFC100.CompStatus.ShCycRemain");
                    if (double.IsNaN(remain))
                        return RunStatus;
                    var timeRemaining = TimeSpan.FromSeconds(remain);
                    return string.Format("{0} ({1:D1}:{2:D2})", RunStatus, timeRemaining.Minutes, timeRemaining.Seconds);

                }
                if (statusCode == OST_STARTUP)
                {
                    // Startup uses the same countdown format as short cycle, fed from the start
                    // delay remaining. For example, 3725 seconds is 1 h 2 min 5 s, and the hours
                    // part is dropped, so the text ends in "(2:05)".
                    var timeRemaining = TimeSpan.FromSeconds(Parameter.Get("LFC100.CompStatus.StDlyRemain"));
                    return string.Format("{0} ({1:D1}:{2:D2})", RunStatus, timeRemaining.Minutes, timeRemaining.Seconds);
                }

                // In the presets state, only the state text is shown, without a countdown and
                // without the command prefix.
                if (statusCode == OST_PRESETS)
                {
                    return RunStatus;
                }

                // Null, not an empty string, is returned when neither parameter has text, so the
                // status is reported as having no value rather than as a blank string.
                if (RunState == string.Empty
                    && RunStatus == string.Empty)
                    return null;

                // The generic case joins command and state. For example, a command of "Run" and a
                // state of "Normal" give "Run: Normal". If only one is set, the result keeps the
                // separator, as in ": Normal".
                return string.Format("{0}: {1}", RunState, RunStatus);
            }
            else
            {
                // This fallback applies whenever either status register is inactive, and its
                // result is not reformatted.
                return Register.GetAsString("FC_Status.StatusString");
            }
        }

        /// <summary>
        /// The Delta property of ComprStatusStr is the string value of the register named "1", as
        /// declared in its dependency attribute.
        /// </summary>
        [MappingRegisterDependency("1", ItemProperty.Value)]
        [ParameterMapping("ComprStatusStr", ItemProperty.Delta)]
        public string MapParameter_ComprStatusStr_ReadOnly()
        {
            return Register.GetAsString(@"1");
        }
        #endregion ioRun

        #region Run

        /// <summary>
        /// Reports whether the compressor counts as running. A NaN status word gives NaN, a set
        /// 0x800 bit in the status word gives 1.0, and otherwise only the short-cycle and startup
        /// state codes count as running.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.ActualValue)]
        [MappingParameterDependency("LFC100.FC_Status.StatusState", ItemProperty.Value)]
        [MappingRegisterDependency("Control.FC_StatusWrd", ItemProperty.Value)]
        public double MapParameter_DeviceRun_Value()
        {
            const double OST_SHORTCYCLE = 3.0;
            const double OST_STARTUP = 4.0;

            double ndStatusWord = Register.Get(@"Control.FC_StatusWrd");
            if (Double.IsNaN(ndStatusWord))
                return Double.NaN;

            // Convert.ToUInt32 rounds the double to the nearest integer, with ties going to the
            // even one, and throws OverflowException for negative values or values above
            // uint.MaxValue. The NaN check above is needed because NaN would also throw here.
            uint bStatusWord = Convert.ToUInt32(ndStatusWord);
            // The status word bit takes priority: when it is set, the StatusState parameter is not
            // read at all.
            if ((bStatusWord & 0x800) == 0x800)
            {
                return 1.0;
            }

            // The status code is read only when the word bit is clear. Any code other than short
            // cycle or startup, including NaN, gives the false result from BooleanDouble.
            double statusCode = Parameter.Get("LFC100.FC_Status.StatusState");
            return MappingLibrary.BooleanDouble(statusCode == OST_SHORTCYCLE || statusCode == OST_STARTUP);
        }
        /// <summary>
        /// Delta for DeviceRun is a fixed 1.0 that reads no register. The same constant serves
        /// Delta for the other status and alarm parameters below.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.Delta)]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            return 1.0;
        }

        #endregion

        #region AlarmsFeedback

        /// <summary>
        /// Counts how many bits are set in the warning word, so the result is a count of active
        /// warnings, not the word itself. A NaN word gives NaN.
        /// </summary>
        [ParameterMapping("ActiveWarnings", ItemProperty.ActualValue)]
        [MappingRegisterDependency(@"AlarmStatus.WarningWord", ItemProperty.Value)]
        public double MapParameter_ActiveWarnings_ActualValue()
        {
            double ndWarningAlarms = Register.Get(@"AlarmStatus.WarningWord");

            if (Double.IsNaN(ndWarningAlarms))
                return Double.NaN;

            uint warningAlarms = Convert.ToUInt32(ndWarningAlarms);
            int activeWarnings = 0;
            // The loop shifts right until no set bits remain, so it runs at most 32 times. For
            // example, 11 (binary 1011) gives 3. Because a uint shift fills with zeros, the loop
            // always ends.
            while (warningAlarms != 0)
            {
                if ((warningAlarms & 0x1) == 1)
                    ++activeWarnings;
                warningAlarms >>= 1;
            }

            return activeWarnings;
        }
        [ParameterMapping("ActiveWarnings", ItemProperty.Delta)]
        public double MapParameter_ActiveWarnings_ReadOnly()
        {
            return 1.0;
        }

        /// <summary>
        /// Uses the same bit count as ActiveWarnings, applied to the critical alarm word. For
        /// example, 0x80000001 gives 2.
        /// </summary>
        [ParameterMapping("ActiveCriticals", ItemProperty.ActualValue)]
        [MappingRegisterDependency(@"AlarmStatus.CriticalWord", ItemProperty.Value)]
        public double MapParameter_ActiveCriticals_ActualValues()
        {
            double ndCriticalAlarms = Register.Get(@"AlarmStatus.CriticalWord");

            if (Double.IsNaN(ndCriticalAlarms))
                return Double.NaN;

            uint criticalAlarms = Convert.ToUInt32(ndCriticalAlarms);
            int activeCriticals = 0;
            while (criticalAlarms != 0)
            {
                if ((criticalAlarms & 0x1) == 1)
                    ++activeCriticals;
                criticalAlarms >>= 1;
            }
            return activeCriticals;
        }
        [ParameterMapping("ActiveCriticals", ItemProperty.Delta)]
        public double MapParameter_ActiveCriticals_ReadOnly()
        {
            return 1.0;
        }

        /// <summary>
        /// One register serves both the DefaultValue and the ActualValue of CapRegSetpoint, so the
        /// two never differ.
        /// </summary>
        [MappingRegisterDependency(@"Control.RO_Setpoint", ItemProperty.Value)]
        [ParameterMapping("CapRegSetpoint", ItemProperty.DefaultValue, ItemProperty.ActualValue)]
        public double MapParameter_CapRegSetpoint_DefaultActualValue()
        {
            return Register.Get(@"Control.RO_Setpoint");
        }
        [ParameterMapping("CapRegSetpoint", ItemProperty.Delta)]
        public double MapParameter_CapRegSetpoint_ReadOnly()
        {
            return 1.0;
        }

        /// <summary>
        /// Returns bit 3 of the digital output word as 0 or 1. For example, 0x08 gives 1, and 0x10
        /// gives 0.
        /// </summary>
        [ParameterMapping("OilHeaterStatus", ItemProperty.ActualValue)]
        [MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
        public double MapParameter_OilHeaterStatus_ActualValue()
        {
            double ndDigOutputs = Register.Get(@"IO_Status.DigOutputs");
            if (Double.IsNaN(ndDigOutputs))
                return Double.NaN;

            uint dyDigOutputs = Convert.ToUInt32(ndDigOutputs);

            return (dyDigOutputs >> 3) & 1;
            
        }
        [ParameterMapping("OilHeaterStatus", ItemProperty.Delta)]
        public double MapParameter_OilHeaterStatus_ReadOnly()
        {
            return 1.0;
        }

        /// <summary>
        /// Tests bit 4 (mask 0x10) of the same digital output word that OilHeaterStatus reads. For
        /// example, 0x18 gives 1, and 0x08 gives 0. A NaN word gives NaN.
        /// </summary>
        [ParameterMapping("LiquidInjectStatus", ItemProperty.ActualValue)]
        [MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
        public double MapParameter_LiquidInjectStatus_ActualValue()
        {
            double ndDigOutputs = Register.Get(@"IO_Status.DigOutputs");
            if (Double.IsNaN(ndDigOutputs))
                return Double.NaN;

            uint dyDigOutputs = Convert.ToUInt32(ndDigOutputs);
            return (dyDigOutputs & 0x10) == 0x10 ? 1 : 0;


        }
        [ParameterMapping("LiquidInjectStatus", ItemProperty.Delta)]
        public double MapParameter_LiquidInjectStatus_ReadOnly()
        {
            return 1.0;
        }

        #endregion AlarmsFeedback

        #region EMS_TSL

        /// <summary>
        /// From here on, each parameter passes a register through unchanged, with no NaN handling
        /// or scaling, so whatever the register read yields reaches the parameter as is.
        /// </summary>
        [ParameterMapping("EvaporatingTemp", ItemProperty.ActualValue)]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Value)]
        public double MapParameter_EvaporatingTemp_ActualValue()
        {
            return Register.Get(@"CompStatus.SatTempSuc");
        }

        /// <summary>
        /// Delta and DefaultActualValue come from the same register as ActualValue, so all three
        /// properties of EvaporatingTemp follow one reading. The temperature, power, voltage and
        /// Modbus pairs below follow the same pattern.
        /// </summary>
        [ParameterMapping("EvaporatingTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Value)]
        public double MapParameter_EvaporatingTemp_ReadOnly()
        {
            return Register.Get(@"CompStatus.SatTempSuc");
        }

        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.Value)]
        [ParameterMapping("CondensingTemp", ItemProperty.ActualValue)]
        public double MapParameter_CondensingTemp()
        {
            return Register.Get(@"CompStatus.SatTempDis");
        }

        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.Value)]
        [ParameterMapping("CondensingTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        public double MapParameter_CondensingTemp_ReadOnly()
        {
            return Register.Get(@"CompStatus.SatTempDis");
        }

        [ParameterMapping("OilTemp", ItemProperty.ActualValue)]
        [MappingRegisterDependency("CompStatus.TempOil", ItemProperty.Value)]
        public double MapParameter_OilTemp_ActualValue()
        {
            return Register.Get(@"CompStatus.TempOil");
        }

        [ParameterMapping("OilTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("CompStatus.TempOil", ItemProperty.Value)]
        public double MapParameter_OilTemp_ReadOnly()
        {
            return Register.Get("CompStatus.TempOil");
        }

        [ParameterMapping("MotorTemp", ItemProperty.ActualValue)]
        [MappingRegisterDependency("MotorStatus.TempMotor", ItemProperty.Value)]
        public double MapParameter_MotorTemp_ActualValue()
        {
            return Register.Get(@"MotorStatus.TempMotor");
        }

        [MappingRegisterDependency("MotorStatus.TempMotor", ItemProperty.Value)]
        [ParameterMapping("MotorTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        public double MapParameter_MotorTemp_ReadOnly()
        {
            return Register.Get("MotorStatus.TempMotor");
        }

        [ParameterMapping("PowerModuleTemp", ItemProperty.ActualValue)]
        [MappingRegisterDependency("HW_Status.TempPwrMod", ItemProperty.Value)]
        public double MapParameter_PowerModuleTemp_ActualValue()
        {
            return Register.Get(@"HW_Status.TempPwrMod");
        }

        [ParameterMapping("PowerModuleTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("HW_Status.TempPwrMod", ItemProperty.Value)]
        public double MapParameter_PowerModuleTemp_ReadOnly()
        {
            return Register.Get("HW_Status.TempPwrMod");
        }

        [MappingRegisterDependency("HW_Status.TempColdPlt", ItemProperty.Value)]
        [ParameterMapping("ColdPlateTemp", ItemProperty.ActualValue)]
        public double MapParameter_ColdPlateTemp_ActualValue()
        {
            return Register.Get(@"HW_Status.TempColdPlt");
        }

        [ParameterMapping("ColdPlateTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("HW_Status.TempColdPlt", ItemProperty.Value)]
        public double MapParameter_ColdPlateTemp_ReadOnly()
        {
            return Register.Get("HW_Status.TempColdPlt");
        }

        [ParameterMapping("PowerBoardTemp", ItemProperty.ActualValue)]
        [MappingRegisterDependency("HW_Status.TempPIB", ItemProperty.Value)]
        public double MapParameter_PowerBoardTemp_ActualValue()
        {
            return Register.Get(@"HW_Status.TempPIB");
        }

        [ParameterMapping("PowerBoardTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("HW_Status.TempPIB", ItemProperty.Value)]
        public double MapParameter_PowerBoardTemp_ReadOnly()
        {
            return Register.Get("HW_Status.TempPIB");
        }
        
        [ParameterMapping("CtrlBoardTemp", ItemProperty.ActualValue)]
        [MappingRegisterDependency("HW_Status.TempCB", ItemProperty.Value)]
        public double MapParameter_CtrlBoardTemp_ActualValue()
        {
            return Register.Get(@"HW_Status.TempCB");
        }

        [MappingRegisterDependency("HW_Status.TempCB", ItemProperty.Value)]
        [ParameterMapping("CtrlBoardTemp", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        public double MapParameter_CtrlBoardTemp_ReadOnly()
        {
            return Register.Get("HW_Status.TempCB");
        }

        /// <summary>
        /// The ParameterMapping attribute, not the method name, binds this method to OutputPower.
        /// The value is the FC_Status.OutputPower register unchanged.
        /// </summary>
        [MappingRegisterDependency("FC_Status.OutputPower", ItemProperty.Value)]
        [ParameterMapping("OutputPower", ItemProperty.ActualValue)]
        public double MapParameter_MotorCurrent_ActualValue()
        {
            return Register.Get(@"FC_Status.OutputPower");
        }
        [ParameterMapping("OutputPower", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("FC_Status.OutputPower", ItemProperty.Value)]
        public double MapParameter_MotorCurrent_ReadOnly()
        {
            return Register.Get("FC_Status.OutputPower");
        }

        /// <summary>
        /// DCLinkVoltage is fed from the FC_Status.UDC register, with its Delta and
        /// DefaultActualValue pair below reading the same register.
        /// </summary>
        [MappingRegisterDependency("FC_Status.UDC", ItemProperty.Value)]
        [ParameterMapping("DCLinkVoltage", ItemProperty.ActualValue)]
        public double MapParameter_DCLinkVoltage_ActualValue()
        {
            return Register.Get(@"FC_Status.UDC");
        }
        [MappingRegisterDependency("FC_Status.UDC", ItemProperty.Value)]
        [ParameterMapping("DCLinkVoltage", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        public double MapParameter_DCLinkVoltage_ReadOnly()
        {
            return Register.Get("FC_Status.UDC");
        }

        #endregion EMS_TSL

        #region Diagnostics

        /// <summary>
        /// Each Modbus diagnostic counter is mirrored from the ModbusDiag register of the same
        /// meaning, and the values are not reset, differenced or limited here.
        /// </summary>
        [ParameterMapping("ModbusMessagesTotal", ItemProperty.ActualValue)]
        [MappingRegisterDependency("ModbusDiag.PcksRecvd", ItemProperty.Value)]
        public double MapParameter_ModbusMessagesTotal_ActualValue()
        {
            return Register.Get(@"ModbusDiag.PcksRecvd");
        }

        [ParameterMapping("ModbusMessagesTotal", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("ModbusDiag.PcksRecvd", ItemProperty.Value)]
        public double MapParameter_ModbusMessagesTotal_ReadOnly()
        {
            return Register.Get("ModbusDiag.PcksRecvd");
        }

        [ParameterMapping("ModbusMessagesRX", ItemProperty.ActualValue)]
        [MappingRegisterDependency("ModbusDiag.PcksRecvdMe", ItemProperty.Value)]
        public double MapParameter_ModbusMessagesRX_ActualValue()
        {
            return Register.Get(@"ModbusDiag.PcksRecvdMe");
        }

        [ParameterMapping("ModbusMessagesRX", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("ModbusDiag.PcksRecvdMe", ItemProperty.Value)]
        public double MapParameter_ModbusMessagesRX_ReadOnly()
        {
            return Register.Get("ModbusDiag.PcksRecvdMe");
        }

        [ParameterMapping("ModbusMessagesTX", ItemProperty.ActualValue)]
        [MappingRegisterDependency("ModbusDiag.PcksSent", ItemProperty.Value)]
        public double MapParameter_ModbusMessagesTX_ActualValue()
        {
            return Register.Get(@"ModbusDiag.PcksSent");
        }

        [ParameterMapping("ModbusMessagesTX", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("ModbusDiag.PcksSent", ItemProperty.Value)]
        public double MapParameter_ModbusMessagesTX_ReadOnly()
        {
            return Register.Get("ModbusDiag.PcksSent");
        }

        [ParameterMapping("ModbusTimeouts", ItemProperty.ActualValue)]
        [MappingRegisterDependency("ModbusDiag.TimeoutsCnt", ItemProperty.Value)]
        public double MapParameter_ModbusTimeouts_ActualValue()
        {
            return Register.Get(@"ModbusDiag.TimeoutsCnt");
        }

        [ParameterMapping("ModbusTimeouts", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("ModbusDiag.TimeoutsCnt", ItemProperty.Value)]
        public double MapParameter_ModbusTimeouts_ReadOnly()
        {
            return Register.Get("ModbusDiag.TimeoutsCnt");
        }

        /// <summary>
        /// ModbusCRCErrors is fed from the ChecksumErrs register, so the parameter name and the
        /// register name differ.
        /// </summary>
        [ParameterMapping("ModbusCRCErrors", ItemProperty.ActualValue)]
        [MappingRegisterDependency("ModbusDiag.ChecksumErrs", ItemProperty.Value)]
        public double MapParameter_ModbusCRCErrors_ActualValue()
        {
            return Register.Get(@"ModbusDiag.ChecksumErrs");
        }
        [ParameterMapping("ModbusCRCErrors", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("ModbusDiag.ChecksumErrs", ItemProperty.Value)]
        public double MapParameter_ModbusCRCErrors_ReadOnly()
        {
            return Register.Get("ModbusDiag.ChecksumErrs");
        }

        [ParameterMapping("ModbusExceptResponses", ItemProperty.ActualValue)]
        [MappingRegisterDependency("ModbusDiag.ExceptSent", ItemProperty.Value)]
        public double MapParameter_ModbusExceptResponses_ActualValue()
        {
            return Register.Get(@"ModbusDiag.ExceptSent");
        }

        [ParameterMapping("ModbusExceptResponses", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        [MappingRegisterDependency("ModbusDiag.ExceptSent", ItemProperty.Value)]
        public double MapParameter_ModbusExceptResponses_ReadOnly()
        {
            return Register.Get(@"ModbusDiag.ExceptSent");
        }

        /// <summary>
        /// ComprSpeedRpm is fed from ApplStatus.MotorSpeed without conversion, so the units are
        /// whatever that register delivers.
        /// </summary>
        [ParameterMapping("ComprSpeedRpm", ItemProperty.ActualValue)]
        [MappingRegisterDependency("ApplStatus.MotorSpeed", ItemProperty.Value)]
        public double MapParameter_ComprSpeedRpm_ActualValue()
        {
            return Register.Get(@"ApplStatus.MotorSpeed");
        }

        /// <summary>
        /// Unlike the other pass-through pairs, Delta and DefaultActualValue of ComprSpeedRpm are a
        /// constant 1.0 and declare no register dependency.
        /// </summary>
        [ParameterMapping("ComprSpeedRpm", ItemProperty.Delta, ItemProperty.DefaultActualValue)]
        public double MapParameter_ComprSpeedRpm_ReadOnly()
        {
            return 1.0;
        }

        /// <summary>
        /// AuxTempSensorFC maps only ActualValue, from the IO_Status.TempInputX2 register, and no
        /// Delta method for it is present here.
        /// </summary>
        [ParameterMapping("AuxTempSensorFC", ItemProperty.ActualValue)]
        [MappingRegisterDependency("IO_Status.TempInputX2", ItemProperty.Value)]
        public double MapParameter_AuxTempSensorFC_ActualValue()
        {
            return Register.Get("IO_Status.TempInputX2");
        }

        #endregion
    }
}
