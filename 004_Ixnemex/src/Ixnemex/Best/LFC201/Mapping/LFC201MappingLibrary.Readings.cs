/*
 * Maps LFC201 register readings onto named operational parameters of the mapping library, with
 * every method returning a double computed from Register at the moment it is called. Parameters
 * mostly come in pairs: one method marked for the ActualValue property and one for Name and
 * Description, with MappingDependency attributes listing the register properties each result is
 * drawn from. Most methods pass a single register value straight through. The actual compressor
 * load chooses between a capacity-load register and a speed-based percentage, and two status flags
 * are cut out of the digital-output word with NaN passed on unchanged. A few Name/Description
 * methods return a fixed 1 and declare no register dependency.
 */
using Ixnemex.Mapping.Mapping;
using System;
using Ixnemex.LFC;
using System.ComponentModel.Composition;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;


namespace Ixnemex.Best.LFC201.Mapping
{
    /// <summary>
    /// Mapping library for LFC201.
    /// </summary>
    public partial class LFC201MappingLibrary : MappingLibrary
    {
        #region Operational parameters

        #region Details Groups

        //-----------------
        // ---------- Details_Common ---------
        //-----------------

        #region "Actual load"

        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "CompStatus.CapacityLoad", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "CompStatus.CapacityLoad", ItemProperty.Active)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ApplStatus.MotorSpeed", ItemProperty.ActualValue)]
        [ParameterMapping("ActualComprLoad", ItemProperty.ActualValue)]
        public double MapParameter_ActualComprLoad_ActualValue()
        {
            // Reads three register properties, matching the three dependency attributes above.
            // These are the Active flag of CompStatus.CapacityLoad, its value, and
            // ApplStatus.MotorSpeed. When Active is true, the capacity-load value is returned as
            // is. When it is false, load is 100 * speed / GetDefaultRmpMax(). For example, speed
            // 3000 with a result of 6000 from GetDefaultRmpMax gives 50. With double division, a
            // zero from GetDefaultRmpMax yields infinity, or NaN if speed is also 0.
            Func<double> getLoad = () =>
                Register.Active("CompStatus.CapacityLoad")
                    ? Register.Get("CompStatus.CapacityLoad") //cap load not active, calculate based on speed
                    : 100 * Register.Get("ApplStatus.MotorSpeed") / GetDefaultRmpMax();

            // The lambda runs right away, so registers are read on every call and nothing is
            // cached between calls.
            return getLoad();
        }

        //Static value
        [ParameterMapping("ActualComprLoad", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ActualComprLoad_ReadOnly()
        {
            // A fixed value with no MappingDependency attribute, so Name and Description of
            // ActualComprLoad do not follow any register.
            return 1;
        }

        #endregion

        #region "Digital factory parameter" OilHeaterStatus

        /// <summary>
        /// The oil heater flag depends only on the ActualValue of the digital-output word. This is
        /// the same register the liquid-inject flag reads, using a different bit.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "IO_Status.DigOutputs", ItemProperty.ActualValue)]
        [ParameterMapping("OilHeaterStatus", ItemProperty.ActualValue)]
        public double MapParameter_OilHeaterStatus_ActualValue()
        {
            // The output word arrives as a double and is turned into an integer bit pattern below.
            double DigOutputs = Register.Get("IO_Status.DigOutputs");
            // This check must stay ahead of the conversion, because Convert.ToUInt32 throws
            // OverflowException on NaN. Returning NaN lets an unknown reading stay unknown rather
            // than becoming 0.
            if (double.IsNaN(DigOutputs))
                return double.NaN;
            // Shifts bit 3 down to position 0 and masks it, giving 0 or 1. For example, 8 (0b1000)
            // gives 1, 7 (0b0111) gives 0, and 12 (0b1100) gives 1. Convert.ToUInt32 rounds a
            // fractional value to the nearest integer and throws for negative or too-large values.
            return ((Convert.ToUInt32(DigOutputs) >> 3) & 0x01);
        }

        //Static value
        [ParameterMapping("OilHeaterStatus", ItemProperty.Name)]
        public double MapParameter_OilHeaterStatus_ReadOnly()
        {
            // A fixed 1 with no register dependency, used only for the Name of OilHeaterStatus. No
            // Description mapping is declared here.
            return 1;
        }

        #endregion

        #region "Liquid Inject Status"

        /// <summary>
        /// Depends on the same digital-output word as OilHeaterStatus, but reads a different bit of
        /// it.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "IO_Status.DigOutputs", ItemProperty.ActualValue)]
        [ParameterMapping("LiquidInjectStatus", ItemProperty.ActualValue)]
        public double MapParameter_LiquidInjectStatus_ActualValue()
        {
            // The raw word is read once, so the NaN check and the bit test use the same value.
            double DigOutputs = Register.Get("IO_Status.DigOutputs");
            // As with the oil heater flag, NaN must be caught before Convert.ToUInt32, which would
            // otherwise throw.
            if (double.IsNaN(DigOutputs))
                return double.NaN;
            // Tests bit 4 (mask 16) and maps it to 1 or 0. For example, 16 gives 1, 24 (16 + 8)
            // gives 1, and 8 gives 0. The result matches the shift-and-mask form used for bit 3
            // above.
            return ((Convert.ToUInt32(DigOutputs) & 0b00010000) == 0b00010000) ? 1 : 0;
        }

        //Static value
        [ParameterMapping("LiquidInjectStatus", ItemProperty.Name)]
        public double MapParameter_LiquidInjectStatus_ReadOnly()
        {
            // A fixed Name value with no dependency, the same as OilHeaterStatus.
            return 1;
        }

        #endregion

        #region EvaporatingTemp

        /// <summary>
        /// Declares that EvaporatingTemp's ActualValue follows CompStatus.SatTempSuc's ActualValue,
        /// the only register the method reads.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "CompStatus.SatTempSuc", ItemProperty.ActualValue)]
        [ParameterMapping("EvaporatingTemp", ItemProperty.ActualValue)]
        public double MapParameter_EvaporatingTemp_ActualValue()
        {
            // A direct pass-through with no scaling or NaN handling, so whatever Register.Get
            // returns reaches the parameter.
            return Register.Get("CompStatus.SatTempSuc");
        }

        /// <summary>
        /// Here Name and Description are tied to the register's own Name and Description, unlike
        /// the fixed-1 methods. The register is still read, so the returned value mirrors the
        /// ActualValue method.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "CompStatus.SatTempSuc", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "CompStatus.SatTempSuc", ItemProperty.Description)]
        [ParameterMapping("EvaporatingTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_EvaporatingTemp_ReadOnly()
        {
            // Returns the same reading as the ActualValue method. The attributes above, not this
            // body, set which properties this method serves.
            return Register.Get("CompStatus.SatTempSuc");
        }

        #endregion

        #region CondensingTemp

        /// <summary>
        /// CondensingTemp's ActualValue follows CompStatus.SatTempDis, the discharge-side
        /// counterpart of the suction register used for EvaporatingTemp.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "CompStatus.SatTempDis", ItemProperty.ActualValue)]
        [ParameterMapping("CondensingTemp", ItemProperty.ActualValue)]
        public double MapParameter_CondensingTemp()
        {
            // A plain pass-through of the register value.
            return Register.Get("CompStatus.SatTempDis");
        }

        /// <summary>
        /// Name and Description come from the SatTempDis register's Name and Description.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "CompStatus.SatTempDis", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "CompStatus.SatTempDis", ItemProperty.Description)]
        [ParameterMapping("CondensingTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_CondensingTemp_ReadOnly()
        {
            // Same register read as the ActualValue method, tagged for Name and Description.
            return Register.Get("CompStatus.SatTempDis");
        }

        #endregion

        #region OilTemp

        /// <summary>
        /// OilTemp's ActualValue follows CompStatus.TempOil.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "CompStatus.TempOil", ItemProperty.ActualValue)]
        [ParameterMapping("OilTemp", ItemProperty.ActualValue)]
        public double MapParameter_OilTemp_ActualValue()
        {
            // A pass-through with no conversion.
            return Register.Get("CompStatus.TempOil");
        }

        /// <summary>
        /// Name and Description are taken from the TempOil register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "CompStatus.TempOil", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "CompStatus.TempOil", ItemProperty.Description)]
        [ParameterMapping("OilTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_OilTemp_ReadOnly()
        {
            // Identical read to the ActualValue method, tagged for Name and Description.
            return Register.Get("CompStatus.TempOil");
        }
        #endregion
        #region MotorTemp 
        /// <summary>
        /// MotorTemp is drawn from the MotorStatus group rather than CompStatus.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "MotorStatus.TempMotor", ItemProperty.ActualValue)]
        [ParameterMapping("MotorTemp", ItemProperty.ActualValue)]
        public double MapParameter_MotorTemp_ActualValue()
        {
            // A direct register value.
            return Register.Get("MotorStatus.TempMotor");
        }
        /// <summary>
        /// Name and Description follow MotorStatus.TempMotor.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "MotorStatus.TempMotor", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "MotorStatus.TempMotor", ItemProperty.Description)]
        [ParameterMapping("MotorTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_MotorTemp_ReadOnly()
        {
            // Same reading, serving Name and Description.
            return Register.Get("MotorStatus.TempMotor");
        }

        #endregion

        #region PowerModuleTemp

        /// <summary>
        /// PowerModuleTemp follows HW_Status.TempPwrMod. It is one of four HW_Status temperatures
        /// in this group.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "HW_Status.TempPwrMod", ItemProperty.ActualValue)]
        [ParameterMapping("PowerModuleTemp", ItemProperty.ActualValue)]
        public double MapParameter_PowerModuleTemp_ActualValue()
        {
            // A pass-through of the register value.
            return Register.Get("HW_Status.TempPwrMod");
        }

        /// <summary>
        /// Name and Description come from the TempPwrMod register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "HW_Status.TempPwrMod", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "HW_Status.TempPwrMod", ItemProperty.Description)]
        [ParameterMapping("PowerModuleTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_PowerModuleTemp_ReadOnly()
        {
            // Same reading as the ActualValue method.
            return Register.Get("HW_Status.TempPwrMod");
        }
        #endregion

        #region Cold Plate temp
        /// <summary>
        /// ColdPlateTemp follows HW_Status.TempColdPlt.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "HW_Status.TempColdPlt", ItemProperty.ActualValue)]
        [ParameterMapping("ColdPlateTemp", ItemProperty.ActualValue)]
        public double MapParameter_ColdPlateTemp_ActualValue()
        {
            // A direct register value with no conversion.
            return Register.Get("HW_Status.TempColdPlt");
        }

        /// <summary>
        /// Name and Description come from the TempColdPlt register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "HW_Status.TempColdPlt", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "HW_Status.TempColdPlt", ItemProperty.Description)]
        [ParameterMapping("ColdPlateTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ColdPlateTemp_ReadOnly()
        {
            // Same reading, tagged for Name and Description.
            return Register.Get("HW_Status.TempColdPlt");
        }

        #endregion
        #region Power board temp
        /// <summary>
        /// PowerBoardTemp follows HW_Status.TempPIB.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "HW_Status.TempPIB", ItemProperty.ActualValue)]
        [ParameterMapping("PowerBoardTemp", ItemProperty.ActualValue)]
        public double MapParameter_PowerBoardTemp_ActualValue()
        {
            // A pass-through.
            return Register.Get("HW_Status.TempPIB");
        }

        /// <summary>
        /// Name and Description come from the TempPIB register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "HW_Status.TempPIB", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "HW_Status.TempPIB", ItemProperty.Description)]
        [ParameterMapping("PowerBoardTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_PowerBoardTemp_ReadOnly()
        {
            // Same reading as the ActualValue method.
            return Register.Get("HW_Status.TempPIB");
        }
        #endregion

        #region Ctrl board temp

        /// <summary>
        /// CtrlBoardTemp follows HW_Status.TempCB.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "HW_Status.TempCB", ItemProperty.ActualValue)]
        [ParameterMapping("CtrlBoardTemp", ItemProperty.ActualValue)]
        public double MapParameter_CtrlBoardTemp_ActualValue()
        {
            // A direct register value.
            return Register.Get("HW_Status.TempCB");
        }

        /// <summary>
        /// Name and Description come from the TempCB register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "HW_Status.TempCB", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "HW_Status.TempCB", ItemProperty.Description)]
        [ParameterMapping("CtrlBoardTemp", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_CtrlBoardTemp_ReadOnly()
        {
            // Same reading, serving Name and Description.
            return Register.Get("HW_Status.TempCB");
        }

        #endregion

        #region MotorCurrent

        /// <summary>
        /// The mapped parameter key here is OutputPower and the register is FC_Status.OutputPower,
        /// even though the method and region are named MotorCurrent.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "FC_Status.OutputPower", ItemProperty.ActualValue)]
        [ParameterMapping("OutputPower", ItemProperty.ActualValue)]
        public double MapParameter_MotorCurrent_ActualValue()
        {
            // Returns the OutputPower register unchanged.
            return Register.Get("FC_Status.OutputPower");
        }

        /// <summary>
        /// Name and Description of the OutputPower parameter follow the same register's Name and
        /// Description.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "FC_Status.OutputPower", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "FC_Status.OutputPower", ItemProperty.Description)]
        [ParameterMapping("OutputPower", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_MotorCurrent_ReadOnly()
        {
            // Same reading as the ActualValue method above.
            return Register.Get("FC_Status.OutputPower");
        }

        #endregion MotorCurrent

        #region DCLinkVoltage

        /// <summary>
        /// DCLinkVoltage follows FC_Status.UDC.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "FC_Status.UDC", ItemProperty.ActualValue)]
        [ParameterMapping("DCLinkVoltage", ItemProperty.ActualValue)]
        public double MapParameter_DCLinkVoltage_ActualValue()
        {
            // A pass-through of the register value.
            return Register.Get("FC_Status.UDC");
        }
        /// <summary>
        /// Name and Description come from the UDC register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "FC_Status.UDC", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "FC_Status.UDC", ItemProperty.Description)]
        [ParameterMapping("DCLinkVoltage", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_DCLinkVoltage_ReadOnly()
        {
            // Same reading, tagged for Name and Description.
            return Register.Get("FC_Status.UDC");
        }

        #endregion DCLinkVoltage
        #endregion Details_Common groups

        #region ModbusDiagnostic  
        #region ModbusMessagesTotal
        /// <summary>
        /// ModbusMessagesTotal follows ModbusDiag.PcksRecvd. The diagnostic counters below all use
        /// this one-register pattern.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ModbusDiag.PcksRecvd", ItemProperty.ActualValue)]
        [ParameterMapping("ModbusMessagesTotal", ItemProperty.ActualValue)]
        public double MapParameter_ModbusMessagesTotal_ActualValue()
        {
            // Returns the counter as read, with no difference taken between calls.
            return Register.Get("ModbusDiag.PcksRecvd");
        }

        /// <summary>
        /// Name and Description come from the PcksRecvd register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "ModbusDiag.PcksRecvd", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "ModbusDiag.PcksRecvd", ItemProperty.Description)]
        [ParameterMapping("ModbusMessagesTotal", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ModbusMessagesTotal_ReadOnly()
        {
            // Same counter reading, serving Name and Description.
            return Register.Get("ModbusDiag.PcksRecvd");
        }

        #endregion
        #region ModbusMessagesRX

        /// <summary>
        /// ModbusMessagesRX follows ModbusDiag.PcksRecvdMe, a separate register from the total
        /// above.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ModbusDiag.PcksRecvdMe", ItemProperty.ActualValue)]
        [ParameterMapping("ModbusMessagesRX", ItemProperty.ActualValue)]
        public double MapParameter_ModbusMessagesRX_ActualValue()
        {
            // A pass-through of the counter.
            return Register.Get("ModbusDiag.PcksRecvdMe");
        }

        /// <summary>
        /// Name and Description come from the PcksRecvdMe register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "ModbusDiag.PcksRecvdMe", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "ModbusDiag.PcksRecvdMe", ItemProperty.Description)]
        [ParameterMapping("ModbusMessagesRX", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ModbusMessagesRX_ReadOnly()
        {
            // Same reading as the ActualValue method.
            return Register.Get("ModbusDiag.PcksRecvdMe");
        }
        #endregion
        #region ModbusMessagesTX  

        /// <summary>
        /// ModbusMessagesTX follows ModbusDiag.PcksSent.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ModbusDiag.PcksSent", ItemProperty.ActualValue)]
        [ParameterMapping("ModbusMessagesTX", ItemProperty.ActualValue)]
        public double MapParameter_ModbusMessagesTX_ActualValue()
        {
            // A direct counter value.
            return Register.Get("ModbusDiag.PcksSent");
        }

        /// <summary>
        /// Name and Description come from the PcksSent register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "ModbusDiag.PcksSent", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "ModbusDiag.PcksSent", ItemProperty.Description)]
        [ParameterMapping("ModbusMessagesTX", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ModbusMessagesTX_ReadOnly()
        {
            // Same reading, tagged for Name and Description.
            return Register.Get("ModbusDiag.PcksSent");
        }

        #endregion
        #region ModbusTimeouts
        /// <summary>
        /// ModbusTimeouts follows ModbusDiag.TimeoutsCnt.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ModbusDiag.TimeoutsCnt", ItemProperty.ActualValue)]
        [ParameterMapping("ModbusTimeouts", ItemProperty.ActualValue)]
        public double MapParameter_ModbusTimeouts_ActualValue()
        {
            // A pass-through of the counter.
            return Register.Get("ModbusDiag.TimeoutsCnt");
        }

        /// <summary>
        /// Name and Description come from the TimeoutsCnt register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "ModbusDiag.TimeoutsCnt", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "ModbusDiag.TimeoutsCnt", ItemProperty.Description)]
        [ParameterMapping("ModbusTimeouts", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ModbusTimeouts_ReadOnly()
        {
            // Same reading as the ActualValue method.
            return Register.Get("ModbusDiag.TimeoutsCnt");
        }
        #endregion
        #region ModbusCRCErrors"

        /// <summary>
        /// ModbusCRCErrors follows ModbusDiag.ChecksumErrs.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ModbusDiag.ChecksumErrs", ItemProperty.ActualValue)]
        [ParameterMapping("ModbusCRCErrors", ItemProperty.ActualValue)]
        public double MapParameter_ModbusCRCErrors_ActualValue()
        {
            // A direct counter value.
            return Register.Get("ModbusDiag.ChecksumErrs");
        }

        /// <summary>
        /// Name and Description come from the ChecksumErrs register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "ModbusDiag.ChecksumErrs", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "ModbusDiag.ChecksumErrs", ItemProperty.Description)]
        [ParameterMapping("ModbusCRCErrors", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ModbusCRCErrors_ReadOnly()
        {
            // Same reading, serving Name and Description.
            return Register.Get("ModbusDiag.ChecksumErrs");
        }

        #endregion

        #region"ModbusExceptResponses"

        /// <summary>
        /// ModbusExceptResponses follows ModbusDiag.ExceptSent.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ModbusDiag.ExceptSent", ItemProperty.ActualValue)]
        [ParameterMapping("ModbusExceptResponses", ItemProperty.ActualValue)]
        public double MapParameter_ModbusExceptResponses_ActualValue()
        {
            // A pass-through of the counter.
            return Register.Get("ModbusDiag.ExceptSent");
        }

        /// <summary>
        /// Name and Description come from the ExceptSent register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Name, "ModbusDiag.ExceptSent", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.Description, "ModbusDiag.ExceptSent", ItemProperty.Description)]
        [ParameterMapping("ModbusExceptResponses", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ModbusExceptResponses_ReadOnly()
        {
            // Same reading as the ActualValue method.
            return Register.Get("ModbusDiag.ExceptSent");
        }

        #endregion

        #endregion ModbusDiagnostic group

        #region ApplStatus 

        #region ComprSpeedRpm

        /// <summary>
        /// ComprSpeedRpm reads the same ApplStatus.MotorSpeed register that the actual-load
        /// fallback divides by GetDefaultRmpMax.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "ApplStatus.MotorSpeed", ItemProperty.ActualValue)]
        [ParameterMapping("ComprSpeedRpm", ItemProperty.ActualValue)]
        public double MapParameter_ComprSpeedRpm_ActualValue()
        {
            // Returns raw speed with no percentage scaling, unlike
            // MapParameter_ActualComprLoad_ActualValue.
            return Register.Get("ApplStatus.MotorSpeed");
        }

        //Static value
        [ParameterMapping("ComprSpeedRpm", ItemProperty.Name, ItemProperty.Description)]
        public double MapParameter_ComprSpeedRpm_ReadOnly()
        {
            // A fixed 1 with no dependency for Name and Description, the same as ActualComprLoad.
            return 1;
        }

        #endregion
        #endregion

        #region IO_Status 

        #region AuxTempSensorFC

        /// <summary>
        /// AuxTempSensorFC maps only ActualValue, from IO_Status.TempInputX2. No Name or
        /// Description method is declared for it here.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.ActualValue, ItemProperty.ActualValue, "IO_Status.TempInputX2", ItemProperty.ActualValue)]
        [ParameterMapping("AuxTempSensorFC", ItemProperty.ActualValue)]
        public double MapParameter_AuxTempSensorFC_ActualValue()
        {
            // A direct register value with no conversion.
            return Register.Get("IO_Status.TempInputX2");
        }

        #endregion
        #endregion

        #endregion Operational parameters
    }
}
