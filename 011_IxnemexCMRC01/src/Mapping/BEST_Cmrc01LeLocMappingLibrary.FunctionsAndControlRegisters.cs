/*
 * Converts values between two named stores through attributed methods. The first twelve map
 * methods each read one register, named as the parameter minus its _USER. prefix, and return it as
 * a number or as text. The MapRegister methods run the other way: each reads a _USER parameter and
 * its display format to produce a register value. The remaining methods derive values instead,
 * rescaling an analog input, overriding a switch state, or computing flags from register activity,
 * connection state, a hardware feature bit or compressor type text. In every method the register
 * and parameter names in the dependency attributes match the strings the body reads, so a renamed
 * source must be changed in both places.
 */
using System;

using MappingAttrFlags = Ixnemex.Mapping.Models.MappingAttrFlags;
using FwField = Ixnemex.Core.Mapping.ItemProperty;

namespace Ixnemex.CM_RC_01.Mapping
{
    using Mapping = Ixnemex.Mapping.Mapping;

    // [Mapping.MappingLibraryIdentity("76df9afb1190b057e824f5cac26f96095d4907fd", Mapping.CodeGenTime.Staging, "BEST")]
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// The next twelve mappings share one pattern: the register is read by key, passed through
        /// MapParameterValueNumericDirect or its text counterpart, then converted. Keep the
        /// attribute strings and the register key identical when renaming.
        /// </summary>
        [Mapping.ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("PresLimit.HighPdisDiff", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_180()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisDiff")));
        }

        [Mapping.ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("PresLimit.LowPsucDiff", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_181()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucDiff")));
        }

        [Mapping.ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("CprStart.WarningState", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_182()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.WarningState")));
        }

        [Mapping.ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("CprStart.ShCycRemain", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_183()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.ShCycRemain")));
        }

        [Mapping.ParameterMapping("_USER.System.ResetCount", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("System.ResetCount", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_184()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount")));
        }

        /// <summary>
        /// This is the text variant of the pattern: the register is read with GetAsString and goes
        /// through MapParameterValueTextDirect and ToStr. Its dependency still lists
        /// FwField.NumericIndex, the same field the numeric mappings list.
        /// </summary>
        [Mapping.ParameterMapping("_USER.VerInfoHW.Dev_Serial", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("VerInfoHW.Dev_Serial", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapParameter_185()
        {
                return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));
        }

        /// <summary>
        /// Bluetooth.Enable is read here as a plain numeric value. The activity and actual value of
        /// the same register also drive the Bluetooth visibility flag further down.
        /// </summary>
        [Mapping.ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("Bluetooth.Enable", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_186()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
        }

        /// <summary>
        /// This uses the same text path as the device serial mapping, so it returns a string rather
        /// than a double.
        /// </summary>
        [Mapping.ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("Bluetooth.IdString", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapParameter_187()
        {
                return ToStr(MapParameterValueTextDirect(Register.GetAsString("Bluetooth.IdString")));
        }

        [Mapping.ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("PresLimit.HighPdisVal", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_188()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisVal")));
        }

        [Mapping.ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("PresLimit.LowPsucVal", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_189()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucVal")));
        }

        [Mapping.ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("Input.Pdis", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_190()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        [Mapping.ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.Default, null, FwField.User, FwField.Actual, FwField.Text, FwField.Minimum, FwField.Maximum, FwField.DefaultValue, FwField.DisplayFormat)]
        [Mapping.MappingRegisterDependency("Input.Psuc", FwField.NumericIndex)]
        [Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_191()
        {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        /// <summary>
        /// This is a Custom mapping that fills only the Actual field, unlike the Default mappings
        /// above, which each list seven fields.
        /// </summary>
        [Mapping.ParameterMapping("_USER.AnaIn.AI3", MappingAttrFlags.Custom, null, FwField.Actual)]
        [Mapping.MappingRegisterDependency("AnaIn.AI3", FwField.Actual)]
        [Mapping.MappingRegisterDependency("AnaIn.CAI3", FwField.NumericIndex)]
        public double MapParameter_192()
        {
                // The raw actual value of AI3 is read first. Whether it is rescaled depends only
                // on whether the CAI3 register holds a value, not on what that value is.
                double analogInput3 = Register.GetActual("AnaIn.AI3");

                // With no CAI3 value the reading is divided by ten, so a raw 235 becomes 23.5.
                // With any CAI3 value present, 235 is returned unchanged.
                if (!Register.HasValue("AnaIn.CAI3"))
                    analogInput3 /= 10;

                return analogInput3;
            }

        [Mapping.ParameterMapping("_USER.DigIn.HPswitch", MappingAttrFlags.Custom, null, FwField.Actual)]
        [Mapping.MappingRegisterDependency("DigIn.HPswitch", FwField.Actual)]
        [Mapping.MappingParameterDependency("DigIn.RunSignal", FwField.Actual)]
        [Mapping.MappingParameterDependency("DigIn.REULFeedBack", FwField.Actual)]
        public double MapParameter_193()
        {
            // Either input being exactly 0 forces the result to 2 without reading HPswitch; for
            // example, RunSignal 1 with REULFeedBack 0 gives 2. A NaN input is not equal to 0, so
            // it does not trigger this override.
            if (Parameter.GetActual("DigIn.RunSignal") == 0 || Parameter.GetActual("DigIn.REULFeedBack") == 0)
            {
                return 2;
            }
            // The raw HPswitch actual value is passed through only when both inputs are nonzero.
            return Register.GetActual("DigIn.HPswitch");
        }

        [Mapping.ParameterMapping("_USER.Log.RunTime_Formatted", MappingAttrFlags.Custom, null, FwField.Actual)]
        [Mapping.MappingRegisterDependency("Log.RunTime", FwField.NumericIndex)]
        public double MapParameter_194()
        {
                // The register is read with Get rather than GetActual, although the mapping fills
                // the Actual field. The operate time mapping below reads its register the same
                // way.
                return ToDouble(Register.Get("Log.RunTime"));
        }

        [Mapping.ParameterMapping("_USER.Log.OperateTime_Formatted", MappingAttrFlags.Custom, null, FwField.Actual)]
        [Mapping.MappingRegisterDependency("Log.OperateTime", FwField.NumericIndex)]
        public double MapParameter_195()
        {
                return ToDouble(Register.Get("Log.OperateTime"));
        }

        [Mapping.ParameterMapping("graphInputT0", MappingAttrFlags.Custom, null, FwField.Actual)]
        [Mapping.MappingRegisterDependency("Input.T0", FwField.Actual)]
        [Mapping.MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        public double MapParameter_196()
        {
                // The T0 actual value goes through GetNonTranscriticalTemperature before
                // conversion. The TC mapping below applies the same helper to Input.TC.
                return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.T0")));
        }

        [Mapping.ParameterMapping("graphInputTC", MappingAttrFlags.Custom, null, FwField.Actual)]
        [Mapping.MappingRegisterDependency("Input.TC", FwField.Actual)]
        [Mapping.MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        public double MapParameter_197()
        {
                return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.TC")));
        }

        [Mapping.ParameterMapping("FuncShowOilType", MappingAttrFlags.Custom, null, FwField.Visible)]
        [Mapping.MappingRegisterDependency("Config.OilType", FwField.Active)]
        [Mapping.MappingHelperMethodDependency("IsOiltypeVisible")]
        public double MapParameter_198()
        {
                // This returns 1 only when the helper and the register activity both agree. The &&
                // short-circuits, so Config.OilType activity is not queried when IsOiltypeVisible
                // returns false.
                if(IsOiltypeVisible() && Register.Active("Config.OilType"))
                        return 1;
                return 0;
        }

        [Mapping.ParameterMapping("FuncShowBluetooth", MappingAttrFlags.Custom, null, FwField.Visible)]
        [Mapping.MappingRegisterDependency("Bluetooth.Enable", FwField.Actual, FwField.Active)]
        public double MapParameter_199()
        {
                // The flag defaults to shown, so an inactive Bluetooth.Enable register leaves the
                // function visible.
                bool isShown = true;
                // Hiding needs all three checks to hold: the register is active, it has an actual
                // value, and that value equals 0. An active register with value 1, or one with no
                // actual value, stays shown. HasActualValue is tested before GetActual, so
                // GetActual is not called when no actual value exists.
                if (Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable") && Register.GetActual("Bluetooth.Enable") == 0)
                {
                    isShown = false;
                }
                return BooleanDouble(isShown);
        }

        [Mapping.ParameterMapping("FuncShowTauxHideExtStart", MappingAttrFlags.Custom, null, FwField.Visible)]
        [Mapping.MappingConnectionDependency]
        [Mapping.MappingRegisterDependency("Features.HwFeatures", FwField.Actual)]
        public double MapParameter_200()
        {
                // The option starts as not hidden and stays so whenever there is no connection;
                // Features.HwFeatures is then not read at all.
                bool hideTaux = false;
                if (Property.IsConnected)
                {
                    double hwFeatures = Register.GetActual("Features.HwFeatures");
                    // A NaN feature word hides the option. This check also keeps NaN away from the
                    // conversion below, which has no integer result for it.
                    if (Double.IsNaN(hwFeatures))
                    {
                        hideTaux = true;
                    }
                    else if ((System.Convert.ToUInt32(hwFeatures) & 1u) == 0)
                    {
                        // Bit 0 of the feature word decides the result: 5 has it set and keeps the
                        // option, while 6 clears it and hides it. Convert.ToUInt32 rounds to the
                        // nearest integer with ties to even, so 4.5 becomes 4 and also hides. It
                        // throws OverflowException for values outside the uint range.
                        hideTaux = true;
                    }
                }
                // The result is true when the option should be hidden, which is the inverse sense
                // of the Bluetooth flag above.
                return BooleanDouble(hideTaux);
        }

        [Mapping.ParameterMapping("FuncIsCO2_Compressor", MappingAttrFlags.Custom, null, FwField.Actual)]
        [Mapping.MappingParameterDependency("_USER.Config.CprType", FwField.Actual, FwField.Text)]
        public double MapParameter_201()
        {
                // This first read may already hold the user value. The next step replaces it with
                // the actual text only when no user value is set.
                string cprType = Parameter.GetUserOrActualAsString("_USER.Config.CprType");

                // When a user value exists, the string returned by GetUserOrActualAsString is kept
                // as it is.
                if (!Parameter.HasUserValue("_USER.Config.CprType"))
                    cprType = Parameter.GetActualAsString("_USER.Config.CprType");

                // The chosen string passes through Property.GetText before it is tested, so the
                // check below works on that result, not on the raw parameter string.
                cprType = Property.GetText(cprType);

                // Blank text or text shorter than three characters always gives 0. Otherwise only
                // the third character is compared with "T", ignoring case, so "abT1" and "abt1"
                // both give 1.
                if (!String.IsNullOrWhiteSpace(cprType) && cprType.Length >= 3 && cprType.Substring(2, 1).EndsWith("T", StringComparison.OrdinalIgnoreCase))
                    return 1;

                // Every other case returns 0, including a null or whitespace result from GetText.
                return 0;
            }

        /// <summary>
        /// From here the direction reverses. Each MapRegister method reads a _USER parameter and
        /// its display format, passes both to MapRegisterValueNumericDirect, and produces the value
        /// for the register named in RegisterMapping.
        /// </summary>
        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("Control.ControlWord", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.Control.ControlWord", FwField.NumericIndex)]
        public double MapRegister_202()
        {
                // The parameter name appears three times, in the dependency attribute and in both
                // reads, and all three must change together.
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ControlWord"), Parameter.DisplayFormat("_USER.Control.ControlWord")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("Control.StatusWord", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.Control.StatusWord", FwField.NumericIndex)]
        public double MapRegister_203()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.StatusWord"), Parameter.DisplayFormat("_USER.Control.StatusWord")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.Control.SerCtrlWord", FwField.NumericIndex)]
        public double MapRegister_204()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerCtrlWord"), Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("Control.SerSetpoint", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.Control.SerSetpoint", FwField.NumericIndex)]
        public double MapRegister_205()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerSetpoint"), Parameter.DisplayFormat("_USER.Control.SerSetpoint")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("Control.Setpoint", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.Control.Setpoint", FwField.NumericIndex)]
        public double MapRegister_206()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint"), Parameter.DisplayFormat("_USER.Control.Setpoint")));
        }

        /// <summary>
        /// This targets the same Control.Setpoint register as the previous method, but it reads the
        /// _USER.Control.Setpoint_modbus parameter and its display format instead.
        /// </summary>
        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("Control.Setpoint", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.Control.Setpoint_modbus", FwField.NumericIndex)]
        public double MapRegister_207()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint_modbus"), Parameter.DisplayFormat("_USER.Control.Setpoint_modbus")));
        }

        /// <summary>
        /// The relay and SSR mappings that follow use the identical pattern, with each register
        /// name equal to its parameter name minus the _USER. prefix.
        /// </summary>
        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("DigOut.RE1", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.DigOut.RE1", FwField.NumericIndex)]
        public double MapRegister_208()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE1"), Parameter.DisplayFormat("_USER.DigOut.RE1")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("DigOut.RE2", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.DigOut.RE2", FwField.NumericIndex)]
        public double MapRegister_209()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE2"), Parameter.DisplayFormat("_USER.DigOut.RE2")));
        }

        /// <summary>
        /// The four SSR outputs, SSR1 to SSR4, are mapped one per method. They share no state, so
        /// each can be changed on its own.
        /// </summary>
        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("ControlOut.SSR1", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.ControlOut.SSR1", FwField.NumericIndex)]
        public double MapRegister_210()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR1"), Parameter.DisplayFormat("_USER.ControlOut.SSR1")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("ControlOut.SSR2", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.ControlOut.SSR2", FwField.NumericIndex)]
        public double MapRegister_211()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR2"), Parameter.DisplayFormat("_USER.ControlOut.SSR2")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("ControlOut.SSR3", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.ControlOut.SSR3", FwField.NumericIndex)]
        public double MapRegister_212()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR3"), Parameter.DisplayFormat("_USER.ControlOut.SSR3")));
        }

        [Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [Mapping.RegisterMapping("ControlOut.SSR4", MappingAttrFlags.Default)]
        [Mapping.MappingParameterDependency("_USER.ControlOut.SSR4", FwField.NumericIndex)]
        public double MapRegister_213()
        {
                return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR4"), Parameter.DisplayFormat("_USER.ControlOut.SSR4")));
        }
    }
}
