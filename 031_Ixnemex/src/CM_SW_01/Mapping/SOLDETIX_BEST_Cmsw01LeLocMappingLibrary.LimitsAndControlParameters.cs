using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using System.Xml.Serialization;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// Enable setting for Bluetooth. It is off when register "Bluetooth.Enable" is not active
        /// or its actual value is 0.
        /// </summary>
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.Value)]
        [MappingRegisterDependency("Bluetooth.Enable",ItemProperty.ActualValue,ItemProperty.Active)]
        public double BluetoothEnabledFlag()
        {
            // Starts as on. An active register that has no actual value yet keeps the flag true,
            // and so does one whose actual value is any non-zero number.
            var value = true;
            // The Active check comes first, so an inactive register is off whatever its value.
            // HasActualValue guards GetActual, so a missing value is never compared with 0.
            // Examples: active with actual 0 gives false, active with actual 3 gives true, and
            // inactive with actual 1 gives false.
            if (!Register.Active("Bluetooth.Enable") || (Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") == 0d))
            {
                // This is the only path that turns the flag off.
                value = false;
            }
            // BooleanDouble turns the bool into the double that this mapping supplies as the
            // parameter's Value property.
            return BooleanDouble(value);
        }

        /// <summary>
        /// Visibility of the Bluetooth serial number setting. It is shown only when the Bluetooth function
        /// is visible and Bluetooth is enabled.
        /// </summary>
        [ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Bluetooth.Enable",ItemProperty.ActualValue, ItemProperty.EffectiveValue)]
        [MappingParameterDependency("FuncShowBluetooth", ItemProperty.Visible)]
        public string BluetoothIdStringVisible()
        {
            // Both conditions must hold. Here the register has to equal exactly 1, so a value of 2
            // hides the serial number even though BluetoothEnabledFlag counts any non-zero actual
            // value as on.
            bool c_RibbonBluetooth = Parameter.Visible("FuncShowBluetooth") && Register.GetUserOrActual("Bluetooth.Enable") == 1d;
            // Visible is returned as a string via ToStr, unlike the double returned by
            // BluetoothEnabledFlag for the Value property of the same parameter group.
            return ToStr(c_RibbonBluetooth);
        }

        /// <summary>
        /// Parameter used by the HMI to show bluetooth serial number. It is read-only when the password
        /// register is not active or the serial number register is read-only.
        /// </summary>
        [MappingRegisterDependency("Bluetooth.IdString", ItemProperty.ReadOnly)]
        [MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.Active)]
        [ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        public string BluetoothIdReadOnly()
        {
            // Either condition alone makes the field read-only. Example: the password register is
            // active and Bluetooth.IdString is writable, which gives false, so the HMI field stays
            // editable.
            bool blueToothIdReadOnly = !Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString");
            // Uses the same string conversion as the visibility method, since ReadOnly of this
            // parameter is also supplied as a string.
            return ToStr(blueToothIdReadOnly);
        }
        
        /// <summary>
        /// Register output that sets enable when pressure limits are active
        /// </summary>
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable",ItemProperty.DefaultValue,ItemProperty.ActualValue, ItemProperty.EffectiveValue)]
        public double PresLimitEnableValue()
        {
            // Drives Visible of the high-limit setting. LowPsucLimitEnableValue reads the same
            // register through the same accessor, so both limit settings are shown or hidden
            // together.
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        /// <summary>
        /// Register output that sets the minimum value of the (high pressure limit) pressure limit setting
        /// </summary>
        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.ActualValue, ItemProperty.EffectiveValue)]
        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.Minimum)]
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.Minimum)]
        public double HighPdisLimitMostRestrictiveMin()
        {
            // Starts from the high limit's own configured lower bound.
            var presLimit_HighPdisVal_Minimum = Register.GetMinimum("PresLimit.HighPdisVal");
            // Reads the current low-limit setting, the counterpart that
            // LowPsucLimitMostRestrictiveMax reads in the other direction.
            var presLimit_LowPsucVal_Value = Register.GetUserOrActual("PresLimit.LowPsucVal");

            // The high limit's minimum is made to depend on the present low-limit value, so any
            // change to PresLimit.LowPsucVal changes this result. That is why the ActualValue and
            // EffectiveValue of that register are listed as dependencies.
            return MostRestrictiveMin(presLimit_HighPdisVal_Minimum, presLimit_LowPsucVal_Value);
        }

        /// <summary>
        /// Register output that sets the output value of the (high pressure limit) pressure limit setting
        /// </summary>
        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.UserValue)]
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Value, ItemProperty.KBusValue)]
        public double HighPdisLimitValue()
        {
            // A single Register.Get result feeds the ReadOnly, Value and KBusValue properties of
            // the high-limit parameter.
            return ToDouble(Register.Get("PresLimit.HighPdisVal"));
        }

        /// <summary>
        /// Register output that sets enable when pressure limits are active 
        /// </summary>
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue)]
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double LowPsucLimitEnableValue()
        {
            // Reads the same register and accessor as PresLimitEnableValue, and the result drives
            // Visible of the low-limit setting.
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        /// <summary>
        /// Register output that sets the maximum value of the (low pressure limit) pressure limit setting
        /// </summary>
        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.ActualValue, ItemProperty.EffectiveValue)]
        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.Maximum)]
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.Maximum)]
        public double LowPsucLimitMostRestrictiveMax()
        {
            // Starts from the low limit's own configured upper bound.
            var presLimit_LowPsucVal_Maximum = Register.GetMaximum("PresLimit.LowPsucVal");
            // Reads the current high-limit setting, the counterpart of the low-limit read in
            // HighPdisLimitMostRestrictiveMin.
            var presLimit_HighPdisVal_Value = Register.GetUserOrActual("PresLimit.HighPdisVal");

            // The low limit's maximum is made to depend on the present high-limit value, mirroring
            // the minimum computed for the high limit.
            return MostRestrictiveMax(presLimit_LowPsucVal_Maximum, presLimit_HighPdisVal_Value);
        }

        /// <summary>
        /// Register output that sets the output value of the (low pressure limit) pressure limit setting
        /// </summary>
        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.UserValue)]
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.Value, ItemProperty.KBusValue)]
        public double LowPsucLimitValue()
        {
            // A single Register.Get result feeds the ReadOnly, Value and KBusValue properties of
            // the low-limit parameter.
            return ToDouble(Register.Get("PresLimit.LowPsucVal"));
        }

        /// <summary>
        /// Value written to the register for Input Pdis
        /// </summary>
        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.KBusValue)]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.UserValue)]
        public double InputPdisValue()
        {
            // The same result supplies ReadOnly and KBusValue of the parameter. Value is not among
            // the mapped properties.
            return ToDouble(Register.Get("Input.Pdis"));
        }

        /// <summary>
        /// Value written to the register for Input Psuc
        /// </summary>
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.KBusValue)]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.UserValue)]
        public double InputPsucValue()
        {
            // Same shape as InputPdisValue, but for the suction input register.
            return ToDouble(Register.Get("Input.Psuc"));
        }

        /// <summary>
        /// Shows input Poil2 when the oil fault 2 sensor type is 4
        /// </summary>
        [ParameterMapping("_USER.Input.Poil2", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("OilFault2.SensorType",ItemProperty.ActualValue)]
        public double OilFault2SensorTypeIsFour()
        {
            return ToDouble(Register.GetActual("OilFault2.SensorType") == 4d);
        }

        /// <summary>
        /// Value written to the register for Input Poil2
        /// </summary>
        [MappingRegisterDependency("Input.Poil2", ItemProperty.UserValue)]
        [ParameterMapping("_USER.Input.Poil2", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.KBusValue)]
        public double InputPoil2Value()
        {
            // The value shown when OilFault2SensorTypeIsFour makes the parameter visible. It maps
            // ReadOnly and KBusValue only.
            return ToDouble(Register.Get("Input.Poil2"));
        }

        /// <summary>
        /// Numerical representation of the Control Word
        /// </summary>
        [ParameterMapping("_USER.Control.ControlWord", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Control.ControlWord", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlWordNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ControlWord")));
        }

        /// <summary>
        /// Numerical representation of the Status Word
        /// </summary>
        [ParameterMapping("_USER.Control.StatusWord", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Control.StatusWord", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double StatusWordNumeric()
        {
            // Same two steps as ControlWordNumeric, applied to the status word register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord")));
        }        
        
        /// <summary>
        /// Numerical representation of the serial control word
        /// </summary>
        [ParameterMapping("_USER.Control.SerCtrlWord", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Control.SerCtrlWord", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SerCtrlWordNumeric()
        {
            // Same two steps, applied to the serial control word register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
        }

        /// <summary>
        /// Numerical representation of serial setpoint send from the service tool
        /// </summary>
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Control.SerSetpoint", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SerSetpointNumeric()
        {
            // Same two steps, applied to the serial setpoint register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
        }

        /// <summary>
        /// Numerical representation of the setpoint
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Control.Setpoint", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SetpointNumeric()
        {
            // Same two steps, applied to Control.Setpoint.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// Copy of setpoint value with modbus filtering
        /// </summary>
        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Control.Setpoint", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SetpointModbusNumeric()
        {
            // Reads Control.Setpoint through the same steps as SetpointNumeric, so both parameters
            // always receive the same number. Only the mapped parameter name differs.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// Numerical representation of the RE1 digital output bits
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE1", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("DigOut.RE1", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DigOutRe1Numeric()
        {
            // Same two steps, applied to the RE1 output register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE1")));
        }

        /// <summary>
        /// Numerical representation of the RE2 digital output bits
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE2", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("DigOut.RE2", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DigOutRe2Numeric()
        {
            // Same two steps, applied to the RE2 output register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE2")));
        }

        /// <summary>
        /// Soft starter control out parameters - SSR1 - SSR6
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR1", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("ControlOut.SSR1", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlOutSsr1Numeric()
        {
            // This method and the five that follow each map one soft-starter output register in
            // the same way. Only the register and parameter suffix changes, from SSR1 to SSR6.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR1")));
        }
        
        /// <summary>
        /// Same pattern as ControlOutSsr1Numeric, for SSR2.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR2", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("ControlOut.SSR2", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlOutSsr2Numeric()
        {
            // Reads ControlOut.SSR2. The register name must stay paired with the
            // _USER.ControlOut.SSR2 mapping above it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR2")));
        }
        
        /// <summary>
        /// Same pattern, for SSR3.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR3", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("ControlOut.SSR3", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlOutSsr3Numeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR3")));
        }
        
        /// <summary>
        /// Same pattern, for SSR4.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR4", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("ControlOut.SSR4", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlOutSsr4Numeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR4")));
        }
        
        /// <summary>
        /// Same pattern, for SSR5.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR5", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("ControlOut.SSR5", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlOutSsr5Numeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR5")));
        }
        
        /// <summary>
        /// Same pattern, for SSR6, the last of the soft-starter outputs.
        /// </summary>
        [ParameterMapping("_USER.ControlOut.SSR6", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("ControlOut.SSR6", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlOutSsr6Numeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR6")));
        }

        /// <summary>
        /// Numerical representation of the AnaIn.PTC register
        /// </summary>
        [ParameterMapping("_USER.AnaIn.PTC", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("AnaIn.PTC", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AnaInPtcNumeric()
        {
            // Same two steps, applied to the PTC analog input register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaIn.PTC")));
        }

        /// <summary>
        /// Unlike the mappings above, this parameter name has no _USER. prefix and uses an
        /// underscore where the register name has a dot. The mapping targets that name exactly as
        /// written.
        /// </summary>
        [ParameterMapping("Envelope_FaultDelay", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Envelope.FaultDelay", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeFaultDelayNumeric()
        {
            // Same two steps, applied to the envelope fault delay register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultDelay")));
        }
        
        /// <summary>
        /// Same unprefixed naming as Envelope_FaultDelay.
        /// </summary>
        [ParameterMapping("Envelope_StartupTime", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Envelope.StartupTime", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeStartupTimeNumeric()
        {
            // Same two steps, applied to the envelope start-up time register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StartupTime")));
        }
        
        /// <summary>
        /// Same unprefixed naming, for the envelope stop time.
        /// </summary>
        [ParameterMapping("Envelope_StopTime", MappingAttrFlags.Display, null, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.EffectiveValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Value)]
        [MappingRegisterDependency("Envelope.StopTime", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeStopTimeNumeric()
        {
            // Same two steps, applied to the envelope stop time register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StopTime")));
        }
    }    
}
