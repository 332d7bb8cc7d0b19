// using Tordalio.Mapping;
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.Mapping;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.Mapping.Mapping;
using System;

namespace Ixnemex.LFC100.Mapping
{
    public partial class LFC100_MappingLibrary : MappingLibrary
    {
        #region AuxTempSensorFC
        /// <summary>
        /// Exposes LFC100 register values and a few derived values as named mapping parameters.
        /// Each public method carries one or more ParameterMapping attributes. These name the
        /// parameter it supplies and, where given, the item property (ActualValue, ReadOnly,
        /// Valid). MappingRegisterDependency or MappingParameterDependency attributes name the
        /// register or parameter the method reads, so the mapping framework can link each result to
        /// its inputs. Most methods pass a register value through unchanged with Register.Get or
        /// Register.GetAsString. A few return constants, combine two registers, pass values to the
        /// base Value helper, or check user values. No method here keeps its own state; all read
        /// the Register and Parameter accessors inherited from MappingLibrary.
        /// </summary>
        [ParameterMapping("AuxTempSensorFC", ItemProperty.ReadOnly, ItemProperty.AdministratorLevelNotNeeded)]
        [MappingRegisterDependency("IO_Status.TempInputX2", ItemProperty.Value)]
        public Double MapParameter_AuxTempSensorFC_ReadOnly()
        {
            return Register.Get("IO_Status.TempInputX2");
        }
        #endregion AuxTempSensorFC

        #region FCSerialNo
        /// <summary>
        /// The ActualValue and ReadOnly items of FCSerialNo both read VerInfoHW.LFC_SN as a string.
        /// Both items declare the same dependency, so a change to that register affects both.
        /// </summary>
        [ParameterMapping("FCSerialNo", ItemProperty.ActualValue)]
        [MappingRegisterDependency("VerInfoHW.LFC_SN", ItemProperty.Value)]
        public String MapParameter_FCSerialNo_ActualValue()
        {
            return Register.GetAsString("VerInfoHW.LFC_SN");
        }

        [ParameterMapping("FCSerialNo", ItemProperty.ReadOnly, ItemProperty.AdministratorLevelNotNeeded)]
        [MappingRegisterDependency("VerInfoHW.LFC_SN", ItemProperty.Value)]
        public String MapParameter_FCSerialNo_ReadOnly()
        {
            return Register.GetAsString("VerInfoHW.LFC_SN");
        }
        #endregion FCSerialNo

        #region DeviceSwVersion

        /// <summary>
        /// Builds the application firmware version from two numeric registers. The framework is
        /// told about both dependencies, so a change in either one is linked to this parameter. The
        /// string itself is formatted by LFCDeviceUpdateInfo.GetLFCFirmwareVersionString, so any
        /// change to the format belongs there, not here.
        /// </summary>
        [ParameterMapping("DeviceAppSWVer", ItemProperty.ActualValue)]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Value)]
        [MappingRegisterDependency("VerInfoSW.SW_BuildNo", ItemProperty.Value)]
        public String MapParameter_DeviceAppSWVer_ActualValue()
        {
            Double swVersion = Register.Get("VerInfoSW.SW_Version");
            Double swBuildVersion = Register.Get("VerInfoSW.SW_BuildNo");

            // Either register can read as NaN. If either does, no string is built and null is
            // returned. For example, version 3 with build NaN gives null, not a partial version.
            if (Double.IsNaN(swVersion) || Double.IsNaN(swBuildVersion))
                return null;

            return LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(swVersion, swBuildVersion);
        }

        /// <summary>
        /// The ReadOnly item is the constant string "1". It declares no register dependency, so
        /// nothing links it to the version registers.
        /// </summary>
        [ParameterMapping("DeviceAppSWVer", ItemProperty.ReadOnly)]
        public String MapParameter_DeviceAppSWVer_ReadOnly()
        {
            return "1";
        }

        #endregion DeviceSwVersion

        #region ComprModelInfo
        /// <summary>
        /// The compressor name register feeds this parameter. This parameter in turn feeds the
        /// Compressor ActualValue mapping further down, giving the chain CompInfo.CompName, then
        /// ComprModelInfo, then Compressor.
        /// </summary>
        [ParameterMapping("ComprModelInfo", ItemProperty.ActualValue)]
        [MappingRegisterDependency("CompInfo.CompName", ItemProperty.Value)]
        public String MapParameter_ComprModelInfo_ActualValue()
        {
            return Register.GetAsString("CompInfo.CompName");
        }
        /// <summary>
        /// The ReadOnly item returns the same name string as the ActualValue item, not a constant.
        /// </summary>
        [ParameterMapping("ComprModelInfo", ItemProperty.ReadOnly, ItemProperty.AdministratorLevelNotNeeded)]
		[MappingRegisterDependency("CompInfo.CompName", ItemProperty.Value)]
		public String MapParameter_ComprModelInfo_ReadOnly()
        {
            return Register.GetAsString("CompInfo.CompName");
        }
        #endregion ComprModelInfo

        #region ComprSerialNoInfo
        /// <summary>
        /// The serial number is read as a string from CompInfo.Product_SN.
        /// </summary>
        [ParameterMapping("ComprSerialNoInfo", ItemProperty.ActualValue)]
        [MappingRegisterDependency("CompInfo.Product_SN", ItemProperty.Value)]
        public String MapParameter_ComprSerialNoInfo_ActualValue()
        {
            return Register.GetAsString("CompInfo.Product_SN");
        }
        /// <summary>
        /// Unlike the ActualValue above, this ReadOnly item is the fixed string "1" and declares no
        /// register dependency.
        /// </summary>
        [ParameterMapping("ComprSerialNoInfo", ItemProperty.ReadOnly, ItemProperty.AdministratorLevelNotNeeded)]
        public String MapParameter_ComprSerialNoInfo_ReadOnly()
        {
            return "1";
        }
        #endregion ComprSerialNoInfo

        #region ComprStartsTotal
        /// <summary>
        /// The start counter is returned as a Double, exactly as Register.Get yields it. No
        /// conversion to an integer is done.
        /// </summary>
        [ParameterMapping("ComprStartsTotal", ItemProperty.ActualValue)]
        [MappingRegisterDependency("OperatioData.NoOfStarts", ItemProperty.Value)]
        public Double MapParameter_ComprStartsTotal_ActualValue()
        {
            return Register.Get("OperatioData.NoOfStarts");
        }

        /// <summary>
        /// The ReadOnly item returns the same counter value as the ActualValue item.
        /// </summary>
        [ParameterMapping("ComprStartsTotal", ItemProperty.ReadOnly, ItemProperty.AdministratorLevelNotNeeded)]
        [MappingRegisterDependency("OperatioData.NoOfStarts", ItemProperty.Value)]
        public Double MapParameter_ComprStartsTotal_ReadOnly()
        {
            return Register.Get("OperatioData.NoOfStarts");
        }
        #endregion ComprStartsTotal

        #region FCPowerUpCount
        /// <summary>
        /// The power-up count is passed through the same way as the start count.
        /// </summary>
        [ParameterMapping("FCPowerUpCount", ItemProperty.ActualValue)]
        [MappingRegisterDependency("OperatioData.NoOfPwrUp", ItemProperty.Value)]
        public Double MapParameter_FCPowerUpCount_ActualValue()
        {
            return Register.Get("OperatioData.NoOfPwrUp");
        }

        [ParameterMapping("FCPowerUpCount", ItemProperty.ReadOnly, ItemProperty.AdministratorLevelNotNeeded)]
        [MappingRegisterDependency("OperatioData.NoOfPwrUp", ItemProperty.Value)]
        public Double MapParameter_FCPowerUpCount_ReadOnly()
        {
            return Register.Get("OperatioData.NoOfPwrUp");
        }
        #endregion FCPowerUpCount

        #region FCInrushCount
        /// <summary>
        /// The inrush count is passed through unchanged for both its ActualValue and ReadOnly
        /// items.
        /// </summary>
        [ParameterMapping("FCInrushCount", ItemProperty.ActualValue)]
        [MappingRegisterDependency("OperatioData.NoOfInrush", ItemProperty.Value)]
        public Double MapParameter_FCInrushCount_ActualValue()
        {
            return Register.Get("OperatioData.NoOfInrush");
        }

        [ParameterMapping("FCInrushCount", ItemProperty.ReadOnly, ItemProperty.AdministratorLevelNotNeeded)]
        [MappingRegisterDependency("OperatioData.NoOfInrush", ItemProperty.Value)]
        public Double MapParameter_FCInrushCount_ReadOnly()
        {
            return Register.Get("OperatioData.NoOfInrush");
        }
        #endregion FCInrushCount

        #region Envelope_ResetLim
        /// <summary>
        /// One method serves all eight zone parameters, Z1 to Z8, through repeated attributes.
        /// Every zone therefore reports the single Envelope.WarningOff register, and changing the
        /// limit for one zone cannot be expressed here.
        /// </summary>
        [ParameterMapping("Envelope_ResetLim_Z1")]
        [ParameterMapping("Envelope_ResetLim_Z2")]
        [ParameterMapping("Envelope_ResetLim_Z3")]
        [ParameterMapping("Envelope_ResetLim_Z4")]
        [ParameterMapping("Envelope_ResetLim_Z5")]
        [ParameterMapping("Envelope_ResetLim_Z6")]
        [ParameterMapping("Envelope_ResetLim_Z7")]
        [ParameterMapping("Envelope_ResetLim_Z8")]
        [MappingRegisterDependency("Envelope.WarningOff", ItemProperty.Value)]
        public Double MapParameter_Envelope_ResetLim()
        {
            return Register.Get("Envelope.WarningOff");
        }
        #endregion Envelope_ResetLim

        #region Envelope_WarningLim
        /// <summary>
        /// All eight warning-limit zone parameters share the single Envelope.WarningLimit register.
        /// They always read the same value.
        /// </summary>
        [ParameterMapping("Envelope_WarningLim_Z1")]
        [ParameterMapping("Envelope_WarningLim_Z2")]
        [ParameterMapping("Envelope_WarningLim_Z3")]
        [ParameterMapping("Envelope_WarningLim_Z4")]
        [ParameterMapping("Envelope_WarningLim_Z5")]
        [ParameterMapping("Envelope_WarningLim_Z6")]
        [ParameterMapping("Envelope_WarningLim_Z7")]
        [ParameterMapping("Envelope_WarningLim_Z8")]
        [MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.Value)]
        public Double MapParameter_Envelope_WarningLim()
        {
            return Register.Get("Envelope.WarningLimit");
        }
        #endregion Envelope_WarningLim

        #region Envelope_FaultLim
        /// <summary>
        /// All eight fault-limit zone parameters share the single Envelope.FaultLimit register, in
        /// the same way as the warning and reset limits.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z1")]
        [ParameterMapping("Envelope_FaultLim_Z2")]
        [ParameterMapping("Envelope_FaultLim_Z3")]
        [ParameterMapping("Envelope_FaultLim_Z4")]
        [ParameterMapping("Envelope_FaultLim_Z5")]
        [ParameterMapping("Envelope_FaultLim_Z6")]
        [ParameterMapping("Envelope_FaultLim_Z7")]
        [ParameterMapping("Envelope_FaultLim_Z8")]
        [MappingRegisterDependency("Envelope.FaultLimit", ItemProperty.Value)]
        public Double MapParameter_Envelope_FaultLim()
        {
            return Register.Get("Envelope.FaultLimit");
        }
        #endregion Envelope_FaultLim

        #region ToleranceShift
        /// <summary>
        /// All eight tolerance-shift zone parameters come from one call. This method declares no
        /// register dependency, so the framework links it to no register.
        /// </summary>
        [ParameterMapping("Envelope_ToleranceShift_Z1")]
        [ParameterMapping("Envelope_ToleranceShift_Z2")]
        [ParameterMapping("Envelope_ToleranceShift_Z3")]
        [ParameterMapping("Envelope_ToleranceShift_Z4")]
        [ParameterMapping("Envelope_ToleranceShift_Z5")]
        [ParameterMapping("Envelope_ToleranceShift_Z6")]
        [ParameterMapping("Envelope_ToleranceShift_Z7")]
        [ParameterMapping("Envelope_ToleranceShift_Z8")]
        public double MapParameter_Envelope_ToleranceShift()
        {
            // This constant is 2, while the delay, startup and stop-time mappings below pass 1.
            const double zone = 2;

            // The constant and NaN are handed to the inherited Value helper, and its result is
            // returned unchanged.
            return Value(zone, Double.NaN);
        }
        #endregion ToleranceShift

        #region FaultDelay
        /// <summary>
        /// The fault delay is a single, non-zoned parameter. Like the tolerance shift, it declares
        /// no register dependency and is produced by the Value helper.
        /// </summary>
        [ParameterMapping("Envelope_FaultDelay")]
        public double MapParameter_Envelope_FaultDelay()
        {
            // The constant passed here is 1. The tolerance shift passes 2.
            const double zone = 1;

            return Value(zone, Double.NaN);
        }
        #endregion FaultDelay

        #region StartupTime
        /// <summary>
        /// The startup time uses the same Value call with 1 and NaN as the fault delay.
        /// </summary>
        [ParameterMapping("Envelope_StartupTime")]
        public double MapParameter_Envelope_StartupTime()
        {
            const double zone = 1;

            return Value(zone, Double.NaN);
        }
        #endregion StartupTime

        #region StopTime
        /// <summary>
        /// The stop time uses the same Value call with 1 and NaN, so all three single-zone timing
        /// parameters are built the same way.
        /// </summary>
        [ParameterMapping("Envelope_StopTime")]
        public double MapParameter_Envelope_StopTime()
        {
            const double zone = 1;

            return Value(zone, Double.NaN);
        }
        #endregion StopTime

        #region NoOfPoints
        /// <summary>
        /// The number of envelope points is read directly from the register.
        /// </summary>
        [ParameterMapping("Envelope_NoOfPoints")]
        [MappingRegisterDependency("Envelope.NoOfPoints", ItemProperty.Value)]
        public double MapEnvelopeNoOfPoints()
        {
            return Register.Get("Envelope.NoOfPoints");
        }
        #endregion

        #region P1
        /// <summary>
        /// Points 1 to 9 each map their X and Y coordinates to a matching register pair, one method
        /// per coordinate.
        /// </summary>
        [ParameterMapping("Envelope_X1")]
        [MappingRegisterDependency("Envelope.X1", ItemProperty.Value)]
        public double MapEnvelopeX1()
        {
            return Register.Get("Envelope.X1");
        }

        [ParameterMapping("Envelope_Y1")]
        [MappingRegisterDependency("Envelope.Y1", ItemProperty.Value)]
        public double MapEnvelopeY1()
        {
            return Register.Get("Envelope.Y1");
        }
        #endregion P1

        #region P2
        /// <summary>
        /// Point 2 reads Envelope.X2 and Envelope.Y2 in the same pattern as point 1.
        /// </summary>
        [ParameterMapping("Envelope_X2")]
        [MappingRegisterDependency("Envelope.X2", ItemProperty.Value)]
        public double MapEnvelopeX2()
        {
            return Register.Get("Envelope.X2");
        }

        [ParameterMapping("Envelope_Y2")]
        [MappingRegisterDependency("Envelope.Y2", ItemProperty.Value)]
        public double MapEnvelopeY2()
        {
            return Register.Get("Envelope.Y2");
        }
        #endregion P2

        #region P3
        /// <summary>
        /// Point 3 follows the same pattern.
        /// </summary>
        [ParameterMapping("Envelope_X3")]
        [MappingRegisterDependency("Envelope.X3", ItemProperty.Value)]
        public double MapEnvelopeX3()
        {
            return Register.Get("Envelope.X3");
        }

        [ParameterMapping("Envelope_Y3")]
        [MappingRegisterDependency("Envelope.Y3", ItemProperty.Value)]
        public double MapEnvelopeY3()
        {
            return Register.Get("Envelope.Y3");
        }
        #endregion P3

        #region P4
        /// <summary>
        /// Point 4 follows the same pattern.
        /// </summary>
        [ParameterMapping("Envelope_X4")]
        [MappingRegisterDependency("Envelope.X4", ItemProperty.Value)]
        public double MapEnvelopeX4()
        {
            return Register.Get("Envelope.X4");
        }

        [ParameterMapping("Envelope_Y4")]
        [MappingRegisterDependency("Envelope.Y4", ItemProperty.Value)]
        public double MapEnvelopeY4()
        {
            return Register.Get("Envelope.Y4");
        }
        #endregion P4

        #region P5
        /// <summary>
        /// Point 5 follows the same pattern.
        /// </summary>
        [ParameterMapping("Envelope_X5")]
        [MappingRegisterDependency("Envelope.X5", ItemProperty.Value)]
        public double MapEnvelopeX5()
        {
            return Register.Get("Envelope.X5");
        }

        [ParameterMapping("Envelope_Y5")]
        [MappingRegisterDependency("Envelope.Y5", ItemProperty.Value)]
        public double MapEnvelopeY5()
        {
            return Register.Get("Envelope.Y5");
        }
        #endregion P5

        #region P6
        /// <summary>
        /// Point 6 follows the same pattern.
        /// </summary>
        [ParameterMapping("Envelope_X6")]
        [MappingRegisterDependency("Envelope.X6", ItemProperty.Value)]
        public double MapEnvelopeX6()
        {
            return Register.Get("Envelope.X6");
        }

        [ParameterMapping("Envelope_Y6")]
        [MappingRegisterDependency("Envelope.Y6", ItemProperty.Value)]
        public double MapEnvelopeY6()
        {
            return Register.Get("Envelope.Y6");
        }
        #endregion P6

        #region P7
        /// <summary>
        /// Point 7 follows the same pattern.
        /// </summary>
        [ParameterMapping("Envelope_X7")]
        [MappingRegisterDependency("Envelope.X7", ItemProperty.Value)]
        public double MapEnvelopeX7()
        {
            return Register.Get("Envelope.X7");
        }

        [ParameterMapping("Envelope_Y7")]
        [MappingRegisterDependency("Envelope.Y7", ItemProperty.Value)]
        public double MapEnvelopeY7()
        {
            return Register.Get("Envelope.Y7");
        }
        #endregion P7

        #region P8
        /// <summary>
        /// Point 8 follows the same pattern.
        /// </summary>
        [ParameterMapping("Envelope_X8")]
        [MappingRegisterDependency("Envelope.X8", ItemProperty.Value)]
        public double MapEnvelopeX8()
        {
            return Register.Get("Envelope.X8");
        }

        [ParameterMapping("Envelope_Y8")]
        [MappingRegisterDependency("Envelope.Y8", ItemProperty.Value)]
        public double MapEnvelopeY8()
        {
            return Register.Get("Envelope.Y8");
        }
        #endregion P8

        #region P9
        /// <summary>
        /// Point 9 is the last point backed by registers.
        /// </summary>
        [ParameterMapping("Envelope_X9")]
        [MappingRegisterDependency("Envelope.X9", ItemProperty.Value)]
        public double MapEnvelopeX9()
        {
            return Register.Get("Envelope.X9");
        }

        [ParameterMapping("Envelope_Y9")]
        [MappingRegisterDependency("Envelope.Y9", ItemProperty.Value)]
        public double MapEnvelopeY9()
        {
            return Register.Get("Envelope.Y9");
        }
        #endregion P9

        #region P10
        /// <summary>
        /// Point 10 has no register. Both coordinates are the constant NaN and declare no
        /// dependency, so their value never changes.
        /// </summary>
        [ParameterMapping("Envelope_X10")]
        public double MapEnvelopeX10()
        {
            return Double.NaN;
        }

        /// <summary>
        /// The Y coordinate of point 10 is NaN as well, so the point is empty in both coordinates.
        /// </summary>
        [ParameterMapping("Envelope_Y10")]
        public double MapEnvelopeY10()
        {
            return Double.NaN;
        }
        #endregion P10

        #region Specific Temp

        /// <summary>
        /// Envelope_T0 supplies only the ActualValue item, taken directly from the
        /// CompStatus.SatTempSuc register.
        /// </summary>
        [ParameterMapping("Envelope_T0", ItemProperty.ActualValue)]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Value)]
        public double MapEnvelopeT0()
        {
            return Register.Get("CompStatus.SatTempSuc");
        }

        /// <summary>
        /// Envelope_Tc supplies only the ActualValue item, taken from CompStatus.SatTempDis.
        /// </summary>
        [ParameterMapping("Envelope_Tc", ItemProperty.ActualValue)]
        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.Value)]
        public double MapEnvelopeTc()
        {
            return Register.Get("CompStatus.SatTempDis");
        }
        #endregion Specific Temp

        #region Alarm status

        /// <summary>
        /// Each of the ten alarm-status parameters has its own method and register. This differs
        /// from the envelope limits, where one method serves all zones.
        /// </summary>
        [ParameterMapping("AlarmStatus_1")]
        [MappingRegisterDependency("AlarmStatus.Alarm1", ItemProperty.Value)]
        public double MapAlarmStatus1()
        {
            return Register.Get("AlarmStatus.Alarm1");
        }

        /// <summary>
        /// Alarm 2 is passed through the same way as alarm 1.
        /// </summary>
        [ParameterMapping("AlarmStatus_2")]
        [MappingRegisterDependency("AlarmStatus.Alarm2", ItemProperty.Value)]
        public double MapAlarmStatus2()
        {
            return Register.Get("AlarmStatus.Alarm2");
        }

        /// <summary>
        /// Alarm 3 is passed through unchanged.
        /// </summary>
        [ParameterMapping("AlarmStatus_3")]
        [MappingRegisterDependency("AlarmStatus.Alarm3", ItemProperty.Value)]
        public double MapAlarmStatus3()
        {
            return Register.Get("AlarmStatus.Alarm3");
        }

        /// <summary>
        /// Alarm 4 is passed through unchanged.
        /// </summary>
        [ParameterMapping("AlarmStatus_4")]
        [MappingRegisterDependency("AlarmStatus.Alarm4", ItemProperty.Value)]
        public double MapAlarmStatus4()
        {
            return Register.Get("AlarmStatus.Alarm4");
        }

        /// <summary>
        /// Alarm 5 is passed through unchanged.
        /// </summary>
        [ParameterMapping("AlarmStatus_5")]
        [MappingRegisterDependency("AlarmStatus.Alarm5", ItemProperty.Value)]
        public double MapAlarmStatus5()
        {
            return Register.Get("AlarmStatus.Alarm5");
        }

        /// <summary>
        /// Alarm 6 is passed through unchanged.
        /// </summary>
        [ParameterMapping("AlarmStatus_6")]
        [MappingRegisterDependency("AlarmStatus.Alarm6", ItemProperty.Value)]
        public double MapAlarmStatus6()
        {
            return Register.Get("AlarmStatus.Alarm6");
        }

        /// <summary>
        /// Alarm 7 is passed through unchanged.
        /// </summary>
        [ParameterMapping("AlarmStatus_7")]
        [MappingRegisterDependency("AlarmStatus.Alarm7", ItemProperty.Value)]
        public double MapAlarmStatus7()
        {
            return Register.Get("AlarmStatus.Alarm7");
        }

        /// <summary>
        /// Alarm 8 is passed through unchanged.
        /// </summary>
        [ParameterMapping("AlarmStatus_8")]
        [MappingRegisterDependency("AlarmStatus.Alarm8", ItemProperty.Value)]
        public double MapAlarmStatus8()
        {
            return Register.Get("AlarmStatus.Alarm8");
        }

        /// <summary>
        /// Alarm 9 is passed through unchanged.
        /// </summary>
        [ParameterMapping("AlarmStatus_9")]
        [MappingRegisterDependency("AlarmStatus.Alarm9", ItemProperty.Value)]
        public double MapAlarmStatus9()
        {
            return Register.Get("AlarmStatus.Alarm9");
        }

        /// <summary>
        /// Alarm 10 is the last alarm register mapped here.
        /// </summary>
        [ParameterMapping("AlarmStatus_10")]
        [MappingRegisterDependency("AlarmStatus.Alarm10", ItemProperty.Value)]
        public double MapAlarmStatus10()
        {
            return Register.Get("AlarmStatus.Alarm10");
        }

        #endregion Alarm status

        /// <summary>
        /// This parameter has the same name as the register it reads, and its value is passed
        /// through unchanged.
        /// </summary>
        [ParameterMapping("TimedRsetCfg.Enabled")]
        [MappingRegisterDependency("TimedRsetCfg.Enabled", ItemProperty.Value)]
        public Double MapParameter_TimedRsetCfgEnabled()
        {
            return Register.Get("TimedRsetCfg.Enabled");
        }

        /// <summary>
        /// The reset interval is read unchanged from the register of the same name.
        /// </summary>
        [ParameterMapping("TimedRsetCfg.Interval")]
        [MappingRegisterDependency("TimedRsetCfg.Interval", ItemProperty.Value)]
        public Double MapParameter_TimedRsetCfgInterval()
        {
            return Register.Get("TimedRsetCfg.Interval");
        }

        /// <summary>
        /// This value comes from another parameter, not a register, so it declares a parameter
        /// dependency. A change to ComprModelInfo therefore carries through to Compressor.
        /// </summary>
        [ParameterMapping("Compressor", ItemProperty.ActualValue)]
        [MappingParameterDependency("ComprModelInfo", ItemProperty.Value)]
        public String MapParameter_Compressor()
        {
            return Parameter.GetAsString("ComprModelInfo");
        }


        /// <summary>
        /// A Valid check tied to its own hint key. Only the presence of user values is tested,
        /// never their content, so an empty-looking serial still counts as set if a user value
        /// exists.
        /// </summary>
        [ParameterMapping("Compressor", "MappingHintCompressorSerialNumberNeeded", ItemProperty.Valid)]
        [MappingParameterDependency("Compressor", ItemProperty.UserValue)]
        [MappingParameterDependency("CompressorSerial", ItemProperty.UserValue)]
        public String MapParameter_Compressor_Valid_SerialNo()
        {
            bool compressorSet = Parameter.HasUserValue("Compressor");
            bool serialSet = Parameter.HasUserValue("CompressorSerial");

            // The result is true unless a compressor was entered without a serial. Compressor
            // unset gives true. Compressor set with serial set gives true. Compressor set with
            // serial unset gives false.
            return BooleanString(!compressorSet || serialSet);
        }

        /// <summary>
        /// A second Valid check on Compressor with a different hint key. It declares
        /// IsCompressorKnown as a helper dependency, so the framework knows this result depends on
        /// that helper.
        /// </summary>
        [ParameterMapping("Compressor", "MappingHintCompressorUnknown", ItemProperty.Valid)]
        [MappingParameterDependency("Compressor", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("IsCompressorKnown")]
        public String MapParameter_Compressor_Valid_CompressorKnown()
        {
            // With no compressor user value, the literal "1" is returned at once.
            // IsCompressorKnown is therefore only called when a user value exists.
            if (!Parameter.HasUserValue("Compressor"))
                return "1";

            return BooleanString(IsCompressorKnown());
        }

    }
}
