/*
 * Computes derived values for mapped compressor-controller parameters. Each public method reads
 * register or parameter values from the base library, turns them into a number or text, and
 * carries attributes naming the target parameter and property it fills, along with the registers,
 * parameters and helpers its body reads. Most methods produce visibility, enablement or validity
 * flags from comparisons, while a few pass values through or compute a limit. Some outputs feed
 * others: CapacityEnableAllowed sets the visibility of _USER.CapacityReg.Enable that several
 * capacity checks read, and CylinderHeadsAdjusted sets the maximum that CapacityValvesWithinLimit
 * compares against.
 */
using Ixnemex.Core;
// using Ixnemex.Core.Common.Data.Objects;
// using Ixnemex.Core.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
using static Ixnemex.Mapping.Mapping.MappingLibrary;

namespace Ixnemex.CM_RC_02.Mapping
{
    public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        #region ...User-calculated parameters...

        /// <summary>
        /// Sends the Envelope.Y9 register value through the base MapParameterValueNumericDirect
        /// helper. Unlike every other mapping here, it is flagged Direct and covers six properties
        /// (Default, User, Minimum, Maximum, Enabled, Valid) instead of one.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y9", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Enabled, ItemProperty.Valid })]
        public double MapEnvelopeY9Value()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Envelope.Y9")));
        }

        [MappingParameterDependency("_INT_CompressorStatus", new[] { ItemProperty.Value })]
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new[] { ItemProperty.Actual })]
        public double CompressorStatusValue()
        {
            return ToDouble(base.Parameter.Get("_INT_CompressorStatus"));
        }

        /// <summary>
        /// Returns the toggle text of Config.CprType rather than its numeric value, so the target
        /// receives a string.
        /// </summary>
        [MappingParameterDependency("Config.CprType", new[] { ItemProperty.Actual })]
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, new[] { ItemProperty.Actual })]
        public string CompressorTypeText()
        {
            return ToStr(base.Parameter.GetToggleText("Config.CprType"));
        }

        /// <summary>
        /// Same text lookup as CompressorTypeText, applied to Config.RfgType.
        /// </summary>
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, new[] { ItemProperty.Actual })]
        [MappingParameterDependency("Config.RfgType", new[] { ItemProperty.Actual })]
        public string RefrigerantTypeText()
        {
            return ToStr(base.Parameter.GetToggleText("Config.RfgType"));
        }

        /// <summary>
        /// Shows the serial setpoint whenever the serial control source is not zero. The same test
        /// also drives Setpoint_modbus, TimeoutFnct and TimeoutTm below, so all four targets appear
        /// or hide together.
        /// </summary>
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SerialSetpointEnabled()
        {
            // Under C# rules NaN != 0 is true, so if the lookup yields NaN the target counts as
            // visible.
            return ToDouble(base.Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0d);
        }

        /// <summary>
        /// Same non-zero SerCtrlSrc test as SerialSetpointEnabled.
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ModbusSetpointEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0d);
        }

        /// <summary>
        /// Same non-zero SerCtrlSrc test, here for the timeout function field.
        /// </summary>
        [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SerialTimeoutFunctionEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0d);
        }

        /// <summary>
        /// Same non-zero SerCtrlSrc test, here for the timeout time field.
        /// </summary>
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double SerialTimeoutTimeEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0d);
        }

        /// <summary>
        /// Unlike its neighbours, this makes no comparison: the PresLimit.Enable register value
        /// itself becomes the visibility value.
        /// </summary>
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("PresLimit.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double PressureLimitsEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        /// <summary>
        /// Needs two things: the CapacityReg.Enable register must equal exactly 1, and
        /// _USER.CapacityReg.Enable must itself be visible. That visibility comes from
        /// CapacityEnableAllowed, so with MotorStart.Type 3 the result is false even when the
        /// register is 1.
        /// </summary>
        [MappingParameterDependency("_USER.CapacityReg.Enable", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Status.CapacityAct", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double CapacityActive()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1d && base.Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        /// <summary>
        /// Same two-part test as CapacityActive, for the average-capacity status field.
        /// </summary>
        [MappingParameterDependency("_USER.CapacityReg.Enable", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Status.CapacityAvg", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double CapacityAverageActive()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1d && base.Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        /// <summary>
        /// Sets the visibility of _USER.CapacityReg.Enable, which CapacityActive,
        /// CapacityAverageActive, CapacityValvesEnabled and SetpointControlEnabled read. For
        /// example, a start type of 2 gives true and 3 gives false.
        /// </summary>
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.CapacityReg.Enable", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double CapacityEnableAllowed()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("MotorStart.Type") != 3d);
        }

        /// <summary>
        /// Same two-part test as CapacityActive, this time for the visibility of the valves field.
        /// </summary>
        [ParameterMapping("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.CapacityReg.Enable", new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double CapacityValvesEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1d && base.Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        /// <summary>
        /// Produces the Maximum of _USER.CapacityReg.Valves, which CapacityValvesWithinLimit later
        /// reads back through GetMaximum. For example, a default head count of 4 with
        /// MotorStart.UnlType 1 gives 3, while UnlType 0 keeps 4.
        /// </summary>
        [ParameterMapping("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, new[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("MotorStart.UnlType", new[] { ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("CapacityReg.CylHeads", new[] { ItemProperty.Default })]
        public double CylinderHeadsAdjusted()
        {
            // Only the default head count is read, so user or actual values of
            // CapacityReg.CylHeads do not move this limit.
            double cylinderHeads = base.Register.GetDefault("CapacityReg.CylHeads");
            if (base.Register.GetUserOrActual("MotorStart.UnlType") == 1d)
            {
                // If the default is NaN, decrementing leaves NaN, and CapacityValvesWithinLimit
                // then lets the valves check pass.
                cylinderHeads--;
            }
            return cylinderHeads;
        }

        /// <summary>
        /// The validity of _USER.CompInfo.Serial comes from the base IsCompressorSerialValid check
        /// on the user-entered string, converted to text. The attribute attaches the
        /// InvalidCompressorSerialNumber message key.
        /// </summary>
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", new[] { ItemProperty.Valid })]
        [MappingParameterDependency("_USER.CompInfo.Serial", new[] { ItemProperty.User })]
        public string CompressorSerialStatus()
        {
            return ToStr(base.IsCompressorSerialValid(base.Parameter.GetUserAsString("_USER.CompInfo.Serial")));
        }

        /// <summary>
        /// Same serial check as CompressorSerialStatus, applied to the separately entered
        /// UserSerial parameter.
        /// </summary>
        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", new[] { ItemProperty.Valid })]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", new[] { ItemProperty.User })]
        public string UserSerialStatus()
        {
            return ToStr(base.IsCompressorSerialValid(base.Parameter.GetUserAsString("_USER.CompInfo.UserSerial")));
        }

        /// <summary>
        /// A validity flag where 1 passes and 0 fails. It fails only when capacity regulation is on
        /// and the valve count exceeds the maximum set by CylinderHeadsAdjusted. For example, 4
        /// valves against a maximum of 3 gives 0, and 3 against 3 gives 1.
        /// </summary>
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_ComprModel_hint", new[] { ItemProperty.Valid })]
        [MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Actual, ItemProperty.User })]
        [MappingParameterDependency("_USER.CapacityReg.Valves", new[] { ItemProperty.Actual, ItemProperty.User, ItemProperty.Maximum })]
        public double CapacityValvesWithinLimit()
        {
            // Reads user-or-actual with no default fallback, unlike the visibility checks that use
            // CapacityReg.Enable. With regulation off, the valve count is never examined.
            if (base.Register.GetUserOrActual("CapacityReg.Enable") == 0d)
            {
                return 1d;
            }
            double valves = base.Parameter.GetUserOrActual("_USER.CapacityReg.Valves");
            double maxValves = base.Parameter.GetMaximum("_USER.CapacityReg.Valves");
            // If either number is missing as NaN, validation passes instead of failing.
            if (double.IsNaN(valves) || double.IsNaN(maxValves))
            {
                return 1d;
            }
            if (valves > maxValves)
            {
                return 0d;
            }
            return 1d;
        }

        /// <summary>
        /// Also writes the validity of _USER.Config.CprType, but with a different hint key than
        /// CapacityValvesWithinLimit. Compressor types of 1000 and above need a user serial. Lower
        /// types, and NaN (since NaN &gt;= 1000 is false), always pass.
        /// </summary>
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_NoCompressorSerialNumber_hint", new[] { ItemProperty.Valid })]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", new[] { ItemProperty.User })]
        [MappingParameterDependency("_USER.Config.CprType", new[] { ItemProperty.User })]
        public double CompressorSerialNotRequired()
        {
            if (base.Parameter.GetUser("_USER.Config.CprType") >= 1000d)
            {
                bool hasCompressorType = base.Parameter.HasUserValue("_USER.Config.CprType");
                bool hasUserSerial = base.Parameter.HasUserValue("_USER.CompInfo.UserSerial");
                // Passes when no user compressor type is stored or a user serial exists. For
                // example, a user type of 1200 with no UserSerial gives false, which goes through
                // BooleanDouble.
                return BooleanDouble(!hasCompressorType || hasUserSerial);
            }
            return 1d;
        }

        /// <summary>
        /// Copies the visibility of FuncShowOilType onto the oil type field.
        /// </summary>
        [MappingParameterDependency("FuncShowOilType", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilTypeVisible()
        {
            return ToDouble(base.Parameter.Visible("FuncShowOilType"));
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the test reads as (enable == 1 and start type
        /// != 3) or start type is NaN. For example, enable 0 with a NaN type gives 1, and enable 1
        /// with type 3 gives 0. Unlike CapacityActive, it checks the register only, not the
        /// visibility of _USER.CapacityReg.Enable.
        /// </summary>
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.Config.CapMin", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double CapacityMinEnabled()
        {
            double capacityEnable = base.Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            double motorStartType = base.Register.GetUserOrActualOrDefault("MotorStart.Type");
            if (capacityEnable == 1d && motorStartType != 3d || double.IsNaN(motorStartType))
            {
                return 1d;
            }
            return 0d;
        }

        /// <summary>
        /// Repeats the CapacityMinEnabled condition for CapMax, so the two limit fields show and
        /// hide together.
        /// </summary>
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.Config.CapMax", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double CapacityMaxEnabled()
        {
            double capacityEnable = base.Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            double motorStartType = base.Register.GetUserOrActualOrDefault("MotorStart.Type");
            if (capacityEnable == 1d && motorStartType != 3d || double.IsNaN(motorStartType))
            {
                return 1d;
            }
            return 0d;
        }

        /// <summary>
        /// Same two-part test as CapacityActive, deciding whether setpoint control is shown.
        /// </summary>
        [ParameterMapping("_USER.Config.SetpointCtrl", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingParameterDependency("_USER.CapacityReg.Enable", new[] { ItemProperty.Visible })]
        public double SetpointControlEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1d && base.Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        /// <summary>
        /// Enables the envelope when the CO2 flag is not zero and the Envelope.Type register is not
        /// active. A NaN flag also passes, because NaN != 0 is true.
        /// </summary>
        [ParameterMapping("_USER.Envelope.Enable", MappingAttrFlags.None, "PARAMETER_EnvelopeEnable_hint", new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Envelope.Type", new[] { ItemProperty.Active })]
        [MappingParameterDependency("FuncIsCO2_Compressor", new[] { ItemProperty.Actual })]
        public double EnvelopeEnabled()
        {
            return ToDouble(base.Parameter.GetActual("FuncIsCO2_Compressor") != 0d && !base.Register.Active("Envelope.Type"));
        }

        /// <summary>
        /// Shows head-fan enable only when the actual FuncIsCO2_Compressor value is exactly 0. A
        /// NaN value is not equal to 0, so it hides the field.
        /// </summary>
        [ParameterMapping("_USER.HeadFan.Enable", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("FuncIsCO2_Compressor", new[] { ItemProperty.Actual })]
        public double NotCo2Compressor()
        {
            return ToDouble(base.Parameter.GetActual("FuncIsCO2_Compressor") == 0d);
        }

        /// <summary>
        /// The raw HeadFan.Enable register value becomes the visibility of the run-time-left field.
        /// </summary>
        [ParameterMapping("_USER.HeadFan.RunTimeLeft", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("HeadFan.Enable", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double HeadFanRunTimeLeft()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("HeadFan.Enable"));
        }

        /// <summary>
        /// The suction pressure input appears only on a CO2 compressor whose suction sensor type is
        /// not zero.
        /// </summary>
        [ParameterMapping("_CO2.Input.Psuc", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("FuncIsCO2_Compressor", new[] { ItemProperty.Actual })]
        [MappingRegisterDependency("Config.PsucSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SuctionPressureInputEnabled()
        {
            return ToDouble(base.Parameter.GetActual("FuncIsCO2_Compressor") != 0d && base.Register.GetUserOrActualOrDefault("Config.PsucSenType") != 0d);
        }

        /// <summary>
        /// Discharge counterpart of SuctionPressureInputEnabled, keyed on Config.PdisSenType.
        /// </summary>
        [MappingParameterDependency("FuncIsCO2_Compressor", new[] { ItemProperty.Actual })]
        [ParameterMapping("_CO2.Input.Pdis", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PdisSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double DischargePressureInputEnabled()
        {
            return ToDouble(base.Parameter.GetActual("FuncIsCO2_Compressor") != 0d && base.Register.GetUserOrActualOrDefault("Config.PdisSenType") != 0d);
        }

        /// <summary>
        /// Needs the sensor type to be exactly 100, which is stricter than the non-zero test for
        /// the CO2 inputs. A type of 50 would show the input but not these limits.
        /// </summary>
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PdisSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double DischargePressureMinEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100d);
        }

        /// <summary>
        /// Same exact-100 test as DischargePressureMinEnabled, for the maximum.
        /// </summary>
        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PdisSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double DischargePressureMaxEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100d);
        }

        /// <summary>
        /// Suction counterpart of the exact-100 discharge limit test.
        /// </summary>
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PsucSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SuctionPressureMinEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100d);
        }

        /// <summary>
        /// Same exact-100 suction test, for the maximum.
        /// </summary>
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PsucSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double SuctionPressureMaxEnabled()
        {
            return ToDouble(base.Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100d);
        }

        /// <summary>
        /// Visible for every non-CO2 compressor, but for a CO2 one only when a suction sensor type
        /// is set. For example, flag 1 with type 0 hides it, and flag 0 shows it whatever the type.
        /// </summary>
        [MappingRegisterDependency("Config.PsucSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("FuncIsCO2_Compressor", new[] { ItemProperty.Actual })]
        public double SuctionSatTempEnabled()
        {
            return ToDouble(base.Parameter.GetActual("FuncIsCO2_Compressor") == 0d || base.Register.GetUserOrActualOrDefault("Config.PsucSenType") != 0d);
        }

        /// <summary>
        /// Returns the register value unchanged, and along the way marks whether it lies outside
        /// the range GetNonTranscriticalTemperature accepts.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, new[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
        public double SuctionSaturationTemperature()
        {
            double saturationTemperature = base.Register.Get("CompStatus.SatTempSuc");
            // The TRANSCRITICAL_AREA metadata is written on every call before returning, so it can
            // switch back to false. It is true only when the temperature is a number but the
            // helper returns NaN for it, and a NaN temperature always sets false.
            base.Parameter.SetCustomMetadata("_USER.CompStatus.SatTempSuc", "TRANSCRITICAL_AREA", !double.IsNaN(saturationTemperature) && double.IsNaN(base.GetNonTranscriticalTemperature(saturationTemperature)));
            return saturationTemperature;
        }

        /// <summary>
        /// Discharge counterpart of SuctionSatTempEnabled, keyed on Config.PdisSenType.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("FuncIsCO2_Compressor", new[] { ItemProperty.Actual })]
        [MappingRegisterDependency("Config.PdisSenType", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double DischargeSatTempEnabled()
        {
            return ToDouble(base.Parameter.GetActual("FuncIsCO2_Compressor") == 0d || base.Register.GetUserOrActualOrDefault("Config.PdisSenType") != 0d);
        }

        #endregion ...User-calculated parameters...
    }
}
