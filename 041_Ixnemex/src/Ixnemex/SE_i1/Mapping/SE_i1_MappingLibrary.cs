/*
 * Maps one device family's registers to the parameters a user sees, and for two pressure limits
 * maps them back again. Each public method carries a ParameterMapping or RegisterMapping attribute
 * naming what it produces, and MappingDependency attributes listing the register or parameter
 * properties it reads. Most mappings pass a register straight through. The rest subtract 1 from
 * pressures, pin a minimum to 0 when a limit is 0, return fixed flag values, combine two limits
 * into a bound, or build a compressor status text. The two register mappings at the end add the 1
 * back, so a relative pressure entered by the user lands on the register scale. Every method reads
 * its inputs afresh through the inherited Register and Parameter members, so the mappings need no
 * particular call order.
 */
using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.SE_i1.Mapping
{
    /// <summary>
    /// Specialises MappingLibrary for this device family. Register, Parameter, MostRestrictiveMax,
    /// MostRestrictiveMin and BooleanDouble are not declared in this class and come from the base.
    /// How those members treat NaN and missing items therefore decides what many of these mappings
    /// return when a register has no value.
    /// </summary>
    public class SE_i1_MappingLibrary : MappingLibrary
    {
        /// <summary>
        /// A missing value reads as NaN, like an unset register.
        /// </summary>
        private static double NaNIfNull(double? value) => value ?? double.NaN;

        #region Constants

        /// <summary>
        /// Tolerance for deciding that PresLimit.Enable equals 1 in IsPressureLimitsEnabled. A
        /// reading of 1.00000005 lies within 0.0000001 of 1 and counts as on; 1.0001 and 0 do not.
        /// </summary>
        private const double EPSILON = 0.0000001;
        /// <summary>
        /// Compressor type codes that make IsC1C2ReplacementSelected return true. The tested value
        /// is first rounded to an Int32, so 900.4 matches this code and 901.6, which rounds to 902,
        /// matches neither.
        /// </summary>
        private const Int32 CprTypeC1Replacement = 900;
        /// <summary>
        /// Second accepted code; any value that rounds to 901, such as 900.6 or 901.4, matches it.
        /// </summary>
        private const Int32 CprTypeC2Replacement = 901;

        /// <summary>
        /// Numeric Status.StatusState value given its own branch in
        /// MapParameter_ComprStatusStr_Value. The test there is an exact double equality, so 3.0
        /// takes the starting branch while 2.9999 falls into the generic branch.
        /// </summary>
        private const Double StatusStateStarting = 3;
        /// <summary>
        /// Locked-out state code. In its branch the state text is returned as it stands, and absent
        /// text becomes an empty string rather than the null the generic branch gives.
        /// </summary>
        private const Double StatusStateLockedOut = 10;

        /// <summary>
        /// Monitor state codes returned by MapParameter_INT_CompressorStatus_Actual. Code 1 is the
        /// result when neither of the two tested status-word bits is set.
        /// </summary>
        private const Int32 MonitorStateRunning = 1;
        /// <summary>
        /// Returned when only the protect-timer bit is set in the status word. The register
        /// fallback of MapParameter_ComprStatusStr_Value has no branch for this code, so a monitor
        /// state of 2 is reported through the running, starting and ready checks instead.
        /// </summary>
        private const Int32 MonitorStateTripAutoReset = 2;
        /// <summary>
        /// Returned when the trip bit is set, whatever the protect-timer bit holds. It is also the
        /// one monitor state that the register fallback of MapParameter_ComprStatusStr_Value turns
        /// into "Tripped", ahead of the running and starting flags.
        /// </summary>
        private const Int32 MonitorStateTripLockedOut = 3;

        /// <summary>
        /// Bit masks tested against Control.StatusWord; 8 is bit 3. Each test ANDs the word with
        /// one mask and compares the result with that mask, so every other bit of the word is
        /// ignored.
        /// </summary>
        private const Int32 StatusFlagTrip = 8;
        /// <summary>
        /// 2048 is bit 11. A status word of 2048 gives the auto-reset state, while 2056, which also
        /// has bit 3 set, gives the locked-out state because the trip bit is tested first.
        /// </summary>
        private const Int32 StatusFlagProtectTimer = 2048;

        #endregion

        #region Fields

        private Core.Logic.CompressorStatus compressorStatus = new Core.Logic.CompressorStatus();

        #endregion

        /// <summary>
        /// Passes the property, register and parameter sources to MappingLibrary unchanged and adds
        /// no setup of its own; the Register and Parameter members used by every mapping below are
        /// the inherited ones.
        /// </summary>
        public SE_i1_MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Decides whether a compressor type code names one of the two replacement types, 900 or
        /// 901. The primary value is used when present, and the secondary is consulted only when
        /// the primary is null or NaN; with both missing the answer is false. The new modifier
        /// hides any same-named inherited member, so calls made through this class reach this
        /// version. Example: primary null and secondary 901.0 give true; primary 5 and secondary
        /// 900 give false, because the primary wins.
        /// </summary>
        public new static Boolean IsC1C2ReplacementSelected(Double? PrimaryValue, Double? SecondaryValue = null)
        {
            // NaNIfNull folds null into NaN, so from here on a single NaN test covers both a null
            // argument and one that is already NaN.
            var value = NaNIfNull(PrimaryValue);

            if (Double.IsNaN(value))
            {
                // Fallback to the second source. A null or NaN secondary becomes NaN again and is
                // caught by the next test.
                value = NaNIfNull(SecondaryValue);
            }

            if (Double.IsNaN(value))
            {
                // With neither source holding a number, no replacement type is assumed.
                return false;
            }

            // Convert.ToInt32 rounds to the nearest integer and sends exact halves to the even
            // neighbour, so 900.5 becomes 900 and 901.5 becomes 902. Values outside the Int32
            // range, infinities included, make it throw OverflowException, which this method does
            // not catch.
            var result = Convert.ToInt32(value);

            // Only the two codes count; 899, 902 and any other rounded value give false.
            if (result == CprTypeC1Replacement || result == CprTypeC2Replacement)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Applies the static check to the Config.CprType register, with the user value as primary
        /// and the actual value as fallback. Example: a user value that is null or NaN with an
        /// actual 900 gives true. A user value of 7 with an actual 901 gives false, because the
        /// user value is present and takes precedence. MapParameter_USER_PresLimit_Enable_Visible
        /// builds its visibility result on this method.
        /// </summary>
        [MappingHelperMethod]
        protected Boolean IsC1C2ReplacementSelected()
        {
            // Both values are read up front, although the static overload consults the actual
            // value only when the user value is null or NaN.
            var userVal = Register.GetUser("Config.CprType");
            var actualVal = Register.GetActual("Config.CprType");

            // With two arguments this call resolves to the static overload above, not back to this
            // parameterless method.
            return IsC1C2ReplacementSelected(userVal, actualVal);
        }

        /// <summary>
        /// Reports whether PresLimit.Enable, read through GetUserOrActual, equals 1 within EPSILON.
        /// Comparing with a tolerance rather than == lets tiny floating-point noise around 1 still
        /// count as on. Any other value, such as 0, 2 or 0.5, gives false.
        /// </summary>
        [MappingHelperMethod]
        protected Boolean IsPressureLimitsEnabled()
        {
            var value = Register.GetUserOrActual("PresLimit.Enable");

            if (Double.IsNaN(value))
            {
                // A NaN enable flag counts as off.
                return false;
            }

            //0 = Off | 1 = On | nan = ?
            return (Math.Abs(value - 1) <= EPSILON);
        }

        /// <summary>
        /// Exposes Envelope.Points unchanged as Envelope_NoOfPoints. The dependency list pairs each
        /// parameter property with the same property of the register, and lists Value twice, so the
        /// parameter's Value is tied to both the register's Value and its ActualValue. The envelope
        /// mappings that follow repeat this eight-line pattern with their own register names.
        /// </summary>
        [ParameterMapping("Envelope_NoOfPoints", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Points", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Points", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Points", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Points", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Points", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Points", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Points", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Points", ItemProperty.Precision)]
        public Double MapParameter_EnvNoOfPoints()
        {
            // No scaling, clamping or NaN handling takes place; the result of Register.Get goes to
            // the parameter as it is.
            return Register.Get("Envelope.Points");
        }

        /// <summary>
        /// Mirrors the Input.T0 register into the envelope group as Envelope_T0. Unlike the
        /// Envelope.* registers read by the neighbouring mappings, this source sits in the Input
        /// group, so the envelope parameter shows the same value as that input.
        /// </summary>
        [ParameterMapping("Envelope_T0", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Input.T0", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Input.T0", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.T0", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.T0", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Input.T0", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Input.T0", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Input.T0", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Input.T0", ItemProperty.Precision)]
        public Double MapParameter_EnvelopeT0()
        {
            return Register.Get("Input.T0");
        }

        /// <summary>
        /// Same pass-through as Envelope_T0, but for Input.TC. The register spells TC in capitals
        /// while the parameter uses Tc, so a search for one spelling misses the other.
        /// </summary>
        [ParameterMapping("Envelope_Tc", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Input.TC", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Input.TC", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.TC", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.TC", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Input.TC", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Input.TC", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Input.TC", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Input.TC", ItemProperty.Precision)]
        public Double MapParameter_EnvelopeTc()
        {
            return Register.Get("Input.TC");
        }

        /// <summary>
        /// Passes Envelope.FaultDelay through. As with the settings above, every listed property,
        /// including MinValue, MaxValue and ReadOnly, follows the register directly.
        /// </summary>
        [ParameterMapping("Envelope_FaultDelay", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultDelay", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultDelay", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultDelay", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultDelay", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultDelay", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultDelay", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultDelay", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultDelay", ItemProperty.Precision)]
        public Double MapParameter_Envelope_FaultDelay()
        {
            return Register.Get("Envelope.FaultDelay");
        }

        /// <summary>
        /// Passes Envelope.StartupTime through as Envelope_StartupTime with the same eight-property
        /// dependency pattern.
        /// </summary>
        [ParameterMapping("Envelope_StartupTime", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.StartupTime", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.StartupTime", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.StartupTime", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.StartupTime", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.StartupTime", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.StartupTime", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.StartupTime", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.StartupTime", ItemProperty.Precision)]
        public Double MapParameter_Envelope_StartupTime()
        {
            return Register.Get("Envelope.StartupTime");
        }

        /// <summary>
        /// Passes Envelope.StopTime through as Envelope_StopTime; the parameter and register names
        /// differ only in the separator.
        /// </summary>
        [ParameterMapping("Envelope_StopTime", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.StopTime", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.StopTime", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.StopTime", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.StopTime", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.StopTime", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.StopTime", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.StopTime", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.StopTime", ItemProperty.Precision)]
        public Double MapParameter_Envelope_StopTime()
        {
            return Register.Get("Envelope.StopTime");
        }

        /// <summary>
        /// First of ten X/Y point pairs, Envelope.X1 to X10 and Envelope.Y1 to Y10, each passed
        /// through to the parameter of matching name. These ParameterMapping attributes carry only
        /// the parameter name, without the second true argument the mappings above use. The method
        /// names end in numbers rather than in the point name, so the attribute, not the method
        /// name, shows which point a method serves.
        /// </summary>
        [ParameterMapping("Envelope_X1")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X1", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X1", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X1", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X1", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X1", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X1", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X1", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X1", ItemProperty.Precision)]
        public Double MapParameter_36484727()
        {
            return Register.Get("Envelope.X1");
        }

        /// <summary>
        /// Y value of the first point, read from Envelope.Y1; it pairs with the X1 mapping above.
        /// </summary>
        [ParameterMapping("Envelope_Y1")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y1", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y1", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y1", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y1", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y1", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y1", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y1", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y1", ItemProperty.Precision)]
        public Double MapParameter_31199987()
        {
            return Register.Get("Envelope.Y1");
        }

        /// <summary>
        /// X value of the second point, read from Envelope.X2, with the same dependencies as X1.
        /// </summary>
        [ParameterMapping("Envelope_X2")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X2", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X2", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X2", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X2", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X2", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X2", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X2", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X2", ItemProperty.Precision)]
        public Double MapParameter_61822155()
        {
            return Register.Get("Envelope.X2");
        }

        /// <summary>
        /// Y value of the second point from Envelope.Y2; its precision and read-only state follow
        /// the register just like its value.
        /// </summary>
        [ParameterMapping("Envelope_Y2")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y2", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y2", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y2", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y2", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y2", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y2", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y2", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y2", ItemProperty.Precision)]
        public Double MapParameter_30533569()
        {
            return Register.Get("Envelope.Y2");
        }

        /// <summary>
        /// X value of the third point from Envelope.X3.
        /// </summary>
        [ParameterMapping("Envelope_X3")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X3", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X3", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X3", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X3", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X3", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X3", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X3", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X3", ItemProperty.Precision)]
        public Double MapParameter_31833338()
        {
            return Register.Get("Envelope.X3");
        }

        /// <summary>
        /// Y value of the third point from Envelope.Y3.
        /// </summary>
        [ParameterMapping("Envelope_Y3")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y3", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y3", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y3", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y3", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y3", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y3", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y3", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y3", ItemProperty.Precision)]
        public Double MapParameter_23214082()
        {
            return Register.Get("Envelope.Y3");
        }

        /// <summary>
        /// X value of the fourth point from Envelope.X4; minimum and maximum come from the
        /// register's own bounds, with no cross-check against the neighbouring points.
        /// </summary>
        [ParameterMapping("Envelope_X4")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X4", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X4", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X4", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X4", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X4", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X4", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X4", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X4", ItemProperty.Precision)]
        public Double MapParameter_38000770()
        {
            return Register.Get("Envelope.X4");
        }

        /// <summary>
        /// Y value of the fourth point from Envelope.Y4.
        /// </summary>
        [ParameterMapping("Envelope_Y4")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y4", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y4", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y4", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y4", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y4", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y4", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y4", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y4", ItemProperty.Precision)]
        public Double MapParameter_32313054()
        {
            return Register.Get("Envelope.Y4");
        }

        /// <summary>
        /// X value of the fifth point from Envelope.X5.
        /// </summary>
        [ParameterMapping("Envelope_X5")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X5", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X5", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X5", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X5", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X5", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X5", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X5", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X5", ItemProperty.Precision)]
        public Double MapParameter_44801296()
        {
            return Register.Get("Envelope.X5");
        }

        /// <summary>
        /// Y value of the fifth point from Envelope.Y5.
        /// </summary>
        [ParameterMapping("Envelope_Y5")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y5", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y5", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y5", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y5", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y5", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y5", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y5", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y5", ItemProperty.Precision)]
        public Double MapParameter_2792425()
        {
            return Register.Get("Envelope.Y5");
        }

        /// <summary>
        /// X value of the sixth point from Envelope.X6.
        /// </summary>
        [ParameterMapping("Envelope_X6")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X6", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X6", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X6", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X6", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X6", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X6", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X6", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X6", ItemProperty.Precision)]
        public Double MapParameter_58550275()
        {
            return Register.Get("Envelope.X6");
        }

        /// <summary>
        /// Y value of the sixth point from Envelope.Y6.
        /// </summary>
        [ParameterMapping("Envelope_Y6")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y6", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y6", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y6", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y6", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y6", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y6", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y6", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y6", ItemProperty.Precision)]
        public Double MapParameter_17516714()
        {
            return Register.Get("Envelope.Y6");
        }

        /// <summary>
        /// X value of the seventh point from Envelope.X7.
        /// </summary>
        [ParameterMapping("Envelope_X7")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X7", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X7", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X7", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X7", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X7", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X7", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X7", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X7", ItemProperty.Precision)]
        public Double MapParameter_50054633()
        {
            return Register.Get("Envelope.X7");
        }

        /// <summary>
        /// Y value of the seventh point from Envelope.Y7.
        /// </summary>
        [ParameterMapping("Envelope_Y7")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y7", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y7", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y7", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y7", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y7", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y7", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y7", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y7", ItemProperty.Precision)]
        public Double MapParameter_37866006()
        {
            return Register.Get("Envelope.Y7");
        }

        /// <summary>
        /// X value of the eighth point from Envelope.X8.
        /// </summary>
        [ParameterMapping("Envelope_X8")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X8", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X8", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X8", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X8", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X8", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X8", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X8", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X8", ItemProperty.Precision)]
        public Double MapParameter_26248704()
        {
            return Register.Get("Envelope.X8");
        }

        /// <summary>
        /// Y value of the eighth point from Envelope.Y8.
        /// </summary>
        [ParameterMapping("Envelope_Y8")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y8", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y8", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y8", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y8", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y8", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y8", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y8", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y8", ItemProperty.Precision)]
        public Double MapParameter_40341013()
        {
            return Register.Get("Envelope.Y8");
        }

        /// <summary>
        /// X value of the ninth point from Envelope.X9.
        /// </summary>
        [ParameterMapping("Envelope_X9")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X9", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X9", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X9", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X9", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X9", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X9", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X9", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X9", ItemProperty.Precision)]
        public Double MapParameter_3406261()
        {
            return Register.Get("Envelope.X9");
        }

        /// <summary>
        /// Y value of the ninth point from Envelope.Y9.
        /// </summary>
        [ParameterMapping("Envelope_Y9")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y9", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y9", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y9", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y9", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y9", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y9", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y9", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y9", ItemProperty.Precision)]
        public Double MapParameter_19064059()
        {
            return Register.Get("Envelope.Y9");
        }

        /// <summary>
        /// X value of the tenth point from Envelope.X10. None of these point mappings reads
        /// Envelope.Points, so all ten pairs are mapped whatever point count the device reports.
        /// </summary>
        [ParameterMapping("Envelope_X10")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.X10", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.X10", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X10", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.X10", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.X10", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.X10", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.X10", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.X10", ItemProperty.Precision)]
        public Double MapParameter_52576296()
        {
            return Register.Get("Envelope.X10");
        }

        /// <summary>
        /// Y value of the tenth and last point. The mappings after this one deal with per-zone
        /// limits rather than points.
        /// </summary>
        [ParameterMapping("Envelope_Y10")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.Y10", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.Y10", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y10", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.Y10", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.Y10", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.Y10", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.Y10", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.Y10", ItemProperty.Precision)]
        public Double MapParameter_17123087()
        {
            return Register.Get("Envelope.Y10");
        }

        /// <summary>
        /// Serves the fault limit of zones 1 to 6 and zone 8 from one register, Envelope.FaultLim,
        /// so all seven parameters show the same value and follow the same register properties.
        /// Zone 7 reads its own register in MapParameter_EnvFaultLim_Zone7. The property list on
        /// each ParameterMapping leaves out MinValue, which MapParameter_EnvFaultLim_MinValue
        /// supplies for the same seven zones.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z1", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [ParameterMapping("Envelope_FaultLim_Z2", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [ParameterMapping("Envelope_FaultLim_Z8", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [ParameterMapping("Envelope_FaultLim_Z3", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [ParameterMapping("Envelope_FaultLim_Z6", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [ParameterMapping("Envelope_FaultLim_Z5", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [ParameterMapping("Envelope_FaultLim_Z4", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLim", ItemProperty.Precision)]
        public Double MapParameter_EnvFaultLim()
        {
            // One value serves all seven zones; nothing in this method knows which zone asked.
            return Register.Get("Envelope.FaultLim");
        }

        /// <summary>
        /// Supplies MinValue for the seven zones that share Envelope.FaultLim. When the current
        /// user-or-actual limit is exactly 0, the minimum is 0; otherwise the method returns the
        /// same Register.Get result the value mapping uses. Its dependencies tie the parameter's
        /// MinValue to the register's ActualValue and Value as well as its MinValue, since the
        /// limit's own value decides which branch runs.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z1", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z2", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z5", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z6", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z3", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z4", true, ItemProperty.MinValue)]
        [ParameterMapping("Envelope_FaultLim_Z8", true, ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLim", ItemProperty.MinValue)]
        public Double MapParameter_EnvFaultLim_MinValue()
        {
            // Exact comparison with 0: a limit of 0.0000001 takes the Register.Get path, and so
            // does a NaN limit, because NaN == 0 is false.
            if (Register.GetUserOrActual("Envelope.FaultLim") == 0)
            {
                // A limit of 0 pins the minimum to 0.
                return 0;
            }
            // Every nonzero or NaN limit ends here.
            return Register.Get("Envelope.FaultLim");
        }

        /// <summary>
        /// Zone 7's fault limit comes from its own register, Envelope.FaultLimZ7, rather than the
        /// shared Envelope.FaultLim, so it can differ from the other seven zones. MinValue is again
        /// absent from the listed properties and comes from the method below.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultLimZ7", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultLimZ7", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLimZ7", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultLimZ7", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultLimZ7", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultLimZ7", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultLimZ7", ItemProperty.Precision)]
        public Double MapParameter_EnvFaultLim_Zone7()
        {
            return Register.Get("Envelope.FaultLimZ7");
        }

        /// <summary>
        /// Zone 7 counterpart of MapParameter_EnvFaultLim_MinValue with the same rule. A
        /// user-or-actual limit of exactly 0 gives a minimum of 0; anything else, NaN included,
        /// gives the Register.Get result for Envelope.FaultLimZ7.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLimZ7", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLimZ7", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultLimZ7", ItemProperty.Value)]
        public Double MapParameter_EnvFaultLim_Zone7_MinValue()
        {
            if (Register.GetUserOrActual("Envelope.FaultLimZ7") == 0)
            {
                return 0;
            }
            return Register.Get("Envelope.FaultLimZ7");
        }

        /// <summary>
        /// All eight reset-limit zones, zone 7 included, share the single register
        /// Envelope.ResetLim, unlike the fault limit, where zone 7 has its own. The dependencies
        /// here include MinValue, which the fault-limit mapping leaves to a separate method, so no
        /// zero-minimum rule applies to reset limits.
        /// </summary>
        [ParameterMapping("Envelope_ResetLim_Z8", true)]
        [ParameterMapping("Envelope_ResetLim_Z3", true)]
        [ParameterMapping("Envelope_ResetLim_Z5", true)]
        [ParameterMapping("Envelope_ResetLim_Z1", true)]
        [ParameterMapping("Envelope_ResetLim_Z4", true)]
        [ParameterMapping("Envelope_ResetLim_Z2", true)]
        [ParameterMapping("Envelope_ResetLim_Z6", true)]
        [ParameterMapping("Envelope_ResetLim_Z7", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.ResetLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.ResetLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.ResetLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.ResetLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.ResetLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.ResetLim", ItemProperty.Precision)]
        public Double MapParameter_EnvResetLim()
        {
            return Register.Get("Envelope.ResetLim");
        }

        /// <summary>
        /// Gives every tolerance-shift zone a fixed 2 for its default, actual value, value, minimum
        /// and maximum, with no register behind it. With minimum and maximum both 2, the range
        /// admits only that one value.
        /// </summary>
        [ParameterMapping("Envelope_ToleranceShift_Z2", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z1", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z5", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z4", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z8", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z3", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z6", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("Envelope_ToleranceShift_Z7", true, ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        public Double MapParameter_EnvTolerance()
        {
            return 2;
        }

        /// <summary>
        /// Sets ReadOnly and IgnorePropertyDiffs to 1 for all eight tolerance-shift zones. No
        /// dependencies are listed and the result is a constant, so these flags do not vary with
        /// any register.
        /// </summary>
        [ParameterMapping("Envelope_ToleranceShift_Z2", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope_ToleranceShift_Z1", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope_ToleranceShift_Z8", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope_ToleranceShift_Z3", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope_ToleranceShift_Z5", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope_ToleranceShift_Z7", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope_ToleranceShift_Z6", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("Envelope_ToleranceShift_Z4", true, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public Double MapParameter_EnvTolerance2()
        {
            return 1;
        }

        /// <summary>
        /// Warning limit for all eight zones, read from the single Envelope.WarningLim register, so
        /// through this mapping the zones cannot hold different warning limits. Every property,
        /// MinValue included, follows the register.
        /// </summary>
        [ParameterMapping("Envelope_WarningLim_Z1", true)]
        [ParameterMapping("Envelope_WarningLim_Z2", true)]
        [ParameterMapping("Envelope_WarningLim_Z3", true)]
        [ParameterMapping("Envelope_WarningLim_Z8", true)]
        [ParameterMapping("Envelope_WarningLim_Z4", true)]
        [ParameterMapping("Envelope_WarningLim_Z6", true)]
        [ParameterMapping("Envelope_WarningLim_Z5", true)]
        [ParameterMapping("Envelope_WarningLim_Z7", true)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.WarningLim", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.WarningLim", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.WarningLim", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.WarningLim", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.WarningLim", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.WarningLim", ItemProperty.Precision)]
        public Double MapParameter_EnvWarningLim()
        {
            return Register.Get("Envelope.WarningLim");
        }

        /// <summary>
        /// Builds the compressor status text. When both Status.StatusCmd and Status.StatusState are
        /// active, the text comes from the Status.StatusState parameter, with a minutes:seconds
        /// countdown added in the starting state. Otherwise one of four fixed words is derived from
        /// the MonitorState, Starting and Running registers, or null if any of them is NaN. The
        /// dependency list covers both paths, so it names inputs from either side even though a
        /// single call reads only one side.
        /// </summary>
        [ParameterMapping("ComprStatusStr", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Status.Running", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Status.StatusState", ItemProperty.Active)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.ActualValue, "Status.StatusState", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Status.MonitorState", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Status.StatusCmd", ItemProperty.Active)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.ActualValue, "CprStart.ShCycRemain", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Status.Starting", ItemProperty.ActualValue)]
        public String MapParameter_ComprStatusStr_Value()
        {
            // Declared without values. Every path of the first branch returns, so only the else
            // branch assigns all three before the shared checks below. A new branch in the first
            // block that did not return would leave startingVal and runningVal unassigned and fail
            // to compile.
            Double monitorStateVal;
            Double startingVal;
            Double runningVal;

            // Both registers must be active for the parameter-driven text. If either is inactive,
            // the code falls back to the raw registers even when the parameter holds a value.
            if (Register.Active("Status.StatusCmd") && Register.Active("Status.StatusState"))
            {
                // The numeric state comes from the parameter side, not from the
                // Status.MonitorState register, although it is kept in the variable the fallback
                // path also uses.
                monitorStateVal = Parameter.Get("Status.StatusState");

                // Exact double comparison with 3; any other value, including one very close to 3,
                // moves on to the locked-out test.
                if (monitorStateVal == StatusStateStarting)
                {
                    // The remaining time, in seconds, is read only in the starting state, from the
                    // CprStart.ShCycRemain parameter.
                    Double remainingSeconds = Parameter.Get("CprStart.ShCycRemain");

                    // While the remaining time is not known yet, the plain string is shown without
                    // a countdown suffix.
                    if (Double.IsNaN(remainingSeconds))
                    {
                        return Parameter.GetAsString("Status.StatusState") ?? String.Empty;
                    }

                    // Example: 125 seconds gives 2 minutes and 5 seconds and shows as "(2:05)"
                    // after the state text. Minutes and Seconds are components of the TimeSpan,
                    // not totals, so 3725 seconds, which is 1 hour, 2 minutes and 5 seconds, also
                    // shows as "(2:05)".
                    TimeSpan remainingTime = TimeSpan.FromSeconds(remainingSeconds);

                    // D1 gives minutes at least one digit and D2 pads seconds to two, so 65
                    // seconds renders as "1:05" and 9 seconds as "0:09". A null state text becomes
                    // an empty string, which leaves only a leading space and the countdown.
                    return String.Format("{0} ({1:D1}:{2:D2})", Parameter.GetAsString("Status.StatusState") ?? String.Empty, remainingTime.Minutes, remainingTime.Seconds);
                }
                else if (monitorStateVal == StatusStateLockedOut)
                {
                    // In the locked-out state the text is returned as it is, and absent text
                    // yields an empty string here, not null.
                    return Parameter.GetAsString("Status.StatusState") ?? String.Empty;
                }
                else
                {
                    // Any other state. Absent or empty text is turned into null on the next line,
                    // so only this branch reports a missing status as null.
                    var statusText = Parameter.GetAsString("Status.StatusState") ?? String.Empty;

                    // Both a null text, already turned into an empty string above, and a genuinely
                    // empty text end up as null.
                    return statusText == String.Empty ? null : statusText;
                }
            }
            else
            {
                // Register fallback: all three registers are read before any of them is checked.
                monitorStateVal = Register.Get("Status.MonitorState");
                startingVal = Register.Get("Status.Starting");
                runningVal = Register.Get("Status.Running");
            }

            // A single NaN among the three readings yields null; no partial status is built.
            if (Double.IsNaN(monitorStateVal) || Double.IsNaN(startingVal) || Double.IsNaN(runningVal))
            {
                return null;
            }

            // Rounding as in IsC1C2ReplacementSelected: 2.5 becomes 2, while 2.6 becomes 3 and
            // reads as tripped. Starting and running count as true for any nonzero value, negative
            // ones included.
            Int32 intMonitorState = Convert.ToInt32(monitorStateVal);
            Boolean starting = startingVal != 0;
            Boolean running = runningVal != 0;

            // The trip state is checked first, so a monitor state of 3 reports "Tripped" even
            // while Running is set. Examples: state 3 with Running 1 gives "Tripped"; state 1 with
            // Running 1 and Starting 1 gives "Running"; state 2 with both flags 0 gives "Ready".
            if (intMonitorState == MonitorStateTripLockedOut)
            {
                return "Tripped";
            }
            else if (running)
            {
                return "Running";
            }
            else if (starting)
            {
                // Reached only when the state is not a locked-out trip and Running is 0.
                return "Starting";
            }
            else
            {
                // "Ready" covers every remaining case, including monitor state 2 with both flags
                // cleared.
                return "Ready";
            }
        }

        /// <summary>
        /// Marks ComprStatus read-only through the constant 1; no register is consulted.
        /// </summary>
        [ParameterMapping("ComprStatus", ItemProperty.ReadOnly)]
        public Double MapParameter_ComprStatus_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Shows the Input.Psuc register shifted down by 1 as the actual value, default, value,
        /// minimum and maximum of PSucRelative. Example: a register reading of 4.2 appears as 3.2,
        /// and a register minimum of 0 appears as -1. Applying the shift to the bounds too keeps
        /// the range and the value on one scale.
        /// </summary>
        [ParameterMapping("PSucRelative", ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Input.Psuc", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Input.Psuc", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.Psuc", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Input.Psuc", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Input.Psuc", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.Psuc", ItemProperty.ActualValue)]
        public Double MapParameter_PSucRelative_ActualValue()
        {
            // NaN minus 1 is still NaN, so a register without a value stays without one after the
            // shift.
            return Register.Get("Input.Psuc") - 1;
        }

        /// <summary>
        /// ReadOnly and IgnorePropertyDiffs are flags rather than pressures, so they pass through
        /// from Input.Psuc without the shift.
        /// </summary>
        [ParameterMapping("PSucRelative", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Input.Psuc", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.IgnorePropertyDiffs, "Input.Psuc", ItemProperty.IgnorePropertyDiffs)]
        public Double MapParameter_PSucRelative_ReadOnly()
        {
            return Register.Get("Input.Psuc");
        }

        /// <summary>
        /// Same shift by 1 for Input.Pdis into PDisRelative: a register reading of 15 appears as
        /// 14, and the minimum and maximum move down by the same amount.
        /// </summary>
        [ParameterMapping("PDisRelative", ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Input.Pdis", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Input.Pdis", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Input.Pdis", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.Pdis", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Input.Pdis", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Input.Pdis", ItemProperty.DefaultValue)]
        public Double MapParameter_PDisRelative_ActualValue()
        {
            return Register.Get("Input.Pdis") - 1;
        }

        /// <summary>
        /// The flag properties of PDisRelative come straight from Input.Pdis, unshifted.
        /// </summary>
        [ParameterMapping("PDisRelative", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Input.Pdis", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.IgnorePropertyDiffs, "Input.Pdis", ItemProperty.IgnorePropertyDiffs)]
        public Double MapParameter_PDisRelative_ReadOnly()
        {
            return Register.Get("Input.Pdis");
        }

        /// <summary>
        /// Relative view of the low suction pressure limit: actual value, default, value and
        /// minimum are the register minus 1. MaxValue is not listed here because
        /// MapParameter_PresLimitLowPsucValRelative_MaxValue also takes the high discharge limit
        /// into account. Writes go back through MapRegister_PresLimit_LowPsucVal, which adds the 1
        /// again.
        /// </summary>
        [ParameterMapping("PresLimitLowPsucValRelative", ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "PresLimit.LowPsucVal", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "PresLimit.LowPsucVal", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "PresLimit.LowPsucVal", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "PresLimit.LowPsucVal", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "PresLimit.LowPsucVal", ItemProperty.Value)]
        public Double MapParameter_PresLimitLowPsucValRelative_Value()
        {
            // Example: a register value of 2.5 shows as 1.5, and writing 1.5 back stores 2.5.
            return Register.Get("PresLimit.LowPsucVal") - 1;
        }

        /// <summary>
        /// Upper bound for the relative low suction limit, built from two candidates on the display
        /// scale: the register's own maximum and the current high discharge limit, each minus 1.
        /// Both go to MostRestrictiveMax. Example: a register maximum of 30 and a high discharge
        /// limit of 20 pass 29 and 19.
        /// </summary>
        [ParameterMapping("PresLimitLowPsucValRelative", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "PresLimit.HighPdisVal", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "PresLimit.HighPdisVal", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "PresLimit.LowPsucVal", ItemProperty.MaxValue)]
        public Double MapParameter_PresLimitLowPsucValRelative_MaxValue()
        {
            var maximum = Register.GetMaximum("PresLimit.LowPsucVal");
            // The dependencies on PresLimit.HighPdisVal's Value and ActualValue are listed because
            // this bound reads that other limit.
            var otherValue = Register.GetUserOrActual("PresLimit.HighPdisVal");

            //Shift the values so it matches the Display values (-1)
            if (!Double.IsNaN(maximum))
            {
                // Only a real number is shifted; NaN is passed on as it is.
                maximum = maximum - 1;
            }

            if (!Double.IsNaN(otherValue))
            {
                otherValue = otherValue - 1;
            }

            // Both candidates reach MostRestrictiveMax on the same minus-1 scale as the parameter
            // value, so its result can be compared with the value directly.
            return MostRestrictiveMax(maximum, otherValue);
        }

        /// <summary>
        /// The read-only, diff and precision properties of the relative low suction limit pass
        /// through from PresLimit.LowPsucVal. None of these three is a pressure value, so none gets
        /// the shift.
        /// </summary>
        [ParameterMapping("PresLimitLowPsucValRelative", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs, ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.IgnorePropertyDiffs, "PresLimit.LowPsucVal", ItemProperty.IgnorePropertyDiffs)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "PresLimit.LowPsucVal", ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "PresLimit.LowPsucVal", ItemProperty.ReadOnly)]
        public Double MapParameter_PresLimitLowPsucValRelative_ReadOnly()
        {
            return Register.Get("PresLimit.LowPsucVal");
        }

        /// <summary>
        /// Relative view of the high discharge limit: actual value, default, value and maximum are
        /// the register minus 1. MinValue comes from
        /// MapParameter_PresLimitHighPdisValRelative_MinValue, and writes return through
        /// MapRegister_PresLimit_HighPdisVal.
        /// </summary>
        [ParameterMapping("PresLimitHighPdisValRelative", ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Value, ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "PresLimit.HighPdisVal", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "PresLimit.HighPdisVal", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "PresLimit.HighPdisVal", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "PresLimit.HighPdisVal", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "PresLimit.HighPdisVal", ItemProperty.Value)]
        public Double MapParameter_PresLimitHighPdisValRelative_Value()
        {
            // Example: 21 in the register shows as 20.
            return Register.Get("PresLimit.HighPdisVal") - 1;
        }

        /// <summary>
        /// Lower bound for the relative high discharge limit, mirroring the low suction maximum.
        /// The register minimum and the current low suction limit, each minus 1, go to
        /// MostRestrictiveMin. Example: a register minimum of 2 and a low suction limit of 5 pass 1
        /// and 4. Together with the low suction maximum, this ties each of the two limits to the
        /// other.
        /// </summary>
        [ParameterMapping("PresLimitHighPdisValRelative", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "PresLimit.LowPsucVal", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "PresLimit.HighPdisVal", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "PresLimit.LowPsucVal", ItemProperty.ActualValue)]
        public Double MapParameter_PresLimitHighPdisValRelative_MinValue()
        {
            var minimum = Register.GetMinimum("PresLimit.HighPdisVal");
            // The dependency list names PresLimit.LowPsucVal's Value and ActualValue because this
            // bound reads that other limit.
            var otherValue = Register.GetUserOrActual("PresLimit.LowPsucVal");

            //Shift the values so it matches the Display values (-1)
            if (!Double.IsNaN(minimum))
            {
                // As in the maximum above, NaN passes on without the shift.
                minimum = minimum - 1;
            }

            if (!Double.IsNaN(otherValue))
            {
                otherValue = otherValue - 1;
            }

            // Both candidates are on the display scale before MostRestrictiveMin sees them.
            return MostRestrictiveMin(minimum, otherValue);
        }

        /// <summary>
        /// The flag and precision properties of the relative high discharge limit come from
        /// PresLimit.HighPdisVal unshifted.
        /// </summary>
        [ParameterMapping("PresLimitHighPdisValRelative", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs, ItemProperty.Precision)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.IgnorePropertyDiffs, "PresLimit.HighPdisVal", ItemProperty.IgnorePropertyDiffs)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "PresLimit.HighPdisVal", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "PresLimit.HighPdisVal", ItemProperty.Precision)]
        public Double MapParameter_PresLimitHighPdisValRelative_ReadOnly()
        {
            return Register.Get("PresLimit.HighPdisVal");
        }

        /// <summary>
        /// DeviceRun mirrors Status.Running unchanged for its actual value and value. The same
        /// register feeds the running test in the status-text fallback.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.ActualValue, ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Status.Running", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Status.Running", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Status.Running", ItemProperty.ActualValue)]
        public Double MapParameter_DeviceRun_Value()
        {
            return Register.Get("Status.Running");
        }

        /// <summary>
        /// DeviceRun is fixed as read-only with property diffs ignored, through the constant 1 and
        /// no dependencies.
        /// </summary>
        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public Double MapParameter_DeviceRun_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Passes Envelope.FaultCnt24H through. Its ParameterMapping has no second argument, like
        /// the envelope point mappings.
        /// </summary>
        [ParameterMapping("Envelope_FaultCnt24H")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DefaultValue, "Envelope.FaultCnt24H", ItemProperty.DefaultValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Envelope.FaultCnt24H", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultCnt24H", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "Envelope.FaultCnt24H", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MinValue, "Envelope.FaultCnt24H", ItemProperty.MinValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "Envelope.FaultCnt24H", ItemProperty.MaxValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Envelope.FaultCnt24H", ItemProperty.ReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Precision, "Envelope.FaultCnt24H", ItemProperty.Precision)]
        public Double MapParameter_EnvTripsLast24Hr()
        {
            return Register.Get("Envelope.FaultCnt24H");
        }

        /// <summary>
        /// Visibility of the user pressure-limit enable is the negation of
        /// IsC1C2ReplacementSelected(), converted by BooleanDouble. Example: a user Config.CprType
        /// of NaN with an actual 900 makes the check true, so visibility is false. A user value of
        /// 3 makes the check false and visibility true, whatever the actual value is.
        /// </summary>
        [ParameterMapping("_USER.PresLimit.Enable", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Config.CprType", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Config.CprType", ItemProperty.Value)]
        public Double MapParameter_USER_PresLimit_Enable_Visible()
        {
            return BooleanDouble(!IsC1C2ReplacementSelected());
        }

        /// <summary>
        /// Sets IgnorePropertyDiffs to 1 for the three date-and-time parameters, as a constant with
        /// no dependency.
        /// </summary>
        [ParameterMapping("DateAndTime.HourMinute", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("DateAndTime.MilliSec", ItemProperty.IgnorePropertyDiffs)]
        [ParameterMapping("DateAndTime.MonthDay", ItemProperty.IgnorePropertyDiffs)]
        public Double DateAndTime_IgnorePropertyDiffs()
        {
            return 1;
        }

        /// <summary>
        /// Reduces the Control.StatusWord register to one of the three monitor state codes by
        /// testing two bits, trip first. Examples: 8 gives 3, 2048 gives 2, 2056 gives 3, and 0 or
        /// 4 gives 1.
        /// </summary>
        [ParameterMapping("_INT_CompressorStatus", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Control.StatusWord", ItemProperty.ActualValue)]
        public Double MapParameter_INT_CompressorStatus_Actual()
        {
            // The double is cast to Int32, truncating toward zero, so 2056.9 becomes 2056 before
            // the bits are tested.
            Int32 statusValue = (Int32)Register.Get("Control.StatusWord");

            // The trip bit is tested first, so it wins over the protect-timer bit when both are
            // set.
            if ((statusValue & StatusFlagTrip) == StatusFlagTrip)
            {
                return MonitorStateTripLockedOut;
            }
            else if ((statusValue & StatusFlagProtectTimer) == StatusFlagProtectTimer)
            {
                // Reached only when bit 3 is clear and bit 11 is set.
                return MonitorStateTripAutoReset;
            }

            // A word with neither bit 3 nor bit 11 set counts as running, whatever other bits it
            // holds.
            return MonitorStateRunning;
        }

        #region MappingDependencyCategory.Parameter updates

        /// <summary>
        /// Writes the low suction limit back to the register by adding 1 to the relative parameter,
        /// undoing the minus-1 shift of MapParameter_PresLimitLowPsucValRelative_Value. Example: a
        /// user entry of 1.5 stores 2.5. The ParameterUpdate dependencies name the parameter's
        /// ActualValue and Value as the inputs to the register's Value.
        /// </summary>
        [RegisterMapping("PresLimit.LowPsucVal")]
        [MappingDependency(MappingDependencyCategory.ParameterUpdate, ItemProperty.Value, "PresLimitLowPsucValRelative", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.ParameterUpdate, ItemProperty.Value, "PresLimitLowPsucValRelative", ItemProperty.Value)]
        public Double MapRegister_PresLimit_LowPsucVal()
        {
            // A NaN parameter gives a NaN register value, since NaN plus 1 is NaN.
            return Parameter.Get("PresLimitLowPsucValRelative") + 1;
        }

        /// <summary>
        /// High discharge counterpart of the write-back above: a relative entry of 20 stores 21 in
        /// PresLimit.HighPdisVal, which reads back as 20 through
        /// MapParameter_PresLimitHighPdisValRelative_Value.
        /// </summary>
        [RegisterMapping("PresLimit.HighPdisVal")]
        [MappingDependency(MappingDependencyCategory.ParameterUpdate, ItemProperty.Value, "PresLimitHighPdisValRelative", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.ParameterUpdate, ItemProperty.Value, "PresLimitHighPdisValRelative", ItemProperty.Value)]
        public Double MapRegister_PresLimit_HighPdisVal()
        {
            return Parameter.Get("PresLimitHighPdisValRelative") + 1;
        }

        #endregion

    }
}
