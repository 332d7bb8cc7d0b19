/*
 * Builds a set of production-data XML packets. It runs the inherited preparation and common
 * generation steps, then appends three fixed packets for the CB, PIB and PSU boards.
 * GenerateXmlFiles drives the whole run. Preparation must succeed before the list exists; the list
 * then goes to the common step, and the board packets are appended to it afterwards, so the result
 * keeps that order. Each packet is the string returned by the inherited GenerateXmlFile for one
 * XML text and name. A false step, a null packet or an exception yields an empty array, never a
 * partial set.
 */
#pragma warning disable S1135 // Track uses of "TODO" tags
#pragma warning disable S125 // Sections of code should not be commented out
namespace Ixnemex.LFC100.DeviceUpdate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Ixnemex.LFC.DeviceUpdate;
    using Ixnemex.Core.Models;

    /// <summary>
    /// Declares no fields, so it holds no state of its own. Its only member besides the constructor
    /// is the GenerateXmlFiles override. That override reuses the inherited preparation,
    /// common-packet and GenerateXmlFile steps and adds three constant board packets after them. A
    /// new board packet belongs inside the override, between the common step and the null check.
    /// Placed there, the all-or-nothing null check covers it too.
    /// </summary>
    public class LFC100ProdDataGenerator : LFCProdDataGenerator
    {
        /// <summary>
        /// Forwards all three arguments to the base constructor unchanged and does nothing else.
        /// Any handling or checking of the output folder, progress handler or system info therefore
        /// happens in inherited code, not in this class.
        /// </summary>
        public LFC100ProdDataGenerator(string outputFolder, IProgress<ProgressInfo> progressHandler, LFCSystemInfo systemInfo)
            : base(outputFolder, progressHandler, systemInfo)
        {
        }

        #region Public methods

        /// <summary>
        /// Returns the packet strings in the order they were added: whatever the common step put in
        /// the list, then CB, then PIB, then PSU. The result is never null, and every failure path
        /// gives an empty array. A successful result always has at least three entries, because the
        /// three board packets are always appended. Callers can treat a zero length as failure, but
        /// the return value alone does not say which step failed. The three board packets use none
        /// of the parameters, so their part numbers, serial numbers and calibration values are the
        /// same on every call.
        /// </summary>
        public override string[] GenerateXmlFiles(string firmwareDirectoryPath, string compressorName, string compressorSerialNumber, int motorId, string lfcTypeName, string lfcPartNumber, string lfcSerialNumber, string envelopeName, bool envelopePackageWanted, ushort refrigerantId, byte oldRefrigerantId)
        {
            // The catch below wraps every step, including the inherited calls and all three
            // GenerateXmlFile calls. An exception from any of them becomes a Critical progress
            // report plus an empty array instead of propagating to the caller. The catch does not
            // cover an exception thrown by the Report call itself inside the catch block.
            try
            {
                // The preparation step gets the firmware directory plus the compressor, motor,
                // controller and envelope identifiers. It does not get envelopePackageWanted or
                // either refrigerant id; only the common step sees those. A false result ends the
                // run before the list is created, so neither the common step nor any
                // GenerateXmlFile call runs. This method reports nothing itself on this path.
                if (!this.DoGenerateXmlFilesPrepare(firmwareDirectoryPath, compressorName, compressorSerialNumber, motorId, lfcTypeName, lfcPartNumber, lfcSerialNumber, envelopeName))
                {
                    // Returns an empty array rather than null, so all failure exits share one
                    // contract that callers can test by length alone.
                    return new string[] { };
                }

                // One list is shared by the whole run. The common step receives it and can add
                // entries, and the three board packets are appended after that. The output order
                // therefore follows call order, and the final null check covers the common step's
                // entries as well as the board packets.
                List<string> xmlPackets = new List<string>();

                // Receives every parameter plus the shared list. The list is passed before any
                // board packet exists, so anything this step adds comes ahead of CB, PIB and PSU
                // in the returned array. If it returns false, whatever it has already put into the
                // list is dropped, because the list is never returned on that path.
                if (!this.DoGenerateXmlFilesCommon(xmlPackets, firmwareDirectoryPath, compressorName, compressorSerialNumber, motorId, lfcTypeName, lfcPartNumber, lfcSerialNumber, envelopeName, envelopePackageWanted, refrigerantId, oldRefrigerantId))
                {
                    // Returning here also skips all three board packets. A false from the common
                    // step therefore never produces a result that holds only board packets; the
                    // caller gets the same empty array as for a failed preparation.
                    return new string[] { };
                }

                #region Production data for LFC100
                // The CB packet is one literal joined with \r\n line breaks. It holds part number,
                // HW_ID and a 16-character serial matching its Text16 comment, then CalibrationCB
                // groups of four: In1, ADC1, In2, ADC2. Embedded comments give datatype and
                // resolution, so a changed value keeps that many decimals. For example, Udc In2
                // 3.300 at resolution 0.001 is 3300 steps, and ADC2 3096 is a plain U16 count.
                // Ai5, Ai6, Ai5T and Ai6T have no datatype comments and list In2 before ADC1. The
                // name argument is PackageName prefixed with ProductionData_.
                xmlPackets.Add(this.GenerateXmlFile("<?xml version='1.0' ?>\r\n" +
                                                "<ProductionData PackageName = 'PCB_CB-LFC100' Product='General'>\r\n" +
                                                "<!--HWinfoCB__PartNumber: Datatype: Text12 -->\r\n" +
                                                "<ParamValue Name='HWinfoCB__PartNumber' >7652600103</ParamValue >\r\n" +
                                                "<!--HWinfoCB__HW_ID: Datatype: U8; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='HWinfoCB__HW_ID' >35</ParamValue >\r\n" +
                                                "<!--HWinfoCB__SerialNumber: Datatype: Text16 -->\r\n" +
                                                "<ParamValue Name='HWinfoCB__SerialNumber' >S00000ID730W1138</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Udc_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Udc_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Udc_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Udc_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Udc_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Udc_In2' >3.300</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Udc_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Udc_ADC2' >3096</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is1_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is1_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is1_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is1_ADC1' >2030</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is1_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is1_In2' >3.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is1_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is1_ADC2' >4025</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is2_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is2_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is2_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is2_ADC1' >2074</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is2_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is2_In2' >3.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is2_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is2_ADC2' >4053</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is3_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is3_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is3_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is3_ADC1' >2071</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is3_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is3_In2' >3.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Is3_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Is3_ADC2' >4062</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai1_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai1_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai1_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai1_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai1_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai1_In2' >10.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai1_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai1_ADC2' >3592</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai2_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai2_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai2_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai2_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai2_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai2_In2' >10.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai2_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai2_ADC2' >3883</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai3_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai3_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai3_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai3_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai3_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai3_In2' >10.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai3_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai3_ADC2' >3881</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai4_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai4_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai4_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai4_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai4_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai4_In2' >10.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ai4_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai4_ADC2' >3882</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti1_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti1_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti1_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti1_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti1_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti1_In2' >3.250</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti1_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti1_ADC2' >4000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti2_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti2_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti2_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti2_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti2_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti2_In2' >3.250</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti2_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti2_ADC2' >4063</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti3_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti3_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti3_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti3_ADC1' >0</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti3_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti3_In2' >3.250</ParamValue >\r\n" +
                                                "<!--CalibrationCB__Ti3_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ti3_ADC2' >4011</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5_In1'>0.000</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5_In2' >3.250</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5_ADC1'>0</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5_ADC2' >4000</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6_In1'>0.000</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6_In2' >3.250</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6_ADC1'>0</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6_ADC2' >4011</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5T_In1'>0.000</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5T_In2' >3.250</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5T_ADC1'>0</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai5T_ADC2' >4000</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6T_In1'>0.000</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6T_In2' >3.250</ParamValue >\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6T_ADC1'>0</ParamValue>\r\n" +
                                                "<ParamValue Name='CalibrationCB__Ai6T_ADC2' >4011</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai1C_In1: Datatype: S16; Resolution: 0.001; Unit: mA -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai1C_In1' >2.0</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai1C_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai1C_ADC1' >370</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai1C_In2: Datatype: S16; Resolution: 0.001; Unit: mA -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai1C_In2' >18.0</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai1C_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai1C_ADC2' >3550</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai2T_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai2T_In1' >0.300</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai2T_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai2T_ADC1' >372</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai2T_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai2T_In2' >3.000</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai2T_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai2T_ADC2' >3723</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai3_In1: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai3_In1' >0.3</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai3_ADC1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai3_ADC1' >372</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai3_In2: Datatype: Voltage_s16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai3_In2' >3.0</ParamValue >\r\n" +
                                                "<!--CalibrationCB2__Ai3_ADC2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationCB2__Ai3_ADC2' >3723</ParamValue >\r\n" +
                                                "<!--CalibrationRTC__RTC_Calib: Datatype: Frequency_u32_4; Resolution: 0.0001; Unit: Hz -->\r\n" +
                                                "<ParamValue Name='CalibrationRTC__RTC_Calib' >512.0000</ParamValue >\r\n" +
                                                "<!--CalibrationRTC__RTC_Calib_Bat: Datatype: Frequency_u32_4; Resolution: 0.0001; Unit: Hz -->\r\n" +
                                                "<ParamValue Name='CalibrationRTC__RTC_Calib_Bat' >512.0000</ParamValue >\r\n" +
                                                "</ProductionData >\r\n",
                                                "ProductionData_PCB_CB-LFC100"));

                // The PIB packet pairs In with Out rather than with ADC. In the CalibrationPIB Udc
                // and Is1 to Is3 groups, both sides are Voltage_u16_3 at 0.001 V; for example, Is1
                // In2 4.950 sits against Out2 4.946. In CP_Temp and the CalibrationPIB_B groups,
                // the Out side is a U16 count instead; for example, IGBT_Temp In2 4.900 V pairs
                // with Out2 4055. The part number is declared Text10, and its literal has exactly
                // ten characters. As in the CB call, the name argument repeats PackageName with
                // the ProductionData_ prefix.
                xmlPackets.Add(this.GenerateXmlFile("<?xml version='1.0' ?>\r\n" +
                                                "<ProductionData PackageName='PCB_PIB-LFC100' Product='General'>\r\n" +
                                                "<!--HWinfoPIB__PartNumber: Datatype: Text10 -->\r\n" +
                                                "<ParamValue Name='HWinfoPIB__PartNumber' >7652601004</ParamValue >\r\n" +
                                                "<!--HWinfoPIB__HW_ID: Datatype: U8; Resolution: 1 -->\r\n" +
                                                "<ParamValue Name='HWinfoPIB__HW_ID' >36</ParamValue >\r\n" +
                                                "<!--HWinfoPIB__SerialNumber: Datatype: Text16 -->\r\n" +
                                                "<ParamValue Name='HWinfoPIB__SerialNumber' >S00000ID731W1138</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Udc_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Udc_In1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Udc_Out1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Udc_Out1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Udc_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Udc_In2' >4.950</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Udc_Out2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Udc_Out2' >4.926</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is1_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is1_In1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is1_Out1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is1_Out1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is1_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is1_In2' >4.950</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is1_Out2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is1_Out2' >4.946</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is2_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is2_In1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is2_Out1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is2_Out1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is2_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is2_In2' >4.950</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is2_Out2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is2_Out2' >4.946</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is3_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is3_In1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is3_Out1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is3_Out1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is3_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is3_In2' >4.950</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__Is3_Out2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__Is3_Out2' >4.946</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__CP_Temp_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__CP_Temp_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__CP_Temp_Out1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__CP_Temp_Out1' >3</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__CP_Temp_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__CP_Temp_In2' >3.250</ParamValue >\r\n" +
                                                "<!--CalibrationPIB__CP_Temp_Out2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB__CP_Temp_Out2' >4032</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is1Avg_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is1Avg_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is1Avg_Out1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is1Avg_Out1' >2</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is1Avg_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is1Avg_In2' >4.896</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is1Avg_Out2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is1Avg_Out2' >3998</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is2Avg_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is2Avg_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is2Avg_Out1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is2Avg_Out1' >1</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is2Avg_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is2Avg_In2' >4.896</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is2Avg_Out2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is2Avg_Out2' >3989</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is3Avg_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is3Avg_In1' >0.000</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is3Avg_Out1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is3Avg_Out1' >3</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is3Avg_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is3Avg_In2' >4.896</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__Is3Avg_Out2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__Is3Avg_Out2' >4011</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__IGBT_Temp_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__IGBT_Temp_In1' >0.025</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__IGBT_Temp_Out1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__IGBT_Temp_Out1' >18</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__IGBT_Temp_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__IGBT_Temp_In2' >4.900</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__IGBT_Temp_Out2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__IGBT_Temp_Out2' >4055</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__MotorTherm_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__MotorTherm_In1' >0.025</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__MotorTherm_Out1: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__MotorTherm_Out1' >16</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__MotorTherm_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__MotorTherm_In2' >4.900</ParamValue >\r\n" +
                                                "<!--CalibrationPIB_B__MotorTherm_Out2: Datatype: U16; Resolution: 1; Unit: Binary -->\r\n" +
                                                "<ParamValue Name='CalibrationPIB_B__MotorTherm_Out2' >4063</ParamValue >\r\n" +
                                                "</ProductionData >\r\n",
                                                "ProductionData_PCB_PIB-LFC100"));

                // The PSU packet has no HW_ID entry, only part number and serial. The
                // CalibrationPSU Udc pair mixes resolutions. The In side is Voltage_u16_1 at 0.1
                // V, so 180.0 and 850.0 are 1800 and 8500 steps. The Out side is Voltage_u16_3 at
                // 0.001 V, so 0.906 and 4.270 are 906 and 4270 steps. In the CalibrationPSU_B
                // IGBT_Temp and MotorTherm groups, both sides are Voltage_u16_3. Keep the decimals
                // each comment declares when editing a value. The name argument again repeats
                // PackageName with the ProductionData_ prefix.
                xmlPackets.Add(this.GenerateXmlFile("<?xml version='1.0' ?>\r\n" +
                                                "<ProductionData PackageName='PCB_PSU-LFC100' Product='General'>\r\n" +
                                                "<!--HWinfoPSU__PartNumber: Datatype: Text12 -->\r\n" +
                                                "<ParamValue Name='HWinfoPSU__PartNumber' >7652602004</ParamValue >\r\n" +
                                                "<!--HWinfoPSU__SerialNumber: Datatype: Text16 -->\r\n" +
                                                "<ParamValue Name='HWinfoPSU__SerialNumber' >S00000ID732W1138</ParamValue >\r\n" +
                                                "<!--CalibrationPSU__Udc_In1: Datatype: Voltage_u16_1; Resolution: 0.1; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU__Udc_In1' >180.0</ParamValue >\r\n" +
                                                "<!--CalibrationPSU__Udc_Out1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU__Udc_Out1' >0.906</ParamValue >\r\n" +
                                                "<!--CalibrationPSU__Udc_In2: Datatype: Voltage_u16_1; Resolution: 0.1; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU__Udc_In2' >850.0</ParamValue >\r\n" +
                                                "<!--CalibrationPSU__Udc_Out2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU__Udc_Out2' >4.270</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__IGBT_Temp_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__IGBT_Temp_In1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__IGBT_Temp_Out1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__IGBT_Temp_Out1' >0.046</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__IGBT_Temp_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__IGBT_Temp_In2' >4.950</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__IGBT_Temp_Out2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__IGBT_Temp_Out2' >4.424</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__MotorTherm_In1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__MotorTherm_In1' >0.050</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__MotorTherm_Out1: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__MotorTherm_Out1' >0.046</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__MotorTherm_In2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__MotorTherm_In2' >4.950</ParamValue >\r\n" +
                                                "<!--CalibrationPSU_B__MotorTherm_Out2: Datatype: Voltage_u16_3; Resolution: 0.001; Unit: V -->\r\n" +
                                                "<ParamValue Name='CalibrationPSU_B__MotorTherm_Out2' >4.429</ParamValue >\r\n" +
                                                "</ProductionData >\r\n",
                                                "ProductionData_PCB_PSU-LFC100"));
                #endregion

                // If any of the production files could not be generated, don't return anything at all
                if (xmlPackets.Any(xmlPacket => xmlPacket == null))
                {
                    // Nulling the list makes the ternary below take its empty branch. One null
                    // among, say, five entries therefore returns zero entries, not four. A null
                    // from the common step discards the three board packets in the same way.
                    xmlPackets = null;
                }

                // The null branch is reached only through the assignment above, since the list is
                // otherwise the one created earlier. ToArray copies the entries in insertion
                // order, which keeps the common step's packets ahead of CB, PIB and PSU.
                return xmlPackets != null ? xmlPackets.ToArray() : new string[] { };
            }
            catch (Exception ex)
            {
                // Passes only the exception's Message, at Critical level and Critical severity;
                // the exception type and stack trace are not reported. When ProgressHandler is
                // null, the ?. operator skips the report, and the empty array returned next is
                // then the only sign that the run failed.
                this.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Critical, ProgressSeverity.Critical, ex.Message));
                // Gives the same empty array as a false from preparation or the common step. A
                // caller that checks only the length therefore cannot tell an exception apart from
                // a step that declined to proceed.
                return new string[] { };
            }
        }

        #endregion Public methods
    }
}
#pragma warning restore S1135 // Track uses of "TODO" tags
#pragma warning restore S125 // Sections of code should not be commented out
