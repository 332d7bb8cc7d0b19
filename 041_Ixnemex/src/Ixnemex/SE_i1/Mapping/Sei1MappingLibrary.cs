/*
 * Maps controller registers and parameters onto named parameter properties for a compressor unit.
 * Each public method is tied by its ParameterMapping attributes to one or more parameter names and
 * item properties, and returns the value for them. Its MappingRegisterDependency,
 * MappingParameterDependency and MappingHelperMethodDependency attributes list what it reads. Many
 * methods pass a single register straight through. The others choose between registers, apply
 * fallbacks such as user-then-actual or actual-then-default, decode a status word, build a status
 * text, or return fixed flags. No instance fields are declared, so every result comes fresh from
 * Register, Parameter or a constant on each call.
 */
using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Data.Refrigerant;
using Ixnemex.ICP.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.SE_i1.Mapping
{
    /// <summary>
    /// Device data is reached only through the inherited Register and Parameter members. The class
    /// adds two constants and one static check that can run without an instance or a register
    /// source.
    /// </summary>
    public class Sei1MappingLibrary : IcpMappingLibrary
    {
        /// <summary>
        /// A missing value reads as NaN, like an unset register.
        /// </summary>
        private static double NaNIfNull(double? value) => value ?? double.NaN;

        /// <summary>
        /// These are the two Config.CprType codes that CheckIsC1C2ReplacementSelected counts as a
        /// replacement selection. Any other integer, including neighbours such as 899 or 902, does
        /// not match.
        /// </summary>
        private const int CprTypeC1Replacement = 900;
        private const int CprTypeC2Replacement = 901;

        /// <summary>
        /// Keeps nothing of its own: the three collaborators go to the base class, and the methods
        /// below read them back as Register and Parameter.
        /// </summary>
        public Sei1MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Being static, this check works on plain values. The primary value decides whenever it is
        /// present, and the secondary is used only when the primary is null or NaN. Example: (NaN,
        /// 901) gives true, while (5, 900) gives false because the present primary wins.
        /// </summary>
        public static bool CheckIsC1C2ReplacementSelected(double? PrimaryValue, double? SecondaryValue = null)
        {
            double cprType = NaNIfNull(PrimaryValue);
            // NaNIfNull makes null and NaN the same "missing" case, so an unset register falls
            // through to the secondary value instead of ending the check.
            if (double.IsNaN(cprType))
            {
                cprType = NaNIfNull(SecondaryValue);
            }

            // With both values missing no type is known, so the check reports no replacement
            // before Convert.ToInt32 is reached.
            if (double.IsNaN(cprType))
            {
                return false;
            }

            // Convert.ToInt32 rounds to the nearest integer with ties to even. So 900.4 and 899.6
            // both become 900 and match, while 901.5 becomes 902 and does not.
            var cprTypeInt = Convert.ToInt32(cprType);

            if ((cprTypeInt == CprTypeC1Replacement) || (cprTypeInt == CprTypeC2Replacement))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The user value is passed as primary and the actual as secondary, so a user-entered type
        /// overrides the actual one. That is why the dependency attribute names both the Actual and
        /// User properties of Config.CprType.
        /// </summary>
        [MappingHelperMethod]
        [MappingRegisterDependency("Config.CprType", ItemProperty.Actual, ItemProperty.User)]
        protected bool IsC1C2ReplacementSelected()
        {
            // Both reads are plain doubles that arrive as non-null nullable arguments, so only
            // NaN, never null, triggers the fallback to the actual value here.
            double user = Register.GetUser("Config.CprType");
            double actual = Register.GetActual("Config.CprType");
            return CheckIsC1C2ReplacementSelected(user, actual);
        }

        /// <summary>
        /// Counts as enabled only when the user-or-actual PresLimit.Enable lies within 1e-7 of 1.
        /// So 1 and 0.99999995 count, while 0, 2 and NaN do not.
        /// </summary>
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.Actual, ItemProperty.User)]
        [MappingHelperMethod]
        protected bool IsPressureLimitsEnabled()
        {
            double enable = Register.GetUserOrActual("PresLimit.Enable");

            if (double.IsNaN(enable))
            {
                return false;
            }

            return Math.Abs(enable - 1) <= 0.0000001;
        }

        /// <summary>
        /// Prefers the actual Phase.Fmax and falls back to its default only when the actual is NaN.
        /// A default that is also NaN is returned as is. Its caller in this class is the compressor
        /// load mapping, which divides by this result.
        /// </summary>
        [MappingRegisterDependency("Phase.Fmax", ItemProperty.Default, ItemProperty.Actual)]
        [MappingHelperMethod]
        private double GetRpmMax()
        {
            double actualMaxRpm = Register.GetActual("Phase.Fmax");
            if (double.IsNaN(actualMaxRpm))
            {
                actualMaxRpm = Register.GetDefault("Phase.Fmax");
            }

            return actualMaxRpm;
        }

        #region Parameter_Envelope
        /// <summary>
        /// Returns Envelope.Points unchanged, NaN included. Neither this nor the Envelope.Type
        /// mapping below applies any range check.
        /// </summary>
        [ParameterMapping("Envelope_NoOfPoints", true)]
        [MappingRegisterDependency("Envelope.Points", ItemProperty.Value)]
        public double MapParameter_EnvNoOfPoints()
        {
            return Register.Get("Envelope.Points");
        }

        [ParameterMapping("Envelope_Type", true)]
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Value)]
        public double MapParameter_EnvelopeType()
        {
            return Register.Get("Envelope.Type");
        }

        /// <summary>
        /// Envelope.Type chooses the register behind the T0 parameter: NaN or exactly 1 picks
        /// Input.T0, and any other value, such as 2, picks Input.Psuc. The equality is exact, so
        /// 1.0000001 selects Input.Psuc.
        /// </summary>
        [ParameterMapping("Envelope_T0", ItemProperty.Actual)]
        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Value)]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        public double MapParameter_EnvelopeT0()
        {
            double envelopeType = Register.Get("Envelope.Type");
            if (double.IsNaN(envelopeType) || envelopeType == 1)
            {
                return Register.Get("Input.T0");
            }

            return Register.Get("Input.Psuc");
        }

        /// <summary>
        /// Uses the same test on Envelope.Type as the T0 mapping, choosing between Input.TC and
        /// Input.Pdis. Keep the two tests in step, or the two axes would be fed from different
        /// register families for one envelope type.
        /// </summary>
        [ParameterMapping("Envelope_Tc", ItemProperty.Actual)]
        [MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Value)]
        public double MapParameter_EnvelopeTc()
        {
            double envelopeType = Register.Get("Envelope.Type");
            if (double.IsNaN(envelopeType) || envelopeType == 1)
            {
                return Register.Get("Input.TC");
            }

            return Register.Get("Input.Pdis");
        }

        /// <summary>
        /// Each of the twenty X/Y mappings from here to Y10 passes one Envelope corner register
        /// through unchanged. Their mapping attributes name no item property, unlike the T0 and Tc
        /// mappings, which name Actual.
        /// </summary>
        [ParameterMapping("Envelope_X1")]
        [MappingRegisterDependency("Envelope.X1", ItemProperty.Value)]
        public double MapEnvelopeX1()
        {
            return Register.Get("Envelope.X1");
        }

        [ParameterMapping("Envelope_Y1")]
        [MappingRegisterDependency("Envelope.Y1", ItemProperty.Value)]
        public double MapEnvelopeY1()
        {
            return Register.Get("Envelope.Y1");
        }

        [ParameterMapping("Envelope_X2")]
        [MappingRegisterDependency("Envelope.X2", ItemProperty.Value)]
        public double MapEnvelopeX2()
        {
            return Register.Get("Envelope.X2");
        }

        [ParameterMapping("Envelope_Y2")]
        [MappingRegisterDependency("Envelope.Y2", ItemProperty.Value)]
        public double MapEnvelopeY2()
        {
            return Register.Get("Envelope.Y2");
        }

        [ParameterMapping("Envelope_X3")]
        [MappingRegisterDependency("Envelope.X3", ItemProperty.Value)]
        public double MapEnvelopeX3()
        {
            return Register.Get("Envelope.X3");
        }

        [ParameterMapping("Envelope_Y3")]
        [MappingRegisterDependency("Envelope.Y3", ItemProperty.Value)]
        public double MapEnvelopeY3()
        {
            return Register.Get("Envelope.Y3");
        }

        [ParameterMapping("Envelope_X4")]
        [MappingRegisterDependency("Envelope.X4", ItemProperty.Value)]
        public double MapEnvelopeX4()
        {
            return Register.Get("Envelope.X4");
        }

        [ParameterMapping("Envelope_Y4")]
        [MappingRegisterDependency("Envelope.Y4", ItemProperty.Value)]
        public double MapEnvelopeY4()
        {
            return Register.Get("Envelope.Y4");
        }

        [ParameterMapping("Envelope_X5")]
        [MappingRegisterDependency("Envelope.X5", ItemProperty.Value)]
        public double MapEnvelopeX5()
        {
            return Register.Get("Envelope.X5");
        }

        [ParameterMapping("Envelope_Y5")]
        [MappingRegisterDependency("Envelope.Y5", ItemProperty.Value)]
        public double MapEnvelopeY5()
        {
            return Register.Get("Envelope.Y5");
        }

        [ParameterMapping("Envelope_X6")]
        [MappingRegisterDependency("Envelope.X6", ItemProperty.Value)]
        public double MapEnvelopeX6()
        {
            return Register.Get("Envelope.X6");
        }

        [ParameterMapping("Envelope_Y6")]
        [MappingRegisterDependency("Envelope.Y6", ItemProperty.Value)]
        public double MapEnvelopeY6()
        {
            return Register.Get("Envelope.Y6");
        }

        [ParameterMapping("Envelope_X7")]
        [MappingRegisterDependency("Envelope.X7", ItemProperty.Value)]
        public double MapEnvelopeX7()
        {
            return Register.Get("Envelope.X7");
        }

        [ParameterMapping("Envelope_Y7")]
        [MappingRegisterDependency("Envelope.Y7", ItemProperty.Value)]
        public double MapEnvelopeY7()
        {
            return Register.Get("Envelope.Y7");
        }

        [ParameterMapping("Envelope_X8")]
        [MappingRegisterDependency("Envelope.X8", ItemProperty.Value)]
        public double MapEnvelopeX8()
        {
            return Register.Get("Envelope.X8");
        }

        [ParameterMapping("Envelope_Y8")]
        [MappingRegisterDependency("Envelope.Y8", ItemProperty.Value)]
        public double MapEnvelopeY8()
        {
            return Register.Get("Envelope.Y8");
        }

        [ParameterMapping("Envelope_X9")]
        [MappingRegisterDependency("Envelope.X9", ItemProperty.Value)]
        public double MapEnvelopeX9()
        {
            return Register.Get("Envelope.X9");
        }

        [ParameterMapping("Envelope_Y9")]
        [MappingRegisterDependency("Envelope.Y9", ItemProperty.Value)]
        public double MapEnvelopeY9()
        {
            return Register.Get("Envelope.Y9");
        }

        [ParameterMapping("Envelope_X10")]
        [MappingRegisterDependency("Envelope.X10", ItemProperty.Value)]
        public double MapEnvelopeX10()
        {
            return Register.Get("Envelope.X10");
        }

        [ParameterMapping("Envelope_Y10")]
        [MappingRegisterDependency("Envelope.Y10", ItemProperty.Value)]
        public double MapEnvelopeY10()
        {
            return Register.Get("Envelope.Y10");
        }

        /// <summary>
        /// One method serves zones 1 to 6 and 8, while zone 7 reads its own register further down.
        /// Every listed property, including MaxValue, ReadOnly and Valid, receives the same raw
        /// Envelope.FaultLim value.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z3", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z4", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z1", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z2", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z5", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z8", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [ParameterMapping("Envelope_FaultLim_Z6", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Envelope.FaultLim", ItemProperty.Value)]
        public double MapParameter_EnvFaultLim()
        {
            return Register.Get("Envelope.FaultLim");
        }

        /// <summary>
        /// Gives MinValue for the same seven zones. The result is 0 when the user-or-actual
        /// FaultLim is exactly 0, and otherwise the plain register value. With FaultLim 5, minimum
        /// and maximum are both 5. A NaN user-or-actual value does not equal 0 and falls through to
        /// the register read.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z1", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z2", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z3", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z4", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z5", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z6", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z8", true, ItemProperty.MinValue)]
        [MappingRegisterDependency("Envelope.FaultLim", ItemProperty.Value, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_EnvFaultLim_MinValue()
        {
            // If FaultLim == 0 then disabled for this zone
            if (Register.GetUserOrActual("Envelope.FaultLim") == 0)
            {
                return 0;
            }

            return Register.Get("Envelope.FaultLim");
        }

        /// <summary>
        /// Zone 7 counterpart of the shared fault-limit mapping: Envelope.FaultLimZ7 feeds the same
        /// set of properties for Envelope_FaultLim_Z7 alone.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Envelope.FaultLimZ7", ItemProperty.Value)]
        public double MapParameter_EnvFaultLim_Zone7()
        {
            return Register.Get("Envelope.FaultLimZ7");
        }

        /// <summary>
        /// Applies the same zero test to Envelope.FaultLimZ7, so zone 7 can sit at a minimum of 0
        /// while the other zones follow their shared register.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, ItemProperty.MinValue)]
        [MappingRegisterDependency("Envelope.FaultLimZ7", ItemProperty.Value, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_EnvFaultLim_Zone7_MinValue()
        {
            // If FaultLim == 0 then disabled for this zone
            if (Register.GetUserOrActual("Envelope.FaultLimZ7") == 0)
            {
                return 0;
            }

            return Register.Get("Envelope.FaultLimZ7");
        }

        /// <summary>
        /// All eight zones, zone 7 included, share one Envelope.WarningLim register. There is no
        /// separate zone 7 source and no MinValue rule here.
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
            return Register.Get("Envelope.WarningLim");
        }

        /// <summary>
        /// Likewise one Envelope.ResetLim register feeds the reset limit of all eight zones.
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
            return Register.Get("Envelope.ResetLim");
        }

        /// <summary>
        /// No register is read: every zone's tolerance shift gets the constant 2 for Default,
        /// Actual, User, MinValue and MaxValue. With minimum equal to maximum, the value has no
        /// range to move in.
        /// </summary>
        [ParameterMapping("Envelope_ToleranceShift_Z1", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z2", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z3", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z4", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z5", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z6", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z7", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z8", true, ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        public double MapParameter_EnvTolerance()
        {
            return 2;
        }

        /// <summary>
        /// The companion constant 1 sets ReadOnly and IgnoreDiff for the same eight tolerance-shift
        /// parameters, whatever the device state.
        /// </summary>
        [ParameterMapping("Envelope_ToleranceShift_Z1", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope_ToleranceShift_Z2", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope_ToleranceShift_Z3", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope_ToleranceShift_Z4", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope_ToleranceShift_Z5", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope_ToleranceShift_Z6", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope_ToleranceShift_Z7", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope_ToleranceShift_Z8", true, ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        public double MapParameter_EnvTolerance2()
        {
            return 1;
        }

        /// <summary>
        /// One flag is attached as IgnoreDiff to every envelope register named above, so they all
        /// switch together. They ignore differences only while Envelope.Enable is off.
        /// </summary>
        [ParameterMapping("Envelope.AlarmTimeIn", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.FaultCnt24H", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.IsInside", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.StopTime", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.StartupTime", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.FaultDelay", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X1", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y1", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X2", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y2", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X3", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y3", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X4", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y4", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X5", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y5", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X6", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y6", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X7", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y7", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X8", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y8", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X9", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y9", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.X10", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Y10", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.State", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.WarnState", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Points", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Zone", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.ZoneNum", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.AlarmState", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Status", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.StatusNum", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.FaultLimZ7", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.ResetLim", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.Type", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.WarningLim", ItemProperty.IgnoreDiff)]
        [ParameterMapping("Envelope.FaultLim", ItemProperty.IgnoreDiff)]
        [MappingRegisterDependency("Envelope.Enable", ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_EnvelopeDisabled()
        {
            // Returns 1 only for a user-or-actual value of exactly 0. NaN == 0 is false, so an
            // unread Enable leaves the flag at 0 and differences still count.
            return Register.GetUserOrActual("Envelope.Enable") == 0 ? 1 : 0;
        }
        #endregion

        #region Parameters for States
        /// <summary>
        /// Builds the status text by one of two routes. When Status.StatusCmd and
        /// Status.StatusState are both active, it uses the number and text of the
        /// Status.StatusState parameter. Otherwise it derives one of four fixed words from three
        /// registers. Either route can return null.
        /// </summary>
        [MappingRegisterDependency("Status.Starting", ItemProperty.Value)]
        [MappingRegisterDependency("Status.MonitorState", ItemProperty.Value)]
        [MappingRegisterDependency("Status.Running", ItemProperty.Value)]
        [MappingRegisterDependency("Status.StatusCmd", ItemProperty.Active)]
        [MappingRegisterDependency("Status.StatusState", ItemProperty.Active)]
        [MappingParameterDependency("CprStart.ShCycRemain", ItemProperty.Value)]
        [MappingParameterDependency("Status.StatusState", ItemProperty.Value)]
        [ParameterMapping("ComprStatusStr", ItemProperty.Actual)]
        public string MapParameter_ComprStatusStr_Value()
        {
            if (Register.Active("Status.StatusCmd") && Register.Active("Status.StatusState"))
            {
                // Only codes 3 and 10 get special handling; every other code shows the parameter's
                // text, with an empty text mapped to null.
                double mCompressorStatusState = Parameter.Get("Status.StatusState");

                if (mCompressorStatusState == 3)
                {
                    // Currently restarting
                    double cycleDelaySeconds = Parameter.Get("CprStart.ShCycRemain");
                    // The NaN test must stay before TimeSpan.FromSeconds, which throws
                    // ArgumentException for NaN. Here a missing text still yields an empty string
                    // rather than null.
                    if (double.IsNaN(cycleDelaySeconds))
                    {
                        return Parameter.GetAsString("Status.StatusState") ?? string.Empty;
                    }

                    var cycleDelay = TimeSpan.FromSeconds(cycleDelaySeconds);
                    // Shows the state's text plus the remaining cycle delay as minutes:seconds,
                    // e.g. 75 s gives "(1:15)". Only TimeSpan.Minutes is used, so hours are
                    // dropped: 3725 s shows as "(2:05)". A NaN from CprStart.ShCycRemain shows
                    // the state's text alone.
                    return $"{(Parameter.GetAsString("Status.StatusState") ?? string.Empty)} ({cycleDelay.Minutes:D1}:{cycleDelay.Seconds:D2})";
                }

                // Code 10 returns the text even when it is empty, whereas the general case below
                // turns empty text into null.
                if (mCompressorStatusState == 10)
                {
                    return Parameter.GetAsString("Status.StatusState") ?? string.Empty;
                }

                // For any other code, a missing or empty text becomes null, so no status is
                // reported instead of a blank one.
                string mStatusText = Parameter.GetAsString("Status.StatusState") ?? string.Empty;
                return mStatusText == string.Empty ? null : mStatusText;
            }

            // Not supported by current firmware version => fall back to existing status logic
            double mCompressorState = Register.Get("Status.MonitorState");
            double mStarting = Register.Get("Status.Starting");
            double mRunning = Register.Get("Status.Running");

            // If any one of the three registers is NaN the result is null, so partial data never
            // produces one of the fixed words.
            if (double.IsNaN(mCompressorState) || double.IsNaN(mStarting) || double.IsNaN(mRunning))
            {
                return null;
            }

            // Convert.ToInt32 rounds, so a state of 2.6 becomes 3 and counts as tripped. Starting
            // and Running count as true for any nonzero value, including fractions such as 0.5.
            int mStateInt = Convert.ToInt32(mCompressorState);
            bool mStartingBool = mStarting != 0;
            bool mRunningBool = mRunning != 0;

            // The checks run in priority order: trip beats running, running beats starting, and
            // Ready is what remains. State 3 with Running 1 gives Tripped. State 0 with Starting 1
            // and Running 1 gives Running.
            if (mStateInt == 3) // CSTATE_TRIP
            {
                return "Tripped";
            }

            if (mRunningBool)
            {
                return "Running";
            }

            if (mStartingBool)
            {
                return "Starting";
            }

            return "Ready";
        }

        /// <summary>
        /// Constant 1 sets ReadOnly on ComprStatus in every device state.
        /// </summary>
        [ParameterMapping("ComprStatus", ItemProperty.ReadOnly)]
        public double MapParameter_ComprStatus_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Validity of the user economizer type comes from the register's user-value combination
        /// check, converted to a double by BooleanDouble.
        /// </summary>
        [MappingRegisterDependency("Config.EconType", ItemProperty.Valid)]
        [ParameterMapping("_USER.Config.EconType", ItemProperty.Valid)]
        public double MapParameter_Economizer_Valid()
        {
            return BooleanDouble(Register.UserValueCombinationValid("Config.EconType"));
        }

        /// <summary>
        /// Actual and User of DeviceRun both mirror Status.Running, so the two cannot differ
        /// through this mapping.
        /// </summary>
        [MappingRegisterDependency("Status.Running", ItemProperty.Value)]
        [ParameterMapping("DeviceRun", ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_DeviceRun_Value()
        {
            return Register.Get("Status.Running");
        }

        /// <summary>
        /// Constant 1 sets ReadOnly and IgnoreDiff on DeviceRun in every state.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Exposes the Envelope.FaultCnt24H register under the Envelope_FaultCnt24H name. The
        /// dotted register name is itself flagged IgnoreDiff in the envelope list above.
        /// </summary>
        [ParameterMapping("Envelope_FaultCnt24H")]
        [MappingRegisterDependency("Envelope.FaultCnt24H", ItemProperty.Value)]
        public double MapParameter_EnvTripsLast24Hr()
        {
            return Register.Get("Envelope.FaultCnt24H");
        }

        /// <summary>
        /// The user pressure-limit switch is visible only when no C1/C2 replacement is selected.
        /// The helper dependency attribute names the helper this method calls, which reads
        /// Config.CprType.
        /// </summary>
        [ParameterMapping("_USER.PresLimit.Enable", ItemProperty.Visible)]
        [MappingHelperMethodDependency(nameof(IsC1C2ReplacementSelected))]
        public double MapParameter_USER_PresLimit_Enable_Visible()
        {
            return BooleanDouble(!IsC1C2ReplacementSelected());
        }

        /// <summary>
        /// Constant 1 sets IgnoreDiff on the three date-and-time parameters in every state.
        /// </summary>
        [ParameterMapping("DateAndTime.HourMinute", ItemProperty.IgnoreDiff)]
        [ParameterMapping("DateAndTime.MonthDay", ItemProperty.IgnoreDiff)]
        [ParameterMapping("DateAndTime.MilliSec", ItemProperty.IgnoreDiff)]
        public double DateAndTime_IgnorePropertyDiffs()
        {
            return 1;
        }

        /// <summary>
        /// The five OilFault2 settings ignore differences when OilFault2.Enable is not active, or
        /// when its user-or-actual value is exactly 0. The Active test comes first, so the value is
        /// read only for an active register. An active register holding NaN gives false, so
        /// differences count.
        /// </summary>
        [MappingRegisterDependency("OilFault2.Enable", ItemProperty.Actual, ItemProperty.User, ItemProperty.Active)]
        [ParameterMapping("OilFault2.State", ItemProperty.IgnoreDiff)]
        [ParameterMapping("OilFault2.SensorType", ItemProperty.IgnoreDiff)]
        [ParameterMapping("OilFault2.PresLim", ItemProperty.IgnoreDiff)]
        [ParameterMapping("OilFault2.StartupTime", ItemProperty.IgnoreDiff)]
        [ParameterMapping("OilFault2.FaultDelay", ItemProperty.IgnoreDiff)]
        public double OilFault2_IgnorePropertyDiffs()
        {
            return BooleanDouble(!Register.Active("OilFault2.Enable") ||
                    Register.GetUserOrActual("OilFault2.Enable") == 0);
        }

        /// <summary>
        /// Prefers Status.CapacityAvg when that register is active and not NaN. Otherwise it
        /// derives a percentage from the phase frequency against GetRpmMax.
        /// </summary>
        [ParameterMapping("ActualComprLoad", ItemProperty.Actual)]
        [MappingRegisterDependency("Status.CapacityAvg", ItemProperty.Value, ItemProperty.Active)]
        [MappingRegisterDependency("Input.PhaseFreq", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(GetRpmMax))]
        public double MapParameter_ActualComprLoad_ActualValue()
        {
            if (Register.Active("Status.CapacityAvg"))
            {
                double capacityAvg = Register.Get("Status.CapacityAvg");
                if (!double.IsNaN(capacityAvg))
                {
                    return capacityAvg;
                }
            }

            // Example: Input.PhaseFreq 45 with a maximum of 60 gives 100 * 45 / 60 = 75. This is
            // double arithmetic, so a maximum of 0 gives an infinite result, or NaN when the
            // frequency is also 0, rather than an exception. A NaN on either side gives NaN.
            return 100.0 * Register.Get("Input.PhaseFreq") / GetRpmMax();
        }

        /// <summary>
        /// Constant 1 sets ReadOnly and IgnoreDiff on ActualComprLoad in every state.
        /// </summary>
        [ParameterMapping("ActualComprLoad", ItemProperty.ReadOnly, ItemProperty.IgnoreDiff)]
        public double MapParameter_ActualComprLoad_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Reduces Control.StatusWord to three codes and passes NaN through unchanged. The result
        /// is 3 when bit 3 is set, else 2 when bit 11 is set, else 1.
        /// </summary>
        [ParameterMapping("_INT_CompressorStatus", ItemProperty.Actual)]
        [MappingRegisterDependency("Control.StatusWord", ItemProperty.Value)]
        public double MapParameter_INT_CompressorStatus_Actual()
        {
            // The cast to int drops any fraction before the masks are applied. Example: 2056 is
            // 2048 + 8, so bits 11 and 3 are both set, and the trip test, which runs first,
            // returns 3. 2048 alone returns 2, and 0 returns 1.
            double statusWord = Register.Get("Control.StatusWord");

            if (double.IsNaN(statusWord))
            {
                return double.NaN;
            }

            // Bit 3 = IN_TRIP
            if (((int)statusWord & (1 << 3)) == (1 << 3))
            {
                return 3;
            }

            // Bit 11 = CYCLE_DELAY
            if (((int)statusWord & (1 << 11)) == (1 << 11))
            {
                return 2;
            }

            return 1;
        }

        /// <summary>
        /// Looks up the actual Config.RfgType text in RefrigerantStore.NameIndex and returns that
        /// refrigerant's MaxTemperature limit. A blank name, or one not in the index, gives NaN.
        /// </summary>
        [ParameterMapping("_INT_RefrigerantMaxTemperature", ItemProperty.Actual)]
        [MappingParameterDependency("Config.RfgType", ItemProperty.Actual)]
        public double MapParameter_INT_RefrigerantMaxTemperature_Actual()
        {
            string mRefrigerantName = Parameter.GetActualAsString("Config.RfgType");
            // IsNullOrWhiteSpace screens out null as well as blank text, so the lookup below is
            // never handed a null key.
            if (string.IsNullOrWhiteSpace(mRefrigerantName))
            {
                return double.NaN;
            }

            if (RefrigerantStore.NameIndex.TryGetValue(mRefrigerantName, out RefrigerantInfo mInfo))
            {
                return mInfo.Limits.MaxTemperature;
            }

            return double.NaN;
        }
        #endregion
    }
}
