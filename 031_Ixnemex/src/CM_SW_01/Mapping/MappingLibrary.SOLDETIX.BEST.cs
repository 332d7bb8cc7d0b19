/*
 * Maps device registers to user-facing parameter properties, and three parameters back to
 * registers, for one mapping library class. Each public method is tagged with a ParameterMapping
 * or RegisterMapping attribute that names the target item and the properties its result feeds.
 * Dependency attributes list the registers, parameters, helper methods or connection state the
 * method reads, and they match the calls in its body. Several targets, such as the sensor types
 * and OilPumpUsed, are split across methods, so Value, Visible, Valid and ReadOnly each come from
 * separate code. Inherited Register, Parameter and Property accessors supply every input, and no
 * fields hold state between calls.
 */
using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
    // [MappingLibraryIdentity("6745752eb10da820351896cdfb3efc0e531848aa", CodeGenTime.AppBooting, "SOLDETIX", "BEST")]
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// One method supplies every property in the ParameterMapping list, from DefaultValue
        /// through Valid, so they all come from the same register read. The pass-through methods
        /// that follow use the same shape and differ only in register name and in numeric versus
        /// text handling.
        /// </summary>
        [MappingRegisterDependency("PresLimit.LowPsucDiff", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapLowPsucDiff()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucDiff")));
        }

        [MappingRegisterDependency("CprStart.WarningState", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapCprWarningState()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.WarningState")));
        }

        [MappingRegisterDependency("CprStart.ShCycRemain", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapCprShortCycleRemain()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.ShCycRemain")));
        }

        [MappingRegisterDependency("System.ResetCount", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.System.ResetCount", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapSystemResetCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount")));
        }

        /// <summary>
        /// Text variant of the pass-through: GetAsString, MapParameterValueTextDirect and ToStr
        /// replace the numeric calls. MapModuleSerialRegister further down writes this same
        /// register.
        /// </summary>
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("_USER.VerInfoHW.Dev_Serial", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public string MapDeviceSerial()
        {
            // Reads the register as a string rather than a number, so the serial is never
            // converted to double on the way.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));
        }

        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapBluetoothEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
        }

        [MappingRegisterDependency("Bluetooth.IdString", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public string MapBluetoothIdString()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Bluetooth.IdString")));
        }

        [MappingRegisterDependency("PresLimit.HighPdisVal", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapHighPdisLimit()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisVal")));
        }

        [MappingRegisterDependency("PresLimit.LowPsucVal", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapLowPsucLimit()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucVal")));
        }

        [MappingRegisterDependency("Input.Pdis", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapPdisInput()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        [MappingRegisterDependency("Input.Psuc", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapPsucInput()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        [MappingRegisterDependency("Input.Poil2", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Poil2", MappingAttrFlags.Output, null, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapPoil2Input()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Poil2")));
        }

        /// <summary>
        /// Only the Value property is mapped here, and the scaling depends on whether the companion
        /// register AnaIn.CAI3 has a value at all. Its contents are not used.
        /// </summary>
        [MappingRegisterDependency("AnaIn.CAI3", ItemProperty.Any)]
        [MappingRegisterDependency("AnaIn.AI3", ItemProperty.Value)]
        [ParameterMapping("_USER.AnaIn.AI3", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapAnalogInput3Scaled()
        {
            // The actual register value is the starting point. For example, an actual value of 235
            // is returned as 23.5 when AnaIn.CAI3 has no value, and as 235 when it does.
            double value = Register.GetActual("AnaIn.AI3");
            if (!Register.HasValue("AnaIn.CAI3"))
            {
                // Division by 10.0 happens only on the branch where AnaIn.CAI3 lacks a value. A
                // NaN input stays NaN either way.
                value /= 10.0;
            }
            return value;
        }

        /// <summary>
        /// The result mixes two parameters and one register. Only when both parameters are non-zero
        /// does the switch register itself come through.
        /// </summary>
        [MappingParameterDependency("DigIn.RunSignal", ItemProperty.Value)]
        [MappingParameterDependency("DigIn.REULFeedBack", ItemProperty.Value)]
        [MappingRegisterDependency("DigIn.HPswitch", ItemProperty.Value)]
        [ParameterMapping("_USER.DigIn.HPswitch", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapHighPressureSwitch()
        {
            // A NaN parameter is not equal to 0.0, so a missing run signal or feedback value does
            // not trigger the override and falls through to the register.
            if (Parameter.GetActual("DigIn.RunSignal") == 0.0 || Parameter.GetActual("DigIn.REULFeedBack") == 0.0)
            {
                // This fixed 2.0 replaces the register reading whenever either parameter is
                // exactly 0.0. It is a value distinct from the register's own reading.
                return 2.0;
            }
            return Register.GetActual("DigIn.HPswitch");
        }

        /// <summary>
        /// Feeds the Visible property of the sensor-type parameter from its own default and actual
        /// values.
        /// </summary>
        [MappingParameterDependency("_USER.Config.PdisSenType", ItemProperty.DefaultValue, ItemProperty.Value)]
        [MappingHelperMethodDependency("ToDouble")]
        [ParameterMapping("_USER.Config.PdisSenType", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapPdisSensorTypeDefault()
        {
            double defaultValue = Parameter.GetDefault("_USER.Config.PdisSenType");
            double actualValue = Parameter.GetActual("_USER.Config.PdisSenType");
            // True when there is no default, or when an actual value exists and differs from it.
            // With default 1, an actual of 2 gives true, an actual of 1 gives false, and an actual
            // of NaN gives false.
            return ToDouble(double.IsNaN(defaultValue) || (!double.IsNaN(actualValue) && actualValue != defaultValue));
        }

        /// <summary>
        /// Feeds the Valid property from the default and the user value. The Visible mapping above
        /// compares the actual value instead.
        /// </summary>
        [ParameterMapping("_USER.Config.PdisSenType", MappingAttrFlags.None, null, ItemProperty.Valid)]
        [MappingParameterDependency("_USER.Config.PdisSenType", ItemProperty.DefaultValue, ItemProperty.UserValue)]
        [MappingHelperMethodDependency("ToDouble")]
        public double MapPdisSensorTypeUser()
        {
            double defaultValue = Parameter.GetDefault("_USER.Config.PdisSenType");
            double userValue = Parameter.GetUser("_USER.Config.PdisSenType");
            // Valid when either value is missing or when the user value equals the default. With
            // default 1, a user value of 2 gives false and a user value of NaN gives true.
            return ToDouble(double.IsNaN(defaultValue) || double.IsNaN(userValue) || userValue == defaultValue);
        }

        /// <summary>
        /// Same visibility rule as the Pdis sensor type, applied to the Psuc sensor type.
        /// </summary>
        [MappingParameterDependency("_USER.Config.PsucSenType", ItemProperty.DefaultValue, ItemProperty.Value)]
        [MappingHelperMethodDependency("ToDouble")]
        [ParameterMapping("_USER.Config.PsucSenType", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapPsucSensorTypeDefault()
        {
            double defaultValue = Parameter.GetDefault("_USER.Config.PsucSenType");
            double actualValue = Parameter.GetActual("_USER.Config.PsucSenType");
            return ToDouble(double.IsNaN(defaultValue) || (!double.IsNaN(actualValue) && actualValue != defaultValue));
        }

        /// <summary>
        /// Same validity rule as the Pdis sensor type, applied to the Psuc sensor type.
        /// </summary>
        [ParameterMapping("_USER.Config.PsucSenType", MappingAttrFlags.None, null, ItemProperty.Valid)]
        [MappingParameterDependency("_USER.Config.PsucSenType", ItemProperty.DefaultValue, ItemProperty.UserValue)]
        [MappingHelperMethodDependency("ToDouble")]
        public double MapPsucSensorTypeUser()
        {
            double defaultValue = Parameter.GetDefault("_USER.Config.PsucSenType");
            double userValue = Parameter.GetUser("_USER.Config.PsucSenType");
            return ToDouble(double.IsNaN(defaultValue) || double.IsNaN(userValue) || userValue == defaultValue);
        }

        /// <summary>
        /// Phase.Enable gates the frequency value for the graph item.
        /// </summary>
        [MappingRegisterDependency("Phase.Enable", ItemProperty.Value)]
        [MappingRegisterDependency("Input.PhaseFreq", ItemProperty.Value)]
        [ParameterMapping("_USER.Graphs.OperationalBehavior.Frequency", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapPhaseFrequency()
        {
            // A Phase.Enable actual value of 0.0 yields NaN instead of the frequency. Any other
            // value, including NaN, passes Input.PhaseFreq through.
            return ToDouble(Register.GetActual("Phase.Enable") == 0.0 ? double.NaN : Register.GetActual("Input.PhaseFreq"));
        }

        /// <summary>
        /// Takes no inputs, so the graph frequency item's ReadOnly property is constant.
        /// </summary>
        [MappingNoDependency]
        [ParameterMapping("_USER.Graphs.OperationalBehavior.Frequency", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        public double MapFrequencyFixed()
        {
            return ToDouble(true);
        }

        /// <summary>
        /// Feeds both Value and UserValue of OilPumpUsed from bit 0 of the options register.
        /// </summary>
        [MappingRegisterDependency("Envelope.Options", ItemProperty.Any)]
        [ParameterMapping("OilPumpUsed", MappingAttrFlags.None, null, ItemProperty.Value, ItemProperty.UserValue)]
        public double MapOptionsBitOilPump()
        {
            double enableOil = Register.Get("Envelope.Options");
            // A missing options value is returned as NaN before the conversion below.
            // Convert.ToUInt32 would throw on NaN.
            if (double.IsNaN(enableOil))
            {
                return double.NaN;
            }
            // Convert.ToUInt32 rounds to the nearest integer, with ties going to the even number,
            // and it throws OverflowException for negative values or values above uint.MaxValue.
            // An options value of 5 gives 5 & 1 = 1, which is true. A value of 4 gives false.
            return BooleanDouble((Convert.ToUInt32(enableOil) & 1u) == 1u);
        }

        /// <summary>
        /// Feeds the Valid property of OilPumpUsed, combining the user choice with
        /// IsOilpumpAvailable.
        /// </summary>
        [MappingParameterDependency("OilPumpUsed", ItemProperty.UserValue)]
        [MappingHelperMethodDependency("IsOilpumpAvailable")]
        [ParameterMapping("OilPumpUsed", MappingAttrFlags.None, null, ItemProperty.Valid)]
        public double MapOilPumpUsed()
        {
            // A user value of exactly 0.0 is always valid, whether or not a pump is available. NaN
            // or any non-zero value goes on to the availability check.
            if (Parameter.GetUser("OilPumpUsed") == 0.0)
            {
                return 1.0;
            }
            return BooleanDouble(IsOilpumpAvailable());
        }

        /// <summary>
        /// Visibility of OilPumpUsed depends only on IsOilpumpAvailable and reads no registers
        /// directly.
        /// </summary>
        [MappingHelperMethodDependency("IsOilpumpAvailable")]
        [ParameterMapping("OilPumpUsed", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapOilPumpAvailable()
        {
            return ToDouble(IsOilpumpAvailable());
        }

        /// <summary>
        /// Depends on the register's ActiveState, not its value. OilPumpUsed turns read-only while
        /// Envelope.Options is inactive.
        /// </summary>
        [MappingRegisterDependency("Envelope.Options", ItemProperty.ActiveState)]
        [ParameterMapping("OilPumpUsed", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        public double MapEnvelopeOptionsInactive()
        {
            return ToDouble(!Register.Active("Envelope.Options"));
        }

        [MappingRegisterDependency("Log.RunTime", ItemProperty.Any)]
        [ParameterMapping("_USER.Log.RunTime_Formatted", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapRunTimeFormatted()
        {
            // Uses Register.Get, as the pass-through mappings do, rather than GetActual.
            return ToDouble(Register.Get("Log.RunTime"));
        }

        /// <summary>
        /// Same shape as the run-time mapping, reading Log.OperateTime.
        /// </summary>
        [MappingRegisterDependency("Log.OperateTime", ItemProperty.Any)]
        [ParameterMapping("_USER.Log.OperateTime_Formatted", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapOperateTimeFormatted()
        {
            return ToDouble(Register.Get("Log.OperateTime"));
        }

        /// <summary>
        /// The actual T0 reading goes through GetNonTranscriticalTemperature before it reaches the
        /// graph input.
        /// </summary>
        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [ParameterMapping("graphInputT0", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapT0Temperature()
        {
            return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.T0")));
        }

        /// <summary>
        /// Same conversion as the T0 mapping, applied to the TC reading.
        /// </summary>
        [MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [ParameterMapping("graphInputTC", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapTcTemperature()
        {
            return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.TC")));
        }

        /// <summary>
        /// Both the helper check and the register's active state must hold for the oil type
        /// function to be shown.
        /// </summary>
        [MappingRegisterDependency("Config.OilType", ItemProperty.ActiveState)]
        [MappingHelperMethodDependency("IsOiltypeVisible")]
        [ParameterMapping("FuncShowOilType", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapOilTypeVisible()
        {
            // If either condition fails, the result is 0.0. An inactive Config.OilType hides the
            // item even when IsOiltypeVisible is true.
            if (IsOiltypeVisible() && Register.Active("Config.OilType"))
            {
                return 1.0;
            }
            return 0.0;
        }

        /// <summary>
        /// Reads both the value and the active state of Bluetooth.Enable, which MapBluetoothEnable
        /// also exposes as a parameter.
        /// </summary>
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Value, ItemProperty.ActiveState)]
        [ParameterMapping("FuncShowBluetooth", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapBluetoothVisible()
        {
            // Starts visible, so an inactive register or one with no actual value leaves the
            // function shown.
            bool visible = true;
            // Hidden only when all three conditions hold: the register is active, has an actual
            // value, and that value is 0.0.
            if (Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") == 0.0)
            {
                visible = false;
            }
            return BooleanDouble(visible);
        }

        /// <summary>
        /// Visibility depends on the connection state as well as the hardware feature bits.
        /// </summary>
        [MappingRegisterDependency("Features.HwFeatures", ItemProperty.Value)]
        [MappingConnectionDependency]
        [ParameterMapping("FuncShowTauxHideExtStart", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapTauxHideExtStart()
        {
            // Starts hidden, so the result is always false while not connected.
            bool visible = false;
            // The connection check comes first, so the features register is read only while
            // connected.
            if (Property.IsConnected)
            {
                double featureSupported = Register.GetActual("Features.HwFeatures");
                // An unknown feature value counts as visible.
                if (double.IsNaN(featureSupported))
                {
                    visible = true;
                }
                else if ((Convert.ToUInt32(featureSupported) & 1u) == 0)
                {
                    visible = true;
                }
            }
            return BooleanDouble(visible);
        }

        /// <summary>
        /// Reverse direction: the parameter value is written to register CompInfo.Serial.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.ComprSerial", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("CompInfo.Serial", MappingAttrFlags.Output)]
        public string MapCompressorSerial()
        {
            // Reads the parameter as a string and passes it through MapRegisterValueTextDirect,
            // the register-side counterpart of the text helper above.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial")));
        }

        /// <summary>
        /// This writes the same register that MapDeviceSerial reads, so a change to
        /// SOLDETIX.ModuleSerial is shown back through _USER.VerInfoHW.Dev_Serial.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Output)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", ItemProperty.Any)]
        public string MapModuleSerialRegister()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }

        /// <summary>
        /// Numeric reverse mapping from the SOLDETIX.CondTemp parameter to register
        /// CompStatus.SatTempDis.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.Any)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Output)]
        public double MapSatTempDisplay()
        {
            // The display format of SOLDETIX.CondTemp is passed along with the value, so a change to
            // that parameter's format affects what is written to the register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }
    }
}
