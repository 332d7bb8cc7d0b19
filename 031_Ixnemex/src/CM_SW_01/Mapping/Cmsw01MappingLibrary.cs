/*
 * Supplies parameter values for one device family by reading raw register values and other
 * parameters through the Register and Parameter accessors of the base library, and returning
 * numbers, flags or text. Each public method carries attributes that name the parameter items it
 * fills and the register or parameter items it reads, so a method's body and its attribute list
 * have to be changed together. Many methods forward one register unchanged, and a few return fixed
 * constants. Several decide whether property differences of a group of items are ignored by
 * passing a condition to BooleanDouble. The slider methods share one helper that consults
 * CalibrationDataProvider, which has to be assigned before that helper reaches its serial lookup
 * because it is used there without a null check.
 */
using System;
using System.Text.RegularExpressions;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Data;
using Ixnemex.Data.Refrigerant;
using Ixnemex.ICP.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.CM_SW_01.Mapping
{
    /// <summary>
    /// Register, Parameter and BooleanDouble used everywhere below come from the IcpMappingLibrary
    /// base; this class adds only CalibrationDataProvider as its own state.
    /// </summary>
    public class Cmsw01MappingLibrary : IcpMappingLibrary
    {
        #region Constructor ************************************************************************

        /// <summary>
        /// The three dependencies go straight to the base constructor and nothing else is set, so
        /// CalibrationDataProvider stays null until a caller assigns it.
        /// </summary>
        public Cmsw01MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        #endregion

        #region Public properties ******************************************************************

        /// <summary>
        /// Public setter with a protected getter: outside code can inject the provider, but only
        /// this class and subclasses can read it. Within this class only
        /// CheckSliderEndPosGeneralIgnorePropertyDiffs uses it.
        /// </summary>
        public ICalibrationDataProvider CalibrationDataProvider { protected get; set; }

        #endregion

        /// <summary>
        /// Encode oil pump option as 0 or 1
        /// </summary>
        /// <returns>Oil Pump used user defined - before connection</returns>
        [MappingHelperMethod]
        [MappingParameterDependency("OilPumpUsed", ItemProperty.Actual, ItemProperty.User)]
        public double EncodeEnvelopeOptionsUserValue()
        {
            // The user value is the gate: a device-reported actual value alone gives NaN, so the
            // encoding reflects only what was entered before connecting.
            if (!Parameter.HasUserValue("OilPumpUsed"))
                return double.NaN;

            var op = Parameter.GetUserOrActual("OilPumpUsed");
            // 0 encodes as 0 (0b_00) and every other non-NaN value, such as 2 or 0.5, encodes as 1
            // (0b_01), while NaN stays NaN.
            return double.IsNaN(op) ? double.NaN : (op == 0 ? 0b_00 : 0b_01);
        }

        /// <summary>
        /// Determine whether compressor type is CS105 or not.
        /// </summary>
        /// <returns>True if CprType parameter selects CS105</returns>
        [MappingHelperMethod]
        [MappingParameterDependency("Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        public bool IsCS105CompressorSelected()
        {
            // The _USER key is tried first, and the plain Config.CprType only when the first
            // yields null or an empty string; if both are empty the result is false.
            var cprType = Parameter.GetUserOrActualAsString("_USER.Config.CprType");

            if (string.IsNullOrEmpty(cprType))
                cprType = Parameter.GetUserOrActualAsString("Config.CprType");

            if (string.IsNullOrEmpty(cprType))
                return false;

            // The pattern is unanchored and matches "CS", any one character, "105", then at least
            // one more character, anywhere in the text. "CS-105-X" matches; "CS105" fails because
            // the dot consumes the "1" and "05" cannot match "105"; "CS-105" fails because nothing
            // follows.
            return Regex.IsMatch(cprType, @"CS.105.+");
        }

        /// <summary>
        /// Number of envelope points
        /// </summary>
        [ParameterMapping("Envelope_NoOfPoints", true)]
        [MappingRegisterDependency("Envelope.Points", ItemProperty.Value)]
        public double MapParameter_EnvNoOfPoints()
        {
            // Whatever Register.Get returns, NaN included, reaches the parameter unchanged.
            return Register.Get("Envelope.Points");
        }

        /// <summary>
        /// Envelope type
        /// </summary>
        [ParameterMapping("Envelope_Type", true)]
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Value)]
        public double MapParameter_EnvelopeType()
        {
            return Register.Get("Envelope.Type");
        }

        /// <summary>
        /// Map envelope evaporating value: temperature or pressure depending upon envelope type
        /// </summary>
        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Value)]
        [ParameterMapping("Envelope_T0", ItemProperty.Actual)]
        public double MapParameter_EnvelopeT0()
        {
            // Envelope type 1 or an unknown (NaN) type selects the temperature input; every other
            // value, for example 0 or 2, selects suction pressure instead.
            var envType = Register.Get("Envelope.Type");

            if (double.IsNaN(envType) || envType == 1) // Temperature
                return Register.Get("Input.T0");  // EvapTemp

            return Register.Get("Input.Psuc");  // EvapPres
        }

        /// <summary>
        /// Map envelope condensing value: temperature or pressure depending upon envelope type
        /// </summary>
        [ParameterMapping("Envelope_Tc", ItemProperty.Actual)]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
		[MappingRegisterDependency("Envelope.Type", ItemProperty.Value)]
		[MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        public double MapParameter_EnvelopeTc()
        {
			// Same selection rule as MapParameter_EnvelopeT0, so both axes switch between
			// temperature and pressure together: type 1 or NaN gives Input.TC, anything else gives
			// Input.Pdis.
			double envType = Register.Get("Envelope.Type");

			if (double.IsNaN(envType) || envType == 1)	// Temperature
				return Register.Get("Input.TC");  // CondTemp
				
			return Register.Get("Input.Pdis");  // PD CondPres
        }
        #region Envelope limit mappings
        /// <summary>
        /// Ten X/Y point pairs follow, each copying the register with the same name and index into
        /// its parameter with no conversion, so renaming a point means changing both the attribute
        /// and the key string.
        /// </summary>
        [ParameterMapping("Envelope_X1")]
        [MappingRegisterDependency("Envelope.X1", ItemProperty.Value)]
        public double MapParameterEnvelopeX1()
        {
            return Register.Get("Envelope.X1");
        }

        [ParameterMapping("Envelope_Y1")]
        [MappingRegisterDependency("Envelope.Y1", ItemProperty.Value)]
        public double MapParameterEnvelopeY1()
        {
            return Register.Get("Envelope.Y1");
        }

        [ParameterMapping("Envelope_X2")]
        [MappingRegisterDependency("Envelope.X2", ItemProperty.Value)]
        public double MapParameterEnvelopeX2()
        {
            return Register.Get("Envelope.X2");
        }

        [ParameterMapping("Envelope_Y2")]
        [MappingRegisterDependency("Envelope.Y2", ItemProperty.Value)]
        public double MapParameterEnvelopeY2()
        {
            return Register.Get("Envelope.Y2");
        }

        [ParameterMapping("Envelope_X3")]
        [MappingRegisterDependency("Envelope.X3", ItemProperty.Value)]
        public double MapParameterEnvelopeX3()
        {
            return Register.Get("Envelope.X3");
        }

        [ParameterMapping("Envelope_Y3")]
        [MappingRegisterDependency("Envelope.Y3", ItemProperty.Value)]
        public double MapParameterEnvelopeY3()
        {
            return Register.Get("Envelope.Y3");
        }

        [ParameterMapping("Envelope_X4")]
        [MappingRegisterDependency("Envelope.X4", ItemProperty.Value)]
        public double MapParameterEnvelopeX4()
        {
            return Register.Get("Envelope.X4");
        }

        [ParameterMapping("Envelope_Y4")]
        [MappingRegisterDependency("Envelope.Y4", ItemProperty.Value)]
        public double MapParameterEnvelopeY4()
        {
            return Register.Get("Envelope.Y4");
        }

        [ParameterMapping("Envelope_X5")]
        [MappingRegisterDependency("Envelope.X5", ItemProperty.Value)]
        public double MapParameterEnvelopeX5()
        {
            return Register.Get("Envelope.X5");
        }

        [ParameterMapping("Envelope_Y5")]
        [MappingRegisterDependency("Envelope.Y5", ItemProperty.Value)]
        public double MapParameterEnvelopeY5()
        {
            return Register.Get("Envelope.Y5");
        }

        [ParameterMapping("Envelope_X6")]
        [MappingRegisterDependency("Envelope.X6", ItemProperty.Value)]
        public double MapParameterEnvelopeX6()
        {
            return Register.Get("Envelope.X6");
        }

        [ParameterMapping("Envelope_Y6")]
        [MappingRegisterDependency("Envelope.Y6", ItemProperty.Value)]
        public double MapParameterEnvelopeY6()
        {
            return Register.Get("Envelope.Y6");
        }

        [ParameterMapping("Envelope_X7")]
        [MappingRegisterDependency("Envelope.X7", ItemProperty.Value)]
        public double MapParameterEnvelopeX7()
        {
            return Register.Get("Envelope.X7");
        }

        [ParameterMapping("Envelope_Y7")]
        [MappingRegisterDependency("Envelope.Y7", ItemProperty.Value)]
        public double MapParameterEnvelopeY7()
        {
            return Register.Get("Envelope.Y7");
        }

        [ParameterMapping("Envelope_X8")]
        [MappingRegisterDependency("Envelope.X8", ItemProperty.Value)]
        public double MapParameterEnvelopeX8()
        {
            return Register.Get("Envelope.X8");
        }

        [ParameterMapping("Envelope_Y8")]
        [MappingRegisterDependency("Envelope.Y8", ItemProperty.Value)]
        public double MapParameterEnvelopeY8()
        {
            return Register.Get("Envelope.Y8");
        }

        [ParameterMapping("Envelope_X9")]
        [MappingRegisterDependency("Envelope.X9", ItemProperty.Value)]
        public double MapParameterEnvelopeX9()
        {
            return Register.Get("Envelope.X9");
        }

        [ParameterMapping("Envelope_Y9")]
        [MappingRegisterDependency("Envelope.Y9", ItemProperty.Value)]
        public double MapParameterEnvelopeY9()
        {
            return Register.Get("Envelope.Y9");
        }

        [ParameterMapping("Envelope_X10")]
        [MappingRegisterDependency("Envelope.X10", ItemProperty.Value)]
        public double MapParameterEnvelopeX10()
        {
            return Register.Get("Envelope.X10");
        }

        [ParameterMapping("Envelope_Y10")]
        [MappingRegisterDependency("Envelope.Y10", ItemProperty.Value)]
        public double MapParameterEnvelopeY10()
        {
            return Register.Get("Envelope.Y10");
        }
        #endregion

        #region Envelope fault, warning and reset limits
        /// <summary>
        /// Envelope limit value
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z1", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z2", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z3", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z4", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z5", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z6", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z8", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Envelope.FaultLim", ItemProperty.Value)]
        public double MapParameter_EnvFaultLim()
        {
            // One register feeds seven zone parameters, Z1 to Z6 and Z8, and every listed property
            // receives the same number, Max included; zone 7 is read from its own register further
            // down.
            return Register.Get("Envelope.FaultLim");
        }

        /// <summary>
        /// Envelope limit value parameter, to set/clear valid parameter value.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z1", true, ItemProperty.Min)]
        [ParameterMapping("Envelope_FaultLim_Z2", true, ItemProperty.Min)]
        [ParameterMapping("Envelope_FaultLim_Z3", true, ItemProperty.Min)]
        [ParameterMapping("Envelope_FaultLim_Z4", true, ItemProperty.Min)]
        [ParameterMapping("Envelope_FaultLim_Z5", true, ItemProperty.Min)]
        [ParameterMapping("Envelope_FaultLim_Z6", true, ItemProperty.Min)]
        [ParameterMapping("Envelope_FaultLim_Z8", true, ItemProperty.Min)]
        [MappingRegisterDependency("Envelope.FaultLim", ItemProperty.Value, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_EnvFaultLim_MinValue()
        {
            // Setting value others than 0 leads to stop mask value cannot be 0
            return Register.GetUserOrActual("Envelope.FaultLim") == 0 ? 0 : Register.Get("Envelope.FaultLim");
        }

        /// <summary>
        /// Envelope warning limit
        /// </summary>
        [ParameterMapping("Envelope_WarningLim_Z1", true)]
        [ParameterMapping("Envelope_WarningLim_Z2", true)]
        [ParameterMapping("Envelope_WarningLim_Z3", true)]
        [ParameterMapping("Envelope_WarningLim_Z4", true)]
        [ParameterMapping("Envelope_WarningLim_Z5", true)]
        [ParameterMapping("Envelope_WarningLim_Z6", true)]
        [ParameterMapping("Envelope_WarningLim_Z7", true)]
        [ParameterMapping("Envelope_WarningLim_Z8", true)]
        [MappingRegisterDependency("Envelope.WarningLim", ItemProperty.Value)]
        public double MapParameter_EnvWarningLim()
        {
            // Unlike the fault limit, the warning limit uses a single register for all eight
            // zones, Z7 included.
            return Register.Get("Envelope.WarningLim");
        }

        /// <summary>
        /// Envelope tolerance shift
        /// </summary>
        [ParameterMapping("Envelope_ToleranceShift_Z1", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z2", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z3", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z4", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z5", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z6", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z7", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z8", true)]
        public double MapParameter_EnvTolerance()
        {
            // A fixed 2 for all eight zones; no register is read, so this value never follows the
            // device.
            return 2;
        }

        /// <summary>
        /// Envelope reset limit
        /// </summary>
        [ParameterMapping("Envelope_ResetLim_Z1", true)]
        [ParameterMapping("Envelope_ResetLim_Z2", true)]
        [ParameterMapping("Envelope_ResetLim_Z3", true)]
        [ParameterMapping("Envelope_ResetLim_Z4", true)]
        [ParameterMapping("Envelope_ResetLim_Z5", true)]
        [ParameterMapping("Envelope_ResetLim_Z6", true)]
        [ParameterMapping("Envelope_ResetLim_Z7", true)]
        [ParameterMapping("Envelope_ResetLim_Z8", true)]
        [MappingRegisterDependency("Envelope.ResetLim", ItemProperty.Value)]
        public double MapParameter_EnvResetLim()
        {
            // As with the warning limit, one register serves all eight zones.
            return Register.Get("Envelope.ResetLim");
        }

        /// <summary>
        /// Envelope fault limit for Zone 7
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Max, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Envelope.FaultLimZ7", ItemProperty.Value)]
        public double MapParameter_EnvFaultLim_Zone7()
        {
            // This is zone 7's counterpart to MapParameter_EnvFaultLim. Its Min companion below
            // uses the same rule: a user-or-actual value of 0 gives Min 0, while any nonzero one,
            // say 5, makes Min equal to Register.Get, the same value Max receives here, so Min and
            // Max coincide.
            return Register.Get("Envelope.FaultLimZ7");
        }

        /// <summary>
        /// Envelope fault limit parameter for Zone 7, to set/clear valid parameter value.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, ItemProperty.Min)]
        [MappingRegisterDependency("Envelope.FaultLimZ7", ItemProperty.Value, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_EnvFaultLim_Zone7_MinValue()
        {
            // Setting value others than 0 leads to stop mask value cannot be 0
            return Register.GetUserOrActual("Envelope.FaultLimZ7") == 0 ? 0 : Register.Get("Envelope.FaultLimZ7");
        }
        #endregion

        #region Disabled envelope parameter mapping
        /// <summary>
        /// Disabled envelope parameter mapping
        /// </summary>
        [ParameterMapping("Envelope.Type", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X1", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y1", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X2", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y2", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X3", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y3", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X4", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y4", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X5", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y5", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X6", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y6", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X7", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y7", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X8", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y8", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X9", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y9", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.X10", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Y10", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.ResetLim", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.WarningLim", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.FaultLimZ7", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.FaultLim", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.FaultDelay", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.StartupTime", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.AlarmTimeIn", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Points", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.FaultCnt24H", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("Envelope.Enable", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("Envelope.StopTime", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.AlarmState", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.WarnState", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.State", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Status", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.StatusNum", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.Zone", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.ZoneNum", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope.IsInside", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_EnvelopeDisabled()
        {
            // The result applies to every envelope item listed above. When Envelope.Enable's
            // user-or-actual value is 0 the condition is true; for any nonzero value, or NaN since
            // NaN never equals 0, it is false.
            return BooleanDouble(Register.GetUserOrActual("Envelope.Enable") == 0);
        }
        #endregion

        /// <summary>
        /// Determines whether the compressor is running.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Status.Running", ItemProperty.Value)]
        public double MapParameter_DeviceRun_Value()
        {
            // Both Actual and User of DeviceRun take the Status.Running register.
            return Register.Get("Status.Running");
        }

        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            // ReadOnly and IgnorePropertyDiffs of DeviceRun both receive the constant 1, whatever
            // the device reports.
            return 1;
        }

        /// <summary>
        /// Envelope fault count last 24 hours
        /// </summary>
        [ParameterMapping("Envelope_FaultCnt24H")]
        [MappingRegisterDependency("Envelope.FaultCnt24H", ItemProperty.Value)]
        public double MapParameter_EnvTripsLast24Hr()
        {
            // The daily fault count is forwarded from the register with the matching key, NaN
            // included.
            return Register.Get("Envelope.FaultCnt24H");
        }

        /// <summary>
        /// Determine compressor state
        /// </summary>
        [MappingParameterDependency("Status.StatusState", ItemProperty.Value)]
        [MappingParameterDependency("CprStart.ShCycRemain", ItemProperty.Value)]
        [MappingParameterDependency("Status.StatusCmd", ItemProperty.Value)]
        [MappingRegisterDependency("Status.StatusCmd", ItemProperty.Active)]
        [MappingRegisterDependency("Status.StatusState", ItemProperty.Active)]
        [MappingRegisterDependency("Status.MonitorState", ItemProperty.Value)]
        [MappingRegisterDependency("Status.Starting", ItemProperty.Value)]
        [MappingRegisterDependency("Status.Running", ItemProperty.Value)]
        [ParameterMapping("ComprStatusStr", ItemProperty.Actual)]
        public string MapParameter_ComprStatusStr_Value()
        {
            // There are two sources of status text. When both status registers are active, the
            // text is built from parameter strings; otherwise it falls back to one of four fixed
            // words derived from raw register values.
            if (Register.Active("Status.StatusCmd") && Register.Active("Status.StatusState"))
            {
                // The numeric state chooses the format, while the displayed text comes from the
                // string form of the same parameter.
                var stateValue = Parameter.Get("Status.StatusState");

                String compressorStatus;
                // Declared const double so it can serve as a case label in this switch over a
                // double.
                const double Baseline = 3;

                switch (stateValue)
                {
                    case Baseline:
                        // TimeSpan.FromSeconds throws on NaN, so an unknown remaining time shows
                        // only the state text. Only the Minutes and Seconds components are shown, so
                        // hours are dropped: 3725 s is 1:02:05 and is printed as "2:05".
                        var remain = Parameter.Get("CprStart.ShCycRemain");
                        if (double.IsNaN(remain))
                        {
                            compressorStatus = Parameter.GetAsString("Status.StatusState") ?? string.Empty;
                            break;
                        }
                        var ts = System.TimeSpan.FromSeconds(remain);
                        // Appends minutes and two-digit seconds to the state text; for 125 s the
                        // text is followed by " (2:05)".
                        compressorStatus = string.Format("{0} ({1:D1}:{2:D2})", Parameter.GetAsString("Status.StatusState") ?? string.Empty, ts.Minutes, ts.Seconds);
                        break;
                    // State 10 shows only the state text, with neither the command prefix nor a
                    // remaining time.
                    case 10:
                        compressorStatus = Parameter.GetAsString("Status.StatusState") ?? string.Empty;
                        break;
                    default:
                        var statusCmd = Parameter.GetAsString("Status.StatusCmd") ?? string.Empty;
                        var statusState = Parameter.GetAsString("Status.StatusState") ?? string.Empty;
                        // When both strings are empty the method returns null rather than a bare
                        // ": ".
                        if ((statusCmd == string.Empty) && (statusState == string.Empty)) return null;
                        // Any other state joins both strings, so command "Stop" and state "Idle"
                        // give "Stop: Idle"; if only one is empty the separator still appears, as
                        // in ": Idle".
                        compressorStatus = statusCmd + ": " + statusState;
                        break;
                }

                return compressorStatus;
            }

            // On the fallback path all three registers must be readable; a NaN in any of them
            // yields null instead of a guessed status.
            var monitorValue = Register.Get("Status.MonitorState");
            var startingValue = Register.Get("Status.Starting");
            var runningValue = Register.Get("Status.Running");

            if (double.IsNaN(monitorValue) || double.IsNaN(startingValue) || double.IsNaN(runningValue))
                return null;

            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.6 becomes 3
            // and counts as tripped, while 2.5 becomes 2.
            int currentState = Convert.ToInt32(monitorValue);
            bool isStarting = startingValue != 0;
            bool isRunning = runningValue != 0;
            const int EnvelopeTriggedState = 3;

            // The order sets precedence: tripped beats running, running beats starting, and only
            // all-clear gives "Ready". With monitor 3 and running 1 the text is "Tripped"; with
            // monitor 0, running 1 and starting 1 it is "Running".
            if (currentState == EnvelopeTriggedState)
                return "Tripped";

            if (isRunning)
                return "Running";

            if (isStarting)
                return "Starting";

            return "Ready";
        }

        /// <summary>
        /// Used only for display purposes.
        /// </summary>
        [ParameterMapping("ComprStatus", ItemProperty.ReadOnly)]
        public double MapParameter_ComprStatus_ReadOnly()
        {
            // A constant 1 for ComprStatus's ReadOnly property; no register is consulted.
            return 1;
        }

        /// <summary>
        /// Validate oil pump option parameter combination 
        /// </summary>
        [ParameterMapping("OilPumpUsed", ItemProperty.Valid)]
        [MappingRegisterDependency("Envelope.Options", ItemProperty.Valid)]
        [MappingParameterDependency("OilPumpUsed", ItemProperty.User)]
        public double MapParameter_OilPumpUsed_Valid()
        {
            // Valid when the register reports the current user-value combination as valid.
            // Otherwise the option is still valid as long as no user value for OilPumpUsed exists,
            // so an untouched parameter is not flagged invalid.
            if (Register.UserValueCombinationValid("Envelope.Options"))
                return 1;  // Valid combination found

            return BooleanDouble(!Parameter.HasUserValue("OilPumpUsed")); // Valid if User value not defined
        }

        /// <summary>
        /// Date and time property differences are ignored
        /// </summary>
        [ParameterMapping("DateAndTime.HourMinute", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("DateAndTime.MonthDay", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("DateAndTime.MilliSec", ItemProperty.IgnorePropertyDiffs)]
        public double DateAndTime_IgnorePropertyDiffs()
        {
            // The three date/time items get 1 for IgnorePropertyDiffs, independent of their
            // values.
            return 1;
        }

        /// <summary>
        /// Oil fault 2 property differences are ignored when the function is inactive or disabled
        /// </summary>
        [ParameterMapping("OilFault2.CorrectFct", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("OilFault2.WarningDelay", ItemProperty.IgnorePropertyDiffs)]

        [MappingRegisterDependency("OilFault2.Enable", ItemProperty.Actual, ItemProperty.User, ItemProperty.Active)]
		
        [ParameterMapping("OilFault2.PresLim", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("OilFault2.SensorType", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("OilFault2.State", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("OilFault2.FaultDelay", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("OilFault2.StartupTime", ItemProperty.IgnorePropertyDiffs)]
        public double OilFault2_IgnorePropertyDiffs()
        {
            // Differences are ignored when the enable register is inactive or its user-or-actual
            // value is 0. An active register whose value is NaN or any nonzero number keeps them
            // compared.
            return BooleanDouble(!Register.Active("OilFault2.Enable") || Register.GetUserOrActual("OilFault2.Enable") == 0);
        }
        #region Slider param values are different always, if device used for calibration, Parameter value is updated.
        /// <summary>
        /// Four slider end positions follow, each handing its own user and actual values to the
        /// shared helper and returning its decision through BooleanDouble.
        /// </summary>
        [MappingHelperMethodDependency("CheckSliderEndPosGeneralIgnorePropertyDiffs")]
        [ParameterMapping("Slider.CrPosMin", ItemProperty.IgnorePropertyDiffs)]
        [MappingParameterDependency("Slider.CrPosMin", ItemProperty.User, ItemProperty.Actual)]
        public double MapParameter_Slider_CrPosMin_IgnorePropertyDiffs()
        {
            return BooleanDouble(CheckSliderEndPosGeneralIgnorePropertyDiffs(Parameter.GetUser("Slider.CrPosMin"), Parameter.GetActual("Slider.CrPosMin")));
        }

        [MappingHelperMethodDependency("CheckSliderEndPosGeneralIgnorePropertyDiffs")]
        [ParameterMapping("Slider.CrPosMax", ItemProperty.IgnorePropertyDiffs)]
        [MappingParameterDependency("Slider.CrPosMax", ItemProperty.User, ItemProperty.Actual)]
        public double MapParameter_Slider_CrPosMax_IgnorePropertyDiffs()
        {
            return BooleanDouble(CheckSliderEndPosGeneralIgnorePropertyDiffs(Parameter.GetUser("Slider.CrPosMax"), Parameter.GetActual("Slider.CrPosMax")));
        }

        [MappingHelperMethodDependency("CheckSliderEndPosGeneralIgnorePropertyDiffs")]
        [ParameterMapping("Slider.ViPosMin", ItemProperty.IgnorePropertyDiffs)]
        [MappingParameterDependency("Slider.ViPosMin", ItemProperty.User, ItemProperty.Actual)]
        public double MapParameter_Slider_ViPosMin_IgnorePropertyDiffs()
        {
            return BooleanDouble(CheckSliderEndPosGeneralIgnorePropertyDiffs(Parameter.GetUser("Slider.ViPosMin"), Parameter.GetActual("Slider.ViPosMin")));
        }

        [MappingHelperMethodDependency("CheckSliderEndPosGeneralIgnorePropertyDiffs")]
        [ParameterMapping("Slider.ViPosMax", ItemProperty.IgnorePropertyDiffs)]
        [MappingParameterDependency("Slider.ViPosMax", ItemProperty.User, ItemProperty.Actual)]
        public double MapParameter_Slider_ViPosMax_IgnorePropertyDiffs()
        {
            return BooleanDouble(CheckSliderEndPosGeneralIgnorePropertyDiffs(Parameter.GetUser("Slider.ViPosMax"), Parameter.GetActual("Slider.ViPosMax")));
        }

        /// <summary>
        /// Decides whether a slider position's differences may be ignored by checking, in order,
        /// differing known values, the calibration enable, serial presence and calibration data
        /// status; the first check that settles the answer wins.
        /// </summary>
        [MappingHelperMethod]
        [MappingRegisterDependency("SliderCal.Enable", ItemProperty.Actual, ItemProperty.User,
            ItemProperty.Active)]
        [MappingRegisterDependency("CompInfo.Serial", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("CompInfo.UserSerial", ItemProperty.Actual, ItemProperty.User)]
        public bool CheckSliderEndPosGeneralIgnorePropertyDiffs(double userValue, double actualValue)
        {
            // For manually populated slider positions, we want to compare values because some models can use both
            if (!double.IsNaN(userValue) && !double.IsNaN(actualValue) && actualValue != userValue)
                return false;

            // Reached only when a value is missing or both agree: user 10 with actual 12 has
            // already returned false, while user NaN with actual 12 continues here. Active slider
            // calibration set to exactly 1 ignores differences; any other value, including 2,
            // moves on to the serial checks.
            if (Register.Active("SliderCal.Enable") && Register.GetUserOrActual("SliderCal.Enable") == 1)
                return true;

            // The user-entered serial takes precedence; the device serial is read only when the
            // user one is null or empty.
            var serial = Register.GetUserOrActualAsString("CompInfo.UserSerial");
            if (string.IsNullOrEmpty(serial))
                serial = Register.GetUserOrActualAsString("CompInfo.Serial");

            // With no serial at all there is nothing to look up, so differences are ignored.
            if (string.IsNullOrEmpty(serial))
                return true;

            // Every status except SerialOlderOrNotFound ignores differences; only that status
            // keeps the user and actual values compared.
            if (CalibrationDataProvider.DetermineCalibrationDataStatus(serial) != CalibrationDataStatus.SerialOlderOrNotFound)
                return true;

            return false;
        }
        #endregion

        /// <summary>
        /// Envelope options property differences are ignored
        /// </summary>
        [ParameterMapping("Envelope.Options", ItemProperty.IgnorePropertyDiffs)]
        public double Envelope_Options_IgnorePropertyDiffs()
        {
            // Envelope.Options differences are ignored unconditionally through a constant 1.
            return 1;
        }

        #region ParamAccess: Device should not allow Bluetooth parameter write
        /// <summary>
        /// Bluetooth access parameters: property differences are ignored, as Bluetooth or app
        /// shouldn't be able to change the access level by writing these parameters.
        /// </summary>
        [ParameterMapping("Bluetooth.ParamAccess", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Bluetooth.PasswordSet", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Bluetooth.Password", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_BluetoothIgnoreDiffs()
        {
            // Constant 1 for all three Bluetooth items, so the flag does not depend on any
            // register or written value.
            return 1;
        }
        #endregion

        #region State mapping

        /// <summary>
        /// Compressor status derived from the control status word:
        ///   3 - fault bit set
        ///   2 - fault status bit set
        ///   1 - otherwise
        /// </summary>
        [ParameterMapping("_INT_CompressorStatus", ItemProperty.Actual)]
        [MappingRegisterDependency("Control.StatusWord", ItemProperty.Value)]
        public double MapParameter_INT_CompressorStatus_Actual()
        {
            // The fault bit 0x0008 is tested before the fault-status bit 0x0800, so it wins when
            // both are set: 0x0808 gives 3, 0x0800 gives 2 and 0x0001 gives 1.
            const int OPERATIONAL_STATE_FAULT = 0x0008;
            const int OPERATIONAL_STATE_FAULTSTATUS = 0x0800;
            bool status;
            int value;
            var control_value = Register.Get("Control.StatusWord");

            if (double.IsNaN(control_value))
                return double.NaN;

            // The cast truncates toward zero, so a reading of 8.7 becomes 8 and still sets the
            // fault bit.
            var status_word = (int)control_value;

            status = (status_word & OPERATIONAL_STATE_FAULT) == OPERATIONAL_STATE_FAULT;
            if (status == true)
                return 3;

            status = (status_word & OPERATIONAL_STATE_FAULTSTATUS) == OPERATIONAL_STATE_FAULTSTATUS;
            value = status ? 2 : 1;

            return value;
        }
        #endregion

        /// <summary>
        /// Refrigerant specific temperature Range
        /// </summary>
        [ParameterMapping("_INT_RefrigerantMaxTemperature", ItemProperty.Actual)]
        [MappingParameterDependency("Config.RfgType", ItemProperty.Actual)]
        public double MapParameter_INT_RefrigerantMaxTemperature_Actual()
        {
            // Only the actual refrigerant name is used; a null, empty or whitespace name yields
            // NaN.
            var refrigerantValue = Parameter.GetActualAsString("Config.RfgType");
            if (string.IsNullOrWhiteSpace(refrigerantValue)) return double.NaN;

            RefrigerantInfo rfgInfo;
            // An unknown name yields NaN; a known one yields the maximum temperature from that
            // refrigerant's stored limits.
            return RefrigerantStore.NameIndex.TryGetValue(refrigerantValue, out rfgInfo) ? rfgInfo.Limits.MaxTemperature : double.NaN;
        }
    }
}
