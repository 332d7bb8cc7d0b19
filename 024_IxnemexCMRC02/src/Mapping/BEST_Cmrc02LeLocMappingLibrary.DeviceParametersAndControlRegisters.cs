/*
 * Maps device register values to named parameters, and parameter values back to device registers.
 * Attributes on each method declare the mapping target and the registers, parameters or helpers
 * the body reads. ParameterMapping methods mostly pass a raw register value through
 * MapParameterValueNumericDirect or MapParameterValueTextDirect. A few compute derived results
 * instead: a divide-by-ten fallback for an analog input, a switch state forced to 2, visibility
 * flags and a test on a compressor type text. RegisterMapping methods go the other way, converting
 * a parameter value and its display format with MapRegisterValueNumericDirect. The dependency
 * attributes name the same keys the bodies read, so a key change belongs in both places.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_02.Mapping
{
    public partial class BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        /// <summary>
        /// A direct numeric mapping from a device register. The register key in the
        /// MappingRegisterDependency attribute and in the body are the same string and must stay in
        /// step.
        /// </summary>
        [MappingRegisterDependency("System.ResetCount", ItemProperty.Value)]
        [ParameterMapping("_USER.System.ResetCount", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SystemResetCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("System.ResetCount")));
        }

        /// <summary>
        /// This is the text form of the direct pattern. The register is read with GetAsString and
        /// passed through MapParameterValueTextDirect, so the method returns a string rather than a
        /// double.
        /// </summary>
        [ParameterMapping("_USER.VerInfoHW.Dev_Serial", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", ItemProperty.Value)]
        public string DeviceSerial()
        {
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoHW.Dev_Serial")));
        }

        /// <summary>
        /// The same Bluetooth.Enable register is read again by BluetoothVisible below, there
        /// through its actual value and active state rather than its stored value.
        /// </summary>
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Value)]
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double BluetoothEnable()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Bluetooth.Enable")));
        }

        /// <summary>
        /// This is a text mapping like DeviceSerial, using the same GetAsString and
        /// MapParameterValueTextDirect path.
        /// </summary>
        [ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Bluetooth.IdString", ItemProperty.Value)]
        public string BluetoothIdString()
        {
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Bluetooth.IdString")));
        }


        /// <summary>
        /// This mapping and the three that follow share the direct numeric pattern and differ only
        /// in keys. Each parameter key is its register key with the _USER. prefix.
        /// </summary>
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.Value)]
        public double HighPdisLimit()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("PresLimit.HighPdisVal")));
        }
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.Value)]
        public double LowPsucLimit()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("PresLimit.LowPsucVal")));
        }

        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        public double PdisInput()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.RetrieveFromDevice, null, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        public double PsucInput()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }
        /// <summary>
        /// The flags are None and only the Actual property is produced. The value is computed from
        /// two registers instead of being copied through a helper.
        /// </summary>
        [ParameterMapping("_USER.AnaIn.AI3", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("AnaIn.CAI3", ItemProperty.Value)]
        [MappingRegisterDependency("AnaIn.AI3", ItemProperty.Actual)]
        public double ScaledAnaInAi3()
        {
            // The result starts from the actual value of AnaIn.AI3. Scaling depends only on
            // whether AnaIn.CAI3 holds a value, not on what that value is.
            double ret = this.Register.GetActual("AnaIn.AI3");
            if (!this.Register.HasValue("AnaIn.CAI3"))
            {
                // Without a value in AnaIn.CAI3, the actual is divided by ten: an actual of 235
                // yields 23.5. When AnaIn.CAI3 has any value, 235 is returned unchanged.
                ret = ret / 10;
            }
            return ret;
        }
        /// <summary>
        /// Besides the register, this method reads the actual values of two other parameters, as
        /// the MappingParameterDependency attributes declare.
        /// </summary>
        [ParameterMapping("_USER.DigIn.HPswitch", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("DigIn.HPswitch", ItemProperty.Actual)]
        [MappingParameterDependency("DigIn.RunSignal", ItemProperty.Actual)]
        [MappingParameterDependency("DigIn.REULFeedBack", ItemProperty.Actual)]
        public double HighPressureSwitchState()
        {
            // If either parameter's actual value is exactly 0, the switch state is replaced by 2.
            // For example, RunSignal 1 with REULFeedBack 0 gives 2. Only when both are non-zero
            // does the register value pass through.
            if (this.Parameter.GetActual("DigIn.RunSignal") == 0 || this.Parameter.GetActual("DigIn.REULFeedBack") == 0)
            {
                return 2;
            }
            else
            {
                // The register actual is returned as it is, with no scaling or range check, so any
                // value the register holds reaches the parameter.
                return this.Register.GetActual("DigIn.HPswitch");
            }
        }
        [ParameterMapping("_USER.Log.RunTime_Formatted", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Log.RunTime", ItemProperty.Value)]
        public double RunTimeLog()
        {
            return ToDouble(this.Register.Get("Log.RunTime"));
        }
        /// <summary>
        /// This follows the same raw path as RunTimeLog, for the Log.OperateTime register.
        /// </summary>
        [ParameterMapping("_USER.Log.OperateTime_Formatted", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Log.OperateTime", ItemProperty.Value)]
        public double OperateTimeLog()
        {
            return ToDouble(this.Register.Get("Log.OperateTime"));
        }
        [ParameterMapping("graphInputT0", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Input.T0", ItemProperty.Actual)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        public double T0Temperature()
        {
            return ToDouble(this.GetNonTranscriticalTemperature(this.Register.GetActual("Input.T0")));
        }
        /// <summary>
        /// This takes the same path as T0Temperature, applied to the Input.TC register.
        /// </summary>
        [ParameterMapping("graphInputTC", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Input.TC", ItemProperty.Actual)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        public double TcTemperature()
        {
            return ToDouble(this.GetNonTranscriticalTemperature(this.Register.GetActual("Input.TC")));
        }
        /// <summary>
        /// This visibility mapping returns 1 to show and 0 to hide, delivered through
        /// ItemProperty.Visible.
        /// </summary>
        [ParameterMapping("FuncShowOilType", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Config.OilType", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsOiltypeVisible")]
        public double OilTypeVisible()
        {
            // Both conditions must hold to show: the helper's result and the active state of
            // Config.OilType. If either one is false, the result is 0.
            if (this.IsOiltypeVisible() &&
                this.Register.Active("Config.OilType"))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// The item is visible by default and hides only when all three checks on Bluetooth.Enable
        /// hold together.
        /// </summary>
        [ParameterMapping("FuncShowBluetooth", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Actual, ItemProperty.Active)]
        public double BluetoothVisible()
        {
            var result = true;
            // Short-circuit order means GetActual is reached only for an active register with an
            // actual value. An inactive register, or one without an actual reading, leaves the
            // result true. An active register with actual 0 hides; with actual 1 it shows.
            if (this.Register.Active("Bluetooth.Enable") 
                && this.Register.HasActualValue("Bluetooth.Enable")
                && this.Register.GetActual("Bluetooth.Enable") == 0)
            {
                result = false;
            }
            // The boolean is turned into the returned double by MappingLibrary.BooleanDouble,
            // referenced with its full namespace.
            return Ixnemex.Mapping.Mapping.MappingLibrary.BooleanDouble(result);
        }
        /// <summary>
        /// The method reads the compressor type parameter itself, in both its user and actual
        /// forms, rather than a register.
        /// </summary>
        [ParameterMapping("FuncIsCO2_Compressor", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        public double IsCo2Compressor()
        {
            // The user value is preferred. When the parameter has no user value, the line below
            // reads the actual value explicitly, and that becomes the text that is tested.
            string cprType = this.Parameter.GetUserOrActualAsString("_USER.Config.CprType");
            if (!this.Parameter.HasUserValue("_USER.Config.CprType"))
            {
                cprType = this.Parameter.GetActualAsString("_USER.Config.CprType");
            }
            // The chosen value is passed through Property.GetText. The returned text, not the raw
            // parameter value, is what the check below inspects.
            cprType = this.Property.GetText(cprType);
            // A blank, empty or shorter than three characters type always yields 0. Otherwise only the third character is
            // examined, and a 'T' or 't' there marks a CO2 compressor. For example, text whose
            // third character is 't' returns 1.
            if (!string.IsNullOrWhiteSpace(cprType) && cprType.Length >= 3 && cprType.Substring(2, 1).EndsWith("T", System.StringComparison.OrdinalIgnoreCase))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// This is the reverse direction. A parameter value and its display format are converted
        /// into a register value by MapRegisterValueNumericDirect, and most register mappings that
        /// follow repeat this shape.
        /// </summary>
        [RegisterMapping("Control.ControlWord", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.Control.ControlWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlWordRegister()
        {
            // The value and the display format are both read from the same parameter key, so the
            // two arguments must name the same parameter.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ControlWord"), this.Parameter.DisplayFormat("_USER.Control.ControlWord")));
        }
        /// <summary>
        /// This uses the same reverse pattern as ControlWordRegister, with the parameter key being
        /// the register key prefixed by _USER.
        /// </summary>
        [RegisterMapping("Control.StatusWord", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.Control.StatusWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StatusWordRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.StatusWord"), this.Parameter.DisplayFormat("_USER.Control.StatusWord")));
        }
        /// <summary>
        /// This is the same reverse pattern, for the SerCtrlWord register and its _USER. parameter.
        /// </summary>
        [RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.Control.SerCtrlWord", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SerCtrlWordRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.SerCtrlWord"), this.Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
        }
        /// <summary>
        /// This is the same reverse pattern, for the SerSetpoint register and its _USER. parameter.
        /// </summary>
        [RegisterMapping("Control.SerSetpoint", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.Control.SerSetpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SerSetpointRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.SerSetpoint"), this.Parameter.DisplayFormat("_USER.Control.SerSetpoint")));
        }
        /// <summary>
        /// SetpointRegister fills the Control.Setpoint register from the _USER.Control.Setpoint
        /// parameter.
        /// </summary>
        [RegisterMapping("Control.Setpoint", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.Control.Setpoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SetpointRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.Setpoint"), this.Parameter.DisplayFormat("_USER.Control.Setpoint")));
        }
        /// <summary>
        /// This method targets the same Control.Setpoint register as SetpointRegister above, but it
        /// is fed from the _USER.Control.Setpoint_modbus parameter. A change to how that register
        /// is filled should take both methods into account.
        /// </summary>
        [RegisterMapping("Control.Setpoint", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.Control.Setpoint_modbus", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SetpointModbusRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.Setpoint_modbus"), this.Parameter.DisplayFormat("_USER.Control.Setpoint_modbus")));
        }
        /// <summary>
        /// The four DigOut mappings and the six ControlOut mappings below repeat the reverse
        /// pattern. Only the register key and the matching _USER. parameter key change.
        /// </summary>
        [RegisterMapping("DigOut.RE0", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.DigOut.RE0", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe0Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE0"), this.Parameter.DisplayFormat("_USER.DigOut.RE0")));
        }
        [RegisterMapping("DigOut.RE1", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.DigOut.RE1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe1Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE1"), this.Parameter.DisplayFormat("_USER.DigOut.RE1")));
        }
        [RegisterMapping("DigOut.RE2", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.DigOut.RE2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe2Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE2"), this.Parameter.DisplayFormat("_USER.DigOut.RE2")));
        }
        [RegisterMapping("DigOut.RE3", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.DigOut.RE3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe3Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE3"), this.Parameter.DisplayFormat("_USER.DigOut.RE3")));
        }
        /// <summary>
        /// The ControlOut SSR mappings run from SSR1 to SSR6, each pairing a register with the
        /// parameter of the same name under _USER.
        /// </summary>
        [RegisterMapping("ControlOut.SSR1", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.ControlOut.SSR1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOutSsr1Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ControlOut.SSR1"), this.Parameter.DisplayFormat("_USER.ControlOut.SSR1")));
        }
        [RegisterMapping("ControlOut.SSR2", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.ControlOut.SSR2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOutSsr2Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ControlOut.SSR2"), this.Parameter.DisplayFormat("_USER.ControlOut.SSR2")));
        }
        [RegisterMapping("ControlOut.SSR3", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.ControlOut.SSR3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOutSsr3Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ControlOut.SSR3"), this.Parameter.DisplayFormat("_USER.ControlOut.SSR3")));
        }
        [RegisterMapping("ControlOut.SSR4", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.ControlOut.SSR4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOutSsr4Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ControlOut.SSR4"), this.Parameter.DisplayFormat("_USER.ControlOut.SSR4")));
        }
        [RegisterMapping("ControlOut.SSR5", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.ControlOut.SSR5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOutSsr5Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ControlOut.SSR5"), this.Parameter.DisplayFormat("_USER.ControlOut.SSR5")));
        }
        [RegisterMapping("ControlOut.SSR6", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.ControlOut.SSR6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOutSsr6Register()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ControlOut.SSR6"), this.Parameter.DisplayFormat("_USER.ControlOut.SSR6")));
        }
        /// <summary>
        /// The same reverse pattern is applied to the AnaIn.PTC register.
        /// </summary>
        [RegisterMapping("AnaIn.PTC", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("_USER.AnaIn.PTC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double PtcRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AnaIn.PTC"), this.Parameter.DisplayFormat("_USER.AnaIn.PTC")));
        }
        /// <summary>
        /// The Envelope mappings read parameters without the _USER. prefix and with an underscore
        /// in place of the dot. Their parameter keys therefore differ in form from the register
        /// keys and must be written out separately.
        /// </summary>
        [RegisterMapping("Envelope.FaultDelay", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("Envelope_FaultDelay", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FaultDelayRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_FaultDelay"), this.Parameter.DisplayFormat("Envelope_FaultDelay")));
        }
        /// <summary>
        /// This follows the same reverse pattern as FaultDelayRegister, reading the
        /// Envelope_StartupTime parameter and its display format.
        /// </summary>
        [RegisterMapping("Envelope.StartupTime", MappingAttrFlags.RetrieveFromDevice)]
        [MappingParameterDependency("Envelope_StartupTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double StartupTimeRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_StartupTime"), this.Parameter.DisplayFormat("Envelope_StartupTime")));
        }
    }
}
