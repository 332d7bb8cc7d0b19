using System;

using Ixnemex.Core.Mapping;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;

using static Ixnemex.Mapping.Mapping.MappingLibrary;

namespace Ixnemex.CM_RC_02.Mapping
{
    // [MappingLibraryIdentity("74fa94c061efee8e6f62693a3b8c6013f9e74817", CodeGenTime.Automatic, "BEST")]
    public partial class BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {

        /// <summary>
        /// Hands the three accessors to the base constructor and does nothing else.
        /// </summary>
        public BEST_Cmrc02LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter) { }

        /// <summary>
        /// Turns a condition into the numeric flag the mapping methods return: false gives 0 and
        /// true gives 1.
        /// </summary>
        double ToDouble(bool value)
        {
            if (value == false)
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Lets a register reading go straight through as the result with no clamping, so a stored
        /// 2 is returned as 2 and NaN as NaN.
        /// </summary>
        double ToDouble(double value) { return value; }
        /// <summary>
        /// String form of the flag, used by the serial-number validity mappings, which return
        /// strings; false gives "0" and true gives "1".
        /// </summary>
        string ToStr(bool value)
        {
            if (value == false)
                return "0";
            else
                return "1";
        }

        string ToStr(string value) { return value; }

        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapSerSetpoint()
        {

            // Shows the parameter for every SerCtrlSrc value except 0. A NaN reading also compares
            // unequal to 0, so it yields 1.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapSetpointModbus()
        {

            // Same SerCtrlSrc rule as MapSerSetpoint: 0 hides, and any other value, NaN included,
            // shows.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapSerTimeoutFunction()
        {

            // Same SerCtrlSrc rule again, applied to the timeout function parameter.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapSerTimeoutTime()
        {

            // Same SerCtrlSrc rule, applied to the timeout time parameter.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0);
        }

        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapResetPressLimits()
        {

            // Passes the PresLimit.Enable value through unchanged rather than testing it, so the
            // visibility value is whatever the register holds.
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        [ParameterMapping("_USER.Status.CapacityAct", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapCapacityActual()
        {

            // Needs both the register to equal exactly 1 and the Enable parameter to be visible.
            // Because MapCapacityEnable hides that parameter when MotorStart.Type is 3, the
            // register set to 1 with motor type 3 still gives 0.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_USER.Status.CapacityAvg", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        public double MapCapacityAverage()
        {

            // Same two-part condition as MapCapacityActual.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        [ParameterMapping("_USER.CapacityReg.Enable", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapCapacityEnable()
        {

            // Hides the capacity enable only for motor start type 3. NaN is unequal to 3, so an
            // unknown type leaves it visible.
            return ToDouble(Register.GetUserOrActualOrDefault("MotorStart.Type") != 3);
        }

        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapCapacityValves()
        {

            // Same two-part condition as MapCapacityActual, here for the valve count parameter.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        [MappingRegisterDependency("CapacityReg.CylHeads", ItemProperty.User)]
        [ParameterMapping("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, ItemProperty.Maximum)]
        [MappingRegisterDependency("MotorStart.UnlType", ItemProperty.Actual, ItemProperty.Default)]
        public double MapValveCount()
        {

            // Starts from the default head count, not a user value. For example, a default of 4
            // with UnlType 1 gives 3, and with any other UnlType it stays 4.
            double toReturn = Register.GetDefault("CapacityReg.CylHeads");

            if (Register.GetUserOrActual("MotorStart.UnlType") == 1)
                toReturn -= 1;

            return toReturn;
        }

        [MappingParameterDependency("_USER.CompInfo.Serial", ItemProperty.Default)]
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Validity)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public string MapCompressorSerial()
        {

            // Validates the user-entered serial string through IsCompressorSerialValid and reports
            // the outcome as "1" or "0".
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.Serial")));
        }

        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.Default)]
        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Validity)]
        public string MapUserCompressorSerial()
        {

            // Same validation as MapCompressorSerial, applied to the user serial parameter.
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.UserSerial")));
        }

        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Actual, ItemProperty.Default)]
        [MappingParameterDependency("_USER.CapacityReg.Valves", ItemProperty.Actual, ItemProperty.Default, ItemProperty.Maximum)]
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_ComprModel_hint", ItemProperty.Validity)]
        public double MapCapacityValvesWithinLimit()
        {

            // With capacity regulation off, the valve count cannot be out of range, so the result
            // is valid. A NaN reading is not equal to 0 and falls through to the checks below.
            if (Register.GetUserOrActual("CapacityReg.Enable") == 0)
            {
                return 1;
            }

            double valves = Parameter.GetUserOrActual("_USER.CapacityReg.Valves");

            double valvesMax = Parameter.GetMaximum("_USER.CapacityReg.Valves");

            // Without both numbers no comparison is possible, so the value is treated as valid
            // rather than flagged.
            if (Double.IsNaN(valves) || Double.IsNaN(valvesMax))
            {
                return 1;
            }

            // Only a strict excess fails. For example, valves 4 with maximum 3 gives 0, while 3
            // with maximum 3 gives 1.
            if (valves > valvesMax)
            {
                return 0;
            }

            return 1;
        }

        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.Default)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.Default)]
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_NoCompressorSerialNumber_hint", ItemProperty.Validity)]
        public double MapSerialPresence()
        {

            // The serial requirement applies only to model codes of 1000 and above. A NaN model
            // compares false here and falls through to 1.
            if (Parameter.GetUser("_USER.Config.CprType") >= 1000)
            {

                bool hasModel = Parameter.HasUserValue("_USER.Config.CprType");

                bool hasSerialNumber = Parameter.HasUserValue("_USER.CompInfo.UserSerial");

                // The condition fails only when the model was set by the user and no user serial
                // exists. For example, model 1200 entered without a serial passes false to
                // BooleanDouble.
                return BooleanDouble(!hasModel || hasSerialNumber);
            }

            return 1;
        }

        [MappingParameterDependency("FuncShowOilType", ItemProperty.Visibility)]
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapOilTypeVisible()
        {

            // Copies the visibility of the FuncShowOilType parameter onto the oil type parameter.
            return ToDouble(Parameter.Visible("FuncShowOilType"));
        }

        [MappingRegisterDependency("MotorStart.Type", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_USER.Config.CapMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapCapacityMin()
        {

            double capReg = Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            double mtr = Register.GetUserOrActualOrDefault("MotorStart.Type");

            return (capReg == 1 && mtr != 3) || double.IsNaN(mtr) ? 1 : 0;
        }

        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_USER.Config.CapMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapCapacityMax()
        {

            double capReg = Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            double mtr = Register.GetUserOrActualOrDefault("MotorStart.Type");

            // Same rule as MapCapacityMin, for the maximum capacity parameter.
            return (capReg == 1 && mtr != 3) || double.IsNaN(mtr) ? 1 : 0;
        }

        [ParameterMapping("_USER.Config.SetpointCtrl", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        public double MapSetpointControl()
        {

            // Same two-part condition as MapCapacityActual, for the setpoint control parameter.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1
                        && Parameter.Visible("_USER.CapacityReg.Enable")); 
        }  

         
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Active)]
        [ParameterMapping("_USER.Envelope.Enable", MappingAttrFlags.None, "PARAMETER_EnvelopeEnable_hint", ItemProperty.Enabled)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapEnvelopeEnable2()
        {

            // Enabled only when the FuncIsCO2_Compressor actual value is nonzero and Envelope.Type
            // is not active. Any other combination gives 0.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && !Register.Active("Envelope.Type"));
        }  

        [ParameterMapping("_USER.HeadFan.Enable", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapHeadFanEnable2()
        {

            // Shows the head fan setting only when the FuncIsCO2_Compressor actual value is 0.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0);
        }  

        [ParameterMapping("_USER.HeadFan.RunTimeLeft", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("HeadFan.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapHeadFanRunTimeLeft2()
        {

            // Passes the HeadFan.Enable value through unchanged as the visibility value.
            return ToDouble(Register.GetUserOrActualOrDefault("HeadFan.Enable"));
        }  

        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_CO2.Input.Psuc", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapCo2SuctionPressure()
        {

            // Shows the suction pressure input when FuncIsCO2_Compressor is nonzero and the sensor
            // type is not 0. For example, flag 1 with type 0 hides it, and flag 1 with type 100
            // shows it.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0
                        && !(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 0)); 
        }  

         
        [MappingRegisterDependency("Config.PdisSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_CO2.Input.Pdis", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapCo2DischargePressure()
        {

            // Same pattern as MapCo2SuctionPressure, using the discharge sensor type.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0
                        && !(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 0)); 
        }  

         
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PdisSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapDischargePressureMin()
        {

            // Only sensor type exactly 100 shows the discharge range limits. Type 0, any other
            // type, and NaN all hide them.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }  

        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PdisSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapDischargePressureMax()
        {

            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }  

        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapSuctionPressureMin()
        {

            // Same type-100 rule as the discharge limits, for the suction sensor.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }  

        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapSuctionPressureMax()
        {

            // Same type-100 rule, for the suction maximum.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }  

        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapSuctionSatTemp()
        {

            // The inverse of MapCo2SuctionPressure's sensor test. It stays visible when the CO2
            // flag is 0, and on a nonzero flag it stays visible only if the sensor type is not 0.
            // For example, flag 1 with type 0 hides both this and the CO2 suction input.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0
                        || !(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 0)); 
        }  

        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Value)]
        public double MapSuctionSatTempRegion()
        {

            // Returns the register value unchanged as the actual value. As a side effect, it sets
            // the TRANSCRITICAL_AREA metadata to true only when the reading exists and
            // GetNonTranscriticalTemperature yields NaN for it. A NaN reading always sets false.
            double value = Register.Get("CompStatus.SatTempSuc");
            Parameter.SetCustomMetadata("_USER.CompStatus.SatTempSuc", "TRANSCRITICAL_AREA", !Double.IsNaN(value) && Double.IsNaN(GetNonTranscriticalTemperature(value)));

            return value;
        }

        [ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PdisSenType", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapDischargeSatTemp()
        {

            // Same rule as MapSuctionSatTemp, using the discharge sensor type.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0
                        || !(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 0)); 
        }  

         
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.Value)]
        [ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, ItemProperty.Actual)]
        public double MapDischargeSatTempRegion()
        {

            double value = Register.Get("CompStatus.SatTempDis");
            // Same metadata flagging as MapSuctionSatTempRegion, applied to the discharge
            // saturation temperature.
            Parameter.SetCustomMetadata("_USER.CompStatus.SatTempDis", "TRANSCRITICAL_AREA", !Double.IsNaN(value) && Double.IsNaN(GetNonTranscriticalTemperature(value)));

            return value; 
        }  


        [ParameterMapping("_USER.LiquidInject.Enable", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapLiquidInjectEnable2()
        {

            // Shows liquid injection only when the FuncIsCO2_Compressor actual value is 0.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0);
        }  

        [ParameterMapping("_USER.LiquidInject.OpenDegree", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("LiquidInject.Enable", ItemProperty.User, ItemProperty.Actual, ItemProperty.Default)]
        public double MapLiquidInjectOpenDegree2()
        {

            // Passes the LiquidInject.Enable value through unchanged as the visibility value.
            return ToDouble(Register.GetUserOrActualOrDefault("LiquidInject.Enable"));
        }  

    }

}
