/*
 * Converts values in both directions between device registers and named parameters for the LFC100
 * mapping library. The parameter mappings read a register or other parameters and derive a new
 * parameter value: three of them take single bits from the digital output word, one turns a
 * hardware identifier into a flag, and one adds two parameters. The register mappings go the other
 * way. Each reads one parameter and passes its value to a base-class helper, with the display
 * format for numeric items, then converts the helper's result to a double or a string. Every
 * method carries attributes that name its target and the items it reads, and these match the keys
 * used in its body.
 */
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Shared.TORDALIO.Misc;
// using Ixnemex.Shared.TORDALIO.Parameters.Conversions;
// using Ixnemex.Shared.TORDALIO.Registers.Conversions;
// using Ixnemex.Shared.TORDALIO.Operations.Evaluations;

namespace Ixnemex.LFC100.Mapping
{
    /// <summary>
    /// NB: This is a generated file based on the external file: TEMPLATE_REGISTER/BEST/BEST_LFC100_MappingLibrary.cs
    /// 
    /// </summary>
    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {

        #region Parameter mappings

        #region "REG_IO_Status_DigOutput6 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Exposes digital output 6 as a 0 or 1 taken from bit 5 of the output word, counting bits
        /// from zero. Output N therefore sits at bit N-1, with weight 2^(N-1). If the register has
        /// no reading, the NaN passes through unchanged, so the parameter shows no value instead of
        /// a guessed bit.
        /// </summary>
        [ParameterMapping("IO_Status_DigOutput6")]
        [MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
        public double MapIoStatusDigOutput6()
        {
            // The register value arrives as a double even though it holds a bit field, and the
            // check below treats NaN as "no reading yet".
            double actualValue = this.Register.Get("IO_Status.DigOutputs");

            // We do not know if this is true, so if actual value is not there, do not proceed as usual.
            if (double.IsNaN(actualValue))
            {
                // This guard has to come before the cast. In C#, converting NaN to uint gives an
                // unspecified result, so without the guard a missing word could come out as an
                // ordinary-looking 0 or 1.
                return double.NaN;
            }

            // The cast drops any fractional part before the shift. For example, a word of 96
            // (binary 1100000) shifted right by 5 gives 3, and 3 & 1 gives 1, so output 6 reads as
            // on.
            return (((uint)actualValue) >> 5) & 1;
        }

        #endregion

        #region "REG_IO_Status_DigOutput7 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Follows the same pattern as output 6, one bit higher: output 7 is bit 6, with weight 64.
        /// </summary>
        [ParameterMapping("IO_Status_DigOutput7")]
        [MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
        public double MapIoStatusDigOutput7()
        {
            // Reads the same register as the output 6 and output 8 mappings, fetching it again on
            // each call instead of sharing a cached value.
            double actualValue = this.Register.Get("IO_Status.DigOutputs");

            // We do not know if this is true, so if actual value is not there, do not proceed as usual.
            if (double.IsNaN(actualValue))
            {
                // A missing word gives NaN here too, for the same reason as for output 6.
                return double.NaN;
            }

            // With the same word of 96, shifting right by 6 gives 1, and 1 & 1 gives 1, so output
            // 7 is also on.
            return (((uint)actualValue) >> 6) & 1;
        }

        #endregion

        #region "REG_IO_Status_DigOutput8 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Output 8 is bit 7, with weight 128, and is the highest bit of the output word that any
        /// mapping here reads.
        /// </summary>
        [ParameterMapping("IO_Status_DigOutput8")]
        [MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
        public double MapIoStatusDigOutput8()
        {
            // Reads the same shared output register as the two mappings above.
            double actualValue = this.Register.Get("IO_Status.DigOutputs");

            // We do not know if this is true, so if actual value is not there, do not proceed as usual.
            if (double.IsNaN(actualValue))
            {
                // Returns NaN before the cast, as in the other output mappings.
                return double.NaN;
            }

            // For the word 96, shifting right by 7 gives 0, so output 8 reads as off. A word such
            // as 224, which has bit 7 set, would give 1.
            return (((uint)actualValue) >> 7) & 1;
        }

        #endregion

        #region "REG_LFC_has_STO ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Derives a flag from the hardware identifier register. The flag is true only when the
        /// register's actual value equals 47, and any other identifier gives the false form from
        /// BooleanDouble. Unlike the output mappings, its dependency attribute names the register's
        /// ActualValue instead of its Value, which matches the HasActualValue and GetActual calls
        /// in the body.
        /// </summary>
        [ParameterMapping("LFC_has_STO")]
        [MappingRegisterDependency("VerInfoSW.HwID", ItemProperty.ActualValue)]
        public double MapLfcHasSto()
        {
            // We do not know if this is true, so if actual value is not there, do not proceed as usual.
            if (!this.Register.HasActualValue("VerInfoSW.HwID"))
            {
                // Presence is tested with HasActualValue rather than a NaN check. An identifier
                // that has not been read yet therefore yields NaN, meaning unknown, instead of
                // reading as a false flag.
                return double.NaN;
            }

            // The comparison is exact equality on a double, and BooleanDouble turns the true or
            // false result into the numeric form the parameter returns.
            return BooleanDouble(this.Register.GetActual("VerInfoSW.HwID") == 47);
        }

        #endregion

        #region "REG_ColdPlateOutletTemp ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Computes this parameter as the plain sum of the PcpTemp and EevActTemp parameters. The
        /// method has no NaN guard, but under IEEE arithmetic a NaN in either input makes the sum
        /// NaN, so an unknown input still produces an unknown result.
        /// </summary>
        [ParameterMapping("ColdPlateOutletTemp")]
        [MappingParameterDependency("LFC100.CPC_Control.EevActTemp", ItemProperty.Value)]
        [MappingParameterDependency("LFC100.CPC_Control.PcpTemp", ItemProperty.Value)]
        public double MapColdPlateOutletTemp()
        {
            // Both parameters are read on every call, and the order of the two reads does not
            // change the sum.
            double value_pcpTemp = this.Parameter.Get("LFC100.CPC_Control.PcpTemp");
            double value_EevActTemp = this.Parameter.Get("LFC100.CPC_Control.EevActTemp");
            // For example, inputs of 20.5 and 3.0 give 23.5. A NaN in either one gives NaN.
            return value_pcpTemp + value_EevActTemp;
        }

        #endregion

        #endregion

        #region Register mappings

        #region "REG_HMI_Control_FC_CtrlWord ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        [RegisterMapping("Control.FC_CtrlWord")]
        [MappingParameterDependency("Control.FC_CtrlWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFcCtrlWordRegister()
        {
            // The parameter key appears in three places: the dependency attribute, Get and
            // DisplayFormat. If one is changed without the others, they end up pointing at
            // different items.
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Control.FC_CtrlWord"), this.Parameter.DisplayFormat("Control.FC_CtrlWord")));
        }

        #endregion

        #region "REG_HMI_Control_FC_StatusWrd ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Copies the FC_StatusWrd parameter into the register of the same name by the same numeric
        /// path.
        /// </summary>
        [RegisterMapping("Control.FC_StatusWrd")]
        [MappingParameterDependency("Control.FC_StatusWrd", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFcStatusWordRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Control.FC_StatusWrd"), this.Parameter.DisplayFormat("Control.FC_StatusWrd")));
        }

        #endregion

        #region "REG_ControlSerCtrlWord ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Copies the serial control word parameter into its register through the numeric helper.
        /// </summary>
        [RegisterMapping("Control.SerCtrlWord")]
        [MappingParameterDependency("Control.SerCtrlWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSerCtrlWordRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Control.SerCtrlWord"), this.Parameter.DisplayFormat("Control.SerCtrlWord")));
        }

        #endregion

        #region "REG_ControlSerSetpoint ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Uses the same direct numeric path for the serial setpoint register.
        /// </summary>
        [RegisterMapping("Control.SerSetpoint")]
        [MappingParameterDependency("Control.SerSetpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSerSetpointRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Control.SerSetpoint"), this.Parameter.DisplayFormat("Control.SerSetpoint")));
        }

        #endregion

        #region "REG_CapRegSetpoint ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Here the register and parameter keys differ: Control.RO_Setpoint is filled from the
        /// CapRegSetpoint parameter. A search by register name alone will not find the source
        /// parameter.
        /// </summary>
        [RegisterMapping("Control.RO_Setpoint")]
        [MappingParameterDependency("CapRegSetpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapRegSetpointRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("CapRegSetpoint"), this.Parameter.DisplayFormat("CapRegSetpoint")));
        }

        #endregion

        #region "REG_AlarmStatus_FaultWord ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Copies the fault word parameter into the alarm status fault word register.
        /// </summary>
        [RegisterMapping("AlarmStatus.FaultWord")]
        [MappingParameterDependency("AlarmStatus.FaultWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultWordRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus.FaultWord"), this.Parameter.DisplayFormat("AlarmStatus.FaultWord")));
        }

        #endregion

        #region "REG_AlarmStatus_CriticalWord ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Copies the critical word parameter into the register of the same name.
        /// </summary>
        [RegisterMapping("AlarmStatus.CriticalWord")]
        [MappingParameterDependency("AlarmStatus.CriticalWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCriticalWordRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus.CriticalWord"), this.Parameter.DisplayFormat("AlarmStatus.CriticalWord")));
        }

        #endregion

        #region "REG_AlarmStatus_WarningWord ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Copies the warning word parameter into the register of the same name.
        /// </summary>
        [RegisterMapping("AlarmStatus.WarningWord")]
        [MappingParameterDependency("AlarmStatus.WarningWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapWarningWordRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus.WarningWord"), this.Parameter.DisplayFormat("AlarmStatus.WarningWord")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm1 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// The numbered alarm registers use a dotted name with no separator before the number,
        /// while their source parameters use an underscore. For example, AlarmStatus.Alarm1 is fed
        /// from AlarmStatus_1.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm1")]
        [MappingParameterDependency("AlarmStatus_1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm1Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_1"), this.Parameter.DisplayFormat("AlarmStatus_1")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm10 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Alarm 10 sits between Alarm 1 and Alarm 2 in this file. It reads AlarmStatus_10, a
        /// separate parameter from AlarmStatus_1.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm10")]
        [MappingParameterDependency("AlarmStatus_10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm10Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_10"), this.Parameter.DisplayFormat("AlarmStatus_10")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm2 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm2 from AlarmStatus_2.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm2")]
        [MappingParameterDependency("AlarmStatus_2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm2Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_2"), this.Parameter.DisplayFormat("AlarmStatus_2")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm3 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm3 from AlarmStatus_3.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm3")]
        [MappingParameterDependency("AlarmStatus_3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm3Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_3"), this.Parameter.DisplayFormat("AlarmStatus_3")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm4 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm4 from AlarmStatus_4.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm4")]
        [MappingParameterDependency("AlarmStatus_4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm4Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_4"), this.Parameter.DisplayFormat("AlarmStatus_4")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm5 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm5 from AlarmStatus_5.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm5")]
        [MappingParameterDependency("AlarmStatus_5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm5Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_5"), this.Parameter.DisplayFormat("AlarmStatus_5")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm6 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm6 from AlarmStatus_6.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm6")]
        [MappingParameterDependency("AlarmStatus_6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm6Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_6"), this.Parameter.DisplayFormat("AlarmStatus_6")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm7 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm7 from AlarmStatus_7.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm7")]
        [MappingParameterDependency("AlarmStatus_7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm7Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_7"), this.Parameter.DisplayFormat("AlarmStatus_7")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm8 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm8 from AlarmStatus_8.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm8")]
        [MappingParameterDependency("AlarmStatus_8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm8Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_8"), this.Parameter.DisplayFormat("AlarmStatus_8")));
        }

        #endregion

        #region "REG_AlarmStatus_Alarm9 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills AlarmStatus.Alarm9 from AlarmStatus_9, which completes the ten numbered alarm
        /// registers.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm9")]
        [MappingParameterDependency("AlarmStatus_9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarm9Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("AlarmStatus_9"), this.Parameter.DisplayFormat("AlarmStatus_9")));
        }

        #endregion

        #region "REG_CompStatus_CapacityLoad ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// The compressor capacity load register takes its value from the ActualComprLoad
        /// parameter, not from a parameter named after the register.
        /// </summary>
        [RegisterMapping("CompStatus.CapacityLoad")]
        [MappingParameterDependency("ActualComprLoad", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacityLoadRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("ActualComprLoad"), this.Parameter.DisplayFormat("ActualComprLoad")));
        }

        #endregion

        #region "REG_BluetoothEnable ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// The Bluetooth enable item is mapped as a number, through the numeric helper with its
        /// display format, like the control words.
        /// </summary>
        [RegisterMapping("Bluetooth.Enable")]
        [MappingParameterDependency("Bluetooth.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapBluetoothEnableRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Bluetooth.Enable"), this.Parameter.DisplayFormat("Bluetooth.Enable")));
        }

        #endregion

        #region "REG_Bluetooth_IdString ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Text registers take a different path. The parameter is read with GetAsString and passed
        /// to MapRegisterValueTextDirect without a display format, then base.ToStr converts the
        /// result, so this method returns a string instead of a double.
        /// </summary>
        [RegisterMapping("Bluetooth.IdString")]
        [MappingParameterDependency("Bluetooth.IdString", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapBluetoothIdStringRegister()
        {
            return base.ToStr(base.MapRegisterValueTextDirect(this.Parameter.GetAsString("Bluetooth.IdString")));
        }

        #endregion

        #region "REG_ColdPlateTemp ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills the cold plate temperature register from the ColdPlateTemp parameter. Unlike
        /// MapColdPlateOutletTemp, it copies a single value and adds nothing.
        /// </summary>
        [RegisterMapping("HW_Status.TempColdPlt")]
        [MappingParameterDependency("ColdPlateTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapColdPlateTempRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("ColdPlateTemp"), this.Parameter.DisplayFormat("ColdPlateTemp")));
        }

        #endregion

        #region "REG_ComprModelInfo ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills the compressor name register as text from the ComprModelInfo parameter.
        /// </summary>
        [RegisterMapping("CompInfo.CompName")]
        [MappingParameterDependency("ComprModelInfo", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapCompNameRegister()
        {
            return base.ToStr(base.MapRegisterValueTextDirect(this.Parameter.GetAsString("ComprModelInfo")));
        }

        #endregion

        #region "REG_ComprSerialNoInfo ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Product_SN is filled from the ComprSerialNoInfo parameter, while the Product_SNf
        /// register below is filled from a parameter with its own register name. They are two
        /// separate items.
        /// </summary>
        [RegisterMapping("CompInfo.Product_SN")]
        [MappingParameterDependency("ComprSerialNoInfo", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapProductSnRegister()
        {
            return base.ToStr(base.MapRegisterValueTextDirect(this.Parameter.GetAsString("ComprSerialNoInfo")));
        }

        #endregion

        #region "REG_CompInfo_Product_SNf ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Text mapping whose register and parameter share the key CompInfo.Product_SNf.
        /// </summary>
        [RegisterMapping("CompInfo.Product_SNf")]
        [MappingParameterDependency("CompInfo.Product_SNf", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapProductSnfRegister()
        {
            return base.ToStr(base.MapRegisterValueTextDirect(this.Parameter.GetAsString("CompInfo.Product_SNf")));
        }

        #endregion

        #region "REG_ComprSpeedRpm ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills ApplStatus.MotorSpeed from the ComprSpeedRpm parameter by the numeric path.
        /// </summary>
        [RegisterMapping("ApplStatus.MotorSpeed")]
        [MappingParameterDependency("ComprSpeedRpm", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMotorSpeedRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("ComprSpeedRpm"), this.Parameter.DisplayFormat("ComprSpeedRpm")));
        }

        #endregion

        #region "REG_ComprStartsTotal ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills the number-of-starts register from ComprStartsTotal. The operating-hours mapping
        /// below writes into the same OperatioData group.
        /// </summary>
        [RegisterMapping("OperatioData.NoOfStarts")]
        [MappingParameterDependency("ComprStartsTotal", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNoOfStartsRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("ComprStartsTotal"), this.Parameter.DisplayFormat("ComprStartsTotal")));
        }

        #endregion

        #region "REG_CondensingTemp ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills the saturated discharge temperature register from the CondensingTemp parameter.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempDis")]
        [MappingParameterDependency("CondensingTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSatTempDisRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("CondensingTemp"), this.Parameter.DisplayFormat("CondensingTemp")));
        }

        #endregion

        #region "REG_CprOpTimeH ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills the motor operating hours register from the CprOpTimeH parameter.
        /// </summary>
        [RegisterMapping("OperatioData.MotorOprHrs")]
        [MappingParameterDependency("CprOpTimeH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMotorOprHrsRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("CprOpTimeH"), this.Parameter.DisplayFormat("CprOpTimeH")));
        }

        #endregion

        #region "REG_CtrlBoardTemp ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills the control board temperature register from the CtrlBoardTemp parameter.
        /// </summary>
        [RegisterMapping("HW_Status.TempCB")]
        [MappingParameterDependency("CtrlBoardTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCtrlBoardTempRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("CtrlBoardTemp"), this.Parameter.DisplayFormat("CtrlBoardTemp")));
        }

        #endregion

        #region "REG_DCLinkVoltage ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills the UDC register from the DCLinkVoltage parameter.
        /// </summary>
        [RegisterMapping("FC_Status.UDC")]
        [MappingParameterDependency("DCLinkVoltage", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUdcRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("DCLinkVoltage"), this.Parameter.DisplayFormat("DCLinkVoltage")));
        }

        #endregion

        #region "REG_DateAndTime_Date ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// The date is mapped as a number through the numeric helper, and the Date parameter's
        /// display format is passed along as it is for every other numeric item.
        /// </summary>
        [RegisterMapping("DateAndTime.Date")]
        [MappingParameterDependency("Date", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDateRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Date"), this.Parameter.DisplayFormat("Date")));
        }

        #endregion

        #region "REG_ApplConfig_StartToStart ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Fills ApplConfig.StartToStart from the StartInterval parameter.
        /// </summary>
        [RegisterMapping("ApplConfig.StartToStart")]
        [MappingParameterDependency("StartInterval", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapStartToStartRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("StartInterval"), this.Parameter.DisplayFormat("StartInterval")));
        }

        #endregion

        #region "REG_Refrigerant ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Refrigerant is handled numerically, so this mapping yields a double and never text.
        /// </summary>
        [RegisterMapping("CompConfig.Refrigerant")]
        [MappingParameterDependency("Refrigerant", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRefrigerantRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Refrigerant"), this.Parameter.DisplayFormat("Refrigerant")));
        }

        #endregion

        #region "REG_Control_AlarmReset ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Control.AlarmReset is filled from the Envelope_FaultDelay parameter. The register and
        /// parameter names do not match, so this method is the only place that links them.
        /// </summary>
        [RegisterMapping("Control.AlarmReset")]
        [MappingParameterDependency("Envelope_FaultDelay", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmResetRegister()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_FaultDelay"), this.Parameter.DisplayFormat("Envelope_FaultDelay")));
        }

        #endregion

        #region "REG_Envelope_FaultLimit ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// The Z1, Z2 and Z3 fault limits each have their own method and source parameter, and all
        /// three name Envelope.FaultLimit as their target register.
        /// </summary>
        [RegisterMapping("Envelope.FaultLimit")]
        [MappingParameterDependency("Envelope_FaultLim_Z1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLimitZ1Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_FaultLim_Z1"), this.Parameter.DisplayFormat("Envelope_FaultLim_Z1")));
        }

        #endregion

        #region "REG_Envelope_FaultLim_Z2 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Maps the Envelope_FaultLim_Z2 parameter through the same numeric helper, with the same
        /// register target as Z1.
        /// </summary>
        [RegisterMapping("Envelope.FaultLimit")]
        [MappingParameterDependency("Envelope_FaultLim_Z2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLimitZ2Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_FaultLim_Z2"), this.Parameter.DisplayFormat("Envelope_FaultLim_Z2")));
        }

        #endregion

        #region "REG_Envelope_FaultLim_Z3 ..\..\csv\BEST\LFC100\!Registers_LFC100_BEST_Red.csv"

        /// <summary>
        /// Maps the Envelope_FaultLim_Z3 parameter the same way, and is the last register mapping
        /// in this part of the class.
        /// </summary>
        [RegisterMapping("Envelope.FaultLimit")]
        [MappingParameterDependency("Envelope_FaultLim_Z3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFaultLimitZ3Register()
        {
            return base.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_FaultLim_Z3"), this.Parameter.DisplayFormat("Envelope_FaultLim_Z3")));
        }

        #endregion

        #endregion

    }
}
