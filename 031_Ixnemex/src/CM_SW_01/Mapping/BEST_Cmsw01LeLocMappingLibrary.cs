#pragma warning disable CS1591, CS1573
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8604, CS8618, CS8625

namespace Ixnemex.CM_SW_01.Mapping
{
    using System.Linq;

    using Ixnemex.Core.Mapping;

    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// Feeds the Visible property of the Bluetooth ID parameter. The dependency list names
        /// exactly the two things the body reads: FuncShowBluetooth's visibility and
        /// Bluetooth.Enable's actual or value. If either read changes, these attributes have to
        /// change with it.
        /// </summary>
        [
          ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, 
                           ItemProperty.Visible), 
          MappingRegisterDependency("Bluetooth.Enable", 
                                    ItemProperty.Actual, 
                                    ItemProperty.Value), 
          MappingParameterDependency("FuncShowBluetooth", 
                                     ItemProperty.Visible)
        ]
        public string GetBluetoothVisible()
        {
            // Both conditions must hold. If FuncShowBluetooth is visible and Bluetooth.Enable is
            // 1, the result is true. If Enable is 0 or 2, or the function is hidden, it is false.
            // Because && short-circuits, the register is not read at all when the function
            // parameter is hidden. Unlike the numeric getters below, this returns the result
            // through ToStr as a string.
            return ToStr(Parameter.Visible("FuncShowBluetooth") && Register.GetUserOrActual("Bluetooth.Enable") == 1);
        }

        /// <summary>
        /// Write protection of the same Bluetooth ID parameter, driven by the Active state of
        /// PasswordSet and the write protection of the IdString register.
        /// </summary>
        [
          ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.None, null, 
                           ItemProperty.WriteProtected), 
          MappingRegisterDependency("Bluetooth.IdString", 
                                    ItemProperty.WriteProtected), 
          MappingRegisterDependency("Bluetooth.PasswordSet", 
                                    ItemProperty.Active)
        ]
        public string GetBluetoothIdReadOnly()
        {
            // The ID is read-only whenever PasswordSet is not active, no matter what IdString
            // says. Only while PasswordSet is active does IdString's read-only state decide. For
            // example, PasswordSet active with IdString writable gives false, so the ID can be
            // edited. The || short-circuit skips the IdString read when PasswordSet is inactive.
            return ToStr(!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString"));
        }

        /// <summary>
        /// Visibility of the high discharge limit follows PresLimit.Enable. Default is listed
        /// alongside Actual and Value to match the three sources named by the
        /// GetUserOrActualOrDefault read below.
        /// </summary>
        [
          ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, 
                           ItemProperty.Visible), 
          MappingRegisterDependency("PresLimit.Enable", 
                                    ItemProperty.Default, 
                                    ItemProperty.Actual, 
                                    ItemProperty.Value)
        ]
        public double GetPresLimitEnable()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        /// <summary>
        /// The minimum of the high discharge limit depends on two inputs: the register's own
        /// minimum and the current suction limit value. It pairs with GetPresLimitLowMax, which
        /// bounds the suction limit by the discharge value, so the two limits constrain each other.
        /// </summary>
        [
          ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, 
                           ItemProperty.Minimum), 
          MappingRegisterDependency("PresLimit.HighPdisVal", 
                                    ItemProperty.Minimum), 
          MappingRegisterDependency("PresLimit.LowPsucVal", 
                                    ItemProperty.Actual, 
                                    ItemProperty.Value)
        ]
        public double GetPresLimitHighMin()
        {
            // Static lower bound of the discharge limit register itself.
            double param0 = Register.GetMinimum("PresLimit.HighPdisVal");
            // Read through GetUserOrActual, which matches the Actual and Value properties in the
            // dependency list for LowPsucVal.
            double param1 = Register.GetUserOrActual("PresLimit.LowPsucVal");
            // Both candidate bounds go to MostRestrictiveMin, and its result is the reported
            // minimum.
            return MostRestrictiveMin(param0, param1);
        }

        /// <summary>
        /// Write protection, decimals and unit of the discharge limit. The register dependency is
        /// declared with ItemProperty.All, matching the unfiltered Register.Get below.
        /// </summary>
        [
          ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, 
                           ItemProperty.WriteProtected, ItemProperty.Decimals, 
                           ItemProperty.Unit), 
          MappingRegisterDependency("PresLimit.HighPdisVal", 
                                    ItemProperty.All)
        ]
        public double GetPresLimitHighPdis()
        {
            // Nothing is combined here: the discharge limit register is read whole and converted.
            return ToDouble(Register.Get("PresLimit.HighPdisVal"));
        }

        /// <summary>
        /// Same body as GetPresLimitEnable, but mapped onto the suction limit's visibility, so both
        /// pressure limits take their visibility from one register.
        /// </summary>
        [
          ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, 
                           ItemProperty.Visible), 
          MappingRegisterDependency("PresLimit.Enable", 
                                    ItemProperty.Default, 
                                    ItemProperty.Actual, 
                                    ItemProperty.Value)
        ]
        public double GetPresLimitEnableValue()
        {
            // Kept identical to GetPresLimitEnable. If only one of the two is edited, the two
            // limits' visibility would no longer follow the same rule.
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        /// <summary>
        /// Maximum of the suction limit, the mirror of GetPresLimitHighMin: the register's own
        /// maximum combined with the current discharge limit value.
        /// </summary>
        [
          ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, 
                           ItemProperty.Maximum), 
          MappingRegisterDependency("PresLimit.LowPsucVal", 
                                    ItemProperty.Maximum), 
          MappingRegisterDependency("PresLimit.HighPdisVal", 
                                    ItemProperty.Actual, 
                                    ItemProperty.Value)
        ]
        public double GetPresLimitLowMax()
        {
            // Static upper bound of the suction limit register.
            double param0 = Register.GetMaximum("PresLimit.LowPsucVal");
            // Each method of the pair reads the other limit's value, never its computed bound.
            // Keeping it that way stops the two bounds from depending on each other's result.
            double param1 = Register.GetUserOrActual("PresLimit.HighPdisVal");
            // The result of MostRestrictiveMax over both inputs becomes the reported maximum.
            return MostRestrictiveMax(param0, param1);
        }

        /// <summary>
        /// Suction limit counterpart of GetPresLimitHighPdis, with the same write protection,
        /// decimals and unit properties.
        /// </summary>
        [
          ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, 
                           ItemProperty.WriteProtected, ItemProperty.Decimals, 
                           ItemProperty.Unit), 
          MappingRegisterDependency("PresLimit.LowPsucVal", 
                                    ItemProperty.All)
        ]
        public double GetPresLimitLowPsuc()
        {
            return ToDouble(Register.Get("PresLimit.LowPsucVal"));
        }

        /// <summary>
        /// Discharge pressure input. Only write protection and unit are mapped here; unlike the
        /// limit parameters above, decimals are not.
        /// </summary>
        [
          ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.None, null, 
                           ItemProperty.WriteProtected, ItemProperty.Unit), 
          MappingRegisterDependency("Input.Pdis", 
                                    ItemProperty.All)
        ]
        public double GetInputPdis()
        {
            return ToDouble(Register.Get("Input.Pdis"));
        }

        /// <summary>
        /// Suction pressure input, mapped the same way as Input.Pdis.
        /// </summary>
        [
          ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.None, null, 
                           ItemProperty.WriteProtected, ItemProperty.Unit), 
          MappingRegisterDependency("Input.Psuc", 
                                    ItemProperty.All)
        ]
        public double GetInputPsuc()
        {
            return ToDouble(Register.Get("Input.Psuc"));
        }

        /// <summary>
        /// Visibility of the second oil pressure input depends on OilFault2.SensorType. Only Actual
        /// is listed, matching the GetActual read, so a user value on the sensor type is not
        /// consulted.
        /// </summary>
        [
          ParameterMapping("_USER.Input.Poil2", MappingAttrFlags.None, null, 
                           ItemProperty.Visible), 
          MappingRegisterDependency("OilFault2.SensorType", 
                                    ItemProperty.Actual)
        ]
        public double GetOilFault2SensorMatch()
        {
            return ToDouble(Register.GetActual("OilFault2.SensorType") == 4);
        }

        /// <summary>
        /// Write protection and unit of the second oil pressure input come from its own register,
        /// separate from the visibility rule above.
        /// </summary>
        [
          ParameterMapping("_USER.Input.Poil2", MappingAttrFlags.None, null, 
                           ItemProperty.WriteProtected, ItemProperty.Unit), 
          MappingRegisterDependency("Input.Poil2", 
                                    ItemProperty.All)
        ]
        public double GetInputPoil2()
        {
            return ToDouble(Register.Get("Input.Poil2"));
        }

        [
          ParameterMapping("_USER.Control.ControlWord", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Control.ControlWord", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetControlWord()
        {
            // The register value goes through the helper before the double conversion. The same
            // shape repeats for every entry below.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ControlWord")));
        }

        /// <summary>
        /// Status word, mapped exactly like the control word.
        /// </summary>
        [
          ParameterMapping("_USER.Control.StatusWord", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Control.StatusWord", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetStatusWord()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord")));
        }

        /// <summary>
        /// Service control word. Only the parameter and register names differ from the control word
        /// mapping.
        /// </summary>
        [
          ParameterMapping("_USER.Control.SerCtrlWord", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Control.SerCtrlWord", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetSerCtrlWord()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
        }

        /// <summary>
        /// Service setpoint, mapped directly like the other control registers.
        /// </summary>
        [
          ParameterMapping("_USER.Control.SerSetpoint", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Control.SerSetpoint", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetSerSetpoint()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
        }

        /// <summary>
        /// The Control.Setpoint register feeds two parameters: this one and Control.Setpoint_modbus
        /// below.
        /// </summary>
        [
          ParameterMapping("_USER.Control.Setpoint", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Control.Setpoint", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetSetpoint()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// Different parameter name, same source. Both the register dependency and the body read
        /// Control.Setpoint, so both parameters are derived from one register.
        /// </summary>
        [
          ParameterMapping("_USER.Control.Setpoint_modbus", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Control.Setpoint", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetSetpointModbus()
        {
            // Identical to GetSetpoint. Changing one body without the other would make the two
            // parameters disagree.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

        /// <summary>
        /// Each of the relay outputs RE1 and RE2 maps to the register of the same name.
        /// </summary>
        [
          ParameterMapping("_USER.DigOut.RE1", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("DigOut.RE1", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetDigOutRe1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE1")));
        }

        [
          ParameterMapping("_USER.DigOut.RE2", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("DigOut.RE2", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetDigOutRe2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE2")));
        }

        /// <summary>
        /// SSR1 to SSR6 follow one template. A further output needs its name changed in three
        /// places: the ParameterMapping name, the MappingRegisterDependency, and the Register.Get
        /// call.
        /// </summary>
        [
          ParameterMapping("_USER.ControlOut.SSR1", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("ControlOut.SSR1", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetControlOutSsr1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR1")));
        }

        [
          ParameterMapping("_USER.ControlOut.SSR2", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("ControlOut.SSR2", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetControlOutSsr2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR2")));
        }

        [
          ParameterMapping("_USER.ControlOut.SSR3", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("ControlOut.SSR3", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetControlOutSsr3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR3")));
        }

        [
          ParameterMapping("_USER.ControlOut.SSR4", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("ControlOut.SSR4", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetControlOutSsr4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR4")));
        }

        [
          ParameterMapping("_USER.ControlOut.SSR5", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("ControlOut.SSR5", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetControlOutSsr5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR5")));
        }

        [
          ParameterMapping("_USER.ControlOut.SSR6", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("ControlOut.SSR6", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetControlOutSsr6()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("ControlOut.SSR6")));
        }

        /// <summary>
        /// PTC analog input, mapped with the same direct numeric helper as the outputs.
        /// </summary>
        [
          ParameterMapping("_USER.AnaIn.PTC", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("AnaIn.PTC", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetAnaInPtc()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaIn.PTC")));
        }

        /// <summary>
        /// Envelope parameters drop the _USER prefix and use an underscore where the register name
        /// has a dot. For example, Envelope_FaultDelay is read from Envelope.FaultDelay.
        /// </summary>
        [
          ParameterMapping("Envelope_FaultDelay", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Envelope.FaultDelay", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetEnvelopeFaultDelay()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultDelay")));
        }

        /// <summary>
        /// Startup time, same envelope naming pattern.
        /// </summary>
        [
          ParameterMapping("Envelope_StartupTime", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Envelope.StartupTime", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetEnvelopeStartupTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StartupTime")));
        }

        /// <summary>
        /// Stop time, same envelope naming pattern.
        /// </summary>
        [
          ParameterMapping("Envelope_StopTime", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Envelope.StopTime", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetEnvelopeStopTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StopTime")));
        }

        /// <summary>
        /// Envelope_X1 is read from Envelope.X1, with the same direct mapping as the rest of this
        /// block.
        /// </summary>
        [
          ParameterMapping("Envelope_X1", 
                           MappingAttrFlags.IsIntegerBoolean, null, 
                           ItemProperty.Default, ItemProperty.Actual, 
                           ItemProperty.Value, ItemProperty.Minimum, 
                           ItemProperty.Maximum, ItemProperty.WriteProtected, 
                           ItemProperty.Decimals), 
          MappingRegisterDependency("Envelope.X1", 
                                    ItemProperty.All), 
          MappingHelperMethodDependency("MapParameterValueNumericDirect")
        ]
        public double GetEnvelopeX1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }
    }
}
