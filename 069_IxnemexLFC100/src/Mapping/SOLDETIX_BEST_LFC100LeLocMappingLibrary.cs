using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
// using Ixnemex.LFC.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    /// <summary>
    /// The identity attribute ties this library to the SOLDETIX network and BEST profile; the hash and
    /// code-generation mode are part of that identity and should not be edited by hand.
    /// </summary>
    [MappingLibraryIdentity("e99c09a40f757658c472570bd1cda1c3e2e9a44a", CodeGenTime.LOCAL, "SOLDETIX", "BEST")]
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// Passes the property, register and parameter objects straight to the base class and does
        /// no setup of its own. The mapping bodies below reach the register source through the
        /// Register member, not through the constructor argument.
        /// </summary>
        public SOLDETIX_BEST_LFC100LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Converts a flag to the number a double-returning mapping must give back, so a register
        /// read that yields bool can still be returned from a double method.
        /// </summary>
        private double ToDouble(bool value)
        {
            // Example: true becomes 1.0 and false becomes 0.0; there is no third outcome.
            return value ? 1 : 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// Returns its argument as is, so a null or empty string reaches the caller unchanged. It
        /// exists so that text bodies share the ToStr call shape with flag bodies.
        /// </summary>
        private string ToStr(string value)
        {
            return value;
        }

        #region Parameter mapping methods


        /// <summary>
        /// Reads CompInfo.Product_SN with GetAsString rather than Get and returns it through ToStr.
        /// The register string appears three times: in this dependency attribute, in this body and
        /// in MapComprSerialText. All three must change together.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("CompInfo.Product_SN", ItemProperty.ITEM_TYPE)]
        public string MapComprSerial()
        {
            return ToStr(Register.GetAsString("CompInfo.Product_SN"));
        }


        /// <summary>
        /// Same pattern as MapComprSerial, but for VerInfoHW.LFC_SN. MapModuleSerialText reads the
        /// same register for the direct view.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("VerInfoHW.LFC_SN", ItemProperty.ITEM_TYPE)]
        public string MapModuleSerial()
        {
            return ToStr(Register.GetAsString("VerInfoHW.LFC_SN"));
        }


        /// <summary>
        /// SOLDETIX.CondTemp takes CompStatus.SatTempDis, and SOLDETIX.EvapTemp below takes
        /// CompStatus.SatTempSuc. Exchanging the two register strings would exchange the parameters
        /// without raising any error.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.ITEM_TYPE)]
        public double MapCondTemp()
        {
            return ToDouble(Register.Get("CompStatus.SatTempDis"));
        }


        /// <summary>
        /// Reads the suction-side saturated temperature register. MapEvapTempDirect reads it as
        /// well.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.ITEM_TYPE)]
        public double MapEvapTemp()
        {
            return ToDouble(Register.Get("CompStatus.SatTempSuc"));
        }


        /// <summary>
        /// SOLDETIX.OilDiscGasTemp is fed from the oil temperature register.
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("CompStatus.TempOil", ItemProperty.ITEM_TYPE)]
        public double MapOilDiscGasTemp()
        {
            return ToDouble(Register.Get("CompStatus.TempOil"));
        }


        /// <summary>
        /// The discharge and suction pressure mappings differ only in the register string,
        /// PressDisc versus PressSuc. That string is the one thing to check when editing either
        /// method.
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("CompStatus.PressDisc", ItemProperty.ITEM_TYPE)]
        public double MapDischargePressure()
        {
            return ToDouble(Register.Get("CompStatus.PressDisc"));
        }


        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("CompStatus.PressSuc", ItemProperty.ITEM_TYPE)]
        public double MapSuctionPressure()
        {
            return ToDouble(Register.Get("CompStatus.PressSuc"));
        }


        /// <summary>
        /// Run time comes from OperatioData.MotorOprHrs; the register group name is spelled that
        /// way in every string that uses it. A corrected spelling in only some attributes would no
        /// longer match the others.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("OperatioData.MotorOprHrs", ItemProperty.ITEM_TYPE)]
        public double MapComprRunTime()
        {
            return ToDouble(Register.Get("OperatioData.MotorOprHrs"));
        }


        /// <summary>
        /// The method name ends in 2 but it maps SOLDETIX.ModuleOperateTime; the framework finds
        /// mappings by attribute, so the method name is not the parameter name.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("OperatioData.FC_OprHrs", ItemProperty.ITEM_TYPE)]
        public double MapModuleOperateTime2()
        {
            return ToDouble(Register.Get("OperatioData.FC_OprHrs"));
        }


        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("OperatioData.NoOfStarts", ItemProperty.ITEM_TYPE)]
        public double MapComprStartCounts()
        {
            return ToDouble(Register.Get("OperatioData.NoOfStarts"));
        }


        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("OperatioData.NoOfPwrUp", ItemProperty.ITEM_TYPE)]
        public double MapModulePowerUps()
        {
            return ToDouble(Register.Get("OperatioData.NoOfPwrUp"));
        }


        /// <summary>
        /// The firmware version is read with Get and returned as a double, not with GetAsString
        /// like the serial numbers. Whatever value the register yields is what the parameter
        /// reports.
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.ITEM_TYPE)]
        public double MapFirmwareVersion()
        {
            return ToDouble(Register.Get("VerInfoSW.SW_Version"));
        }


        /// <summary>
        /// Motor temperature comes from the MotorStatus group, while motor power below comes from
        /// FC_Status.OutputPower. The two parameters read different register groups, even though
        /// both names start with Motor.
        /// </summary>
        [ParameterMapping("SOLDETIX.MotorTemp", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("MotorStatus.TempMotor", ItemProperty.ITEM_TYPE)]
        public double MapMotorTemp()
        {
            return ToDouble(Register.Get("MotorStatus.TempMotor"));
        }


        [ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("FC_Status.OutputPower", ItemProperty.ITEM_TYPE)]
        public double MapMotorPower()
        {
            return ToDouble(Register.Get("FC_Status.OutputPower"));
        }


        /// <summary>
        /// SOLDETIX.CompressorSpeed is read from ApplStatus.MotorSpeed; the parameter name and
        /// register name differ, so the attribute string is what links them.
        /// </summary>
        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("ApplStatus.MotorSpeed", ItemProperty.ITEM_TYPE)]
        public double MapCompressorSpeed()
        {
            return ToDouble(Register.Get("ApplStatus.MotorSpeed"));
        }


        /// <summary>
        /// Envelope_X1 to Envelope_X9 each map one to one onto Envelope.X1 to Envelope.X9. The
        /// digit in the parameter, the dependency and the register read must agree; the method
        /// name's suffix plays no part in that.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X1", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX14()
        {
            return ToDouble(Register.Get("Envelope.X1"));
        }


        /// <summary>
        /// Reads Envelope.X2 for SOLDETIX.Envelope_X2.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X2", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX22()
        {
            return ToDouble(Register.Get("Envelope.X2"));
        }


        /// <summary>
        /// Reads Envelope.X3 for SOLDETIX.Envelope_X3.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X3", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX32()
        {
            return ToDouble(Register.Get("Envelope.X3"));
        }


        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X4", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX42()
        {
            return ToDouble(Register.Get("Envelope.X4"));
        }


        /// <summary>
        /// Same one-to-one pattern for the fifth X register.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X5", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX52()
        {
            return ToDouble(Register.Get("Envelope.X5"));
        }


        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X6", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX62()
        {
            return ToDouble(Register.Get("Envelope.X6"));
        }


        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X7", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX72()
        {
            return ToDouble(Register.Get("Envelope.X7"));
        }


        /// <summary>
        /// Reads Envelope.X8 for SOLDETIX.Envelope_X8.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X8", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX82()
        {
            return ToDouble(Register.Get("Envelope.X8"));
        }


        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.X9", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeX92()
        {
            return ToDouble(Register.Get("Envelope.X9"));
        }


        /// <summary>
        /// The Y series repeats the X pattern, with Envelope.Yn mapped to SOLDETIX.Envelope_Yn for
        /// n from 1 to 9.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y1", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY12()
        {
            return ToDouble(Register.Get("Envelope.Y1"));
        }


        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y2", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY22()
        {
            return ToDouble(Register.Get("Envelope.Y2"));
        }


        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y3", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY32()
        {
            return ToDouble(Register.Get("Envelope.Y3"));
        }


        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y4", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY42()
        {
            return ToDouble(Register.Get("Envelope.Y4"));
        }


        /// <summary>
        /// Reads Envelope.Y5 for SOLDETIX.Envelope_Y5.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y5", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY52()
        {
            return ToDouble(Register.Get("Envelope.Y5"));
        }


        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y6", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY62()
        {
            return ToDouble(Register.Get("Envelope.Y6"));
        }


        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y7", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY72()
        {
            return ToDouble(Register.Get("Envelope.Y7"));
        }


        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y8", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY82()
        {
            return ToDouble(Register.Get("Envelope.Y8"));
        }


        /// <summary>
        /// Last envelope entry, Envelope.Y9. A new envelope point would need its own method with
        /// all three strings set.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("Envelope.Y9", ItemProperty.ITEM_TYPE)]
        public double MapEnvelopeY92()
        {
            return ToDouble(Register.Get("Envelope.Y9"));
        }


        /// <summary>
        /// Power module and cold plate temperatures both come from the HW_Status register group and
        /// follow the plain numeric pattern.
        /// </summary>
        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("HW_Status.TempPwrMod", ItemProperty.ITEM_TYPE)]
        public double MapPowerModuleTemp()
        {
            return ToDouble(Register.Get("HW_Status.TempPwrMod"));
        }


        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.NONE, null, ItemProperty.MAPPING_NAME)]
        [MappingRegisterDependency("HW_Status.TempColdPlt", ItemProperty.ITEM_TYPE)]
        public double MapColdPlateTemp()
        {
            return ToDouble(Register.Get("HW_Status.TempColdPlt"));
        }


        /// <summary>
        /// Direct form of SOLDETIX.ComprSerial: the same mapping name as MapComprSerial but flagged
        /// DIRECT, and it requests the physical mapping, its description, physical address, value
        /// type, its description and unit. Both methods must keep reading the same register, or the
        /// plain and direct views of one parameter will disagree.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("CompInfo.Product_SN", ItemProperty.ITEM_TYPE)]
        public string MapComprSerialText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Product_SN")));
        }


        /// <summary>
        /// Direct form of SOLDETIX.ModuleSerial. It reads the same VerInfoHW.LFC_SN register as
        /// MapModuleSerial, passes it through MapParameterValueTextDirect and returns the helper's
        /// result through ToStr.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("VerInfoHW.LFC_SN", ItemProperty.ITEM_TYPE)]
        public string MapModuleSerialText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.LFC_SN")));
        }


        /// <summary>
        /// Direct form of SOLDETIX.CondTemp. The numeric direct helper wraps the raw register value, and
        /// the attribute lists must stay in step with the helper used and the register read below.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.ITEM_TYPE)]
        public double MapCondTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        }


        /// <summary>
        /// Direct form of SOLDETIX.EvapTemp. It reads CompStatus.SatTempSuc and hands the value to
        /// MapParameterValueNumericDirect, the helper named in the dependency attribute above.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.ITEM_TYPE)]
        public double MapEvapTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        }


        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.TempOil", ItemProperty.ITEM_TYPE)]
        public double MapOilDiscGasTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.TempOil")));
        }


        /// <summary>
        /// Direct form of SOLDETIX.DischargePressure, reading CompStatus.PressDisc. A different
        /// register here would make its direct view disagree with the plain one.
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.PressDisc", ItemProperty.ITEM_TYPE)]
        public double MapDischargePressureDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.PressDisc")));
        }


        /// <summary>
        /// Direct form of SOLDETIX.SuctionPressure, reading CompStatus.PressSuc through the numeric
        /// direct helper.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.PressSuc", ItemProperty.ITEM_TYPE)]
        public double MapSuctionPressureDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.PressSuc")));
        }


        /// <summary>
        /// Direct form of SOLDETIX.ComprRunTime. It requests the same six item properties as the
        /// other direct mappings and reads OperatioData.MotorOprHrs, matching MapComprRunTime.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.DIRECT, null, ItemProperty.PHYSICAL_MAPPING, ItemProperty.PHYSICAL_MAPPING_DESCRIPTION, ItemProperty.PHYSICAL_ADDRESS, ItemProperty.VALUE_TYPE, ItemProperty.VALUE_TYPE_DESCRIPTION, ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OperatioData.MotorOprHrs", ItemProperty.ITEM_TYPE)]
        public double MapComprRunTimeDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.MotorOprHrs")));
        }


        #endregion // Parameter mapping methods
    }
}
