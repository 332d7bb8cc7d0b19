/*
 * Derives device parameter values and property flags for one controller model from device
 * registers and other parameters, using the Register, Parameter and Property sources passed to the
 * ICP mapping base class. Each method that carries ParameterMapping attributes is bound to the
 * parameter names and properties it serves. MappingRegisterDependency and
 * MappingParameterDependency attributes list the items it reads, and two helper methods are marked
 * with MappingHelperMethod. Most methods pass one register straight through. Others choose between
 * inputs by envelope type, build flags that hide items or suppress file differences from enable
 * registers and firmware version, or compose compressor status text. The class keeps no fields of
 * its own, so each method's result depends only on the items it reads at the time of the call.
 */
using Ixnemex.ICP.Mapping;
using Ixnemex.Mapping.Mapping;
using System;
using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Data.Refrigerant;
using Ixnemex.Data;


namespace Ixnemex.CM_RC_02.Mapping
{
    /// <summary>
    /// Detailed model of the Mapping parameter and register library.
    /// </summary>
    public class Cmrc02MappingLibrary : IcpMappingLibrary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Cmrc02MappingLibrary"/> class.
        /// </summary>
        /// <param name="property">The properties.</param>
        /// <param name="register">The registers.</param>
        /// <param name="parameter">The parameters.</param>
        public Cmrc02MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }


        #region Parameters


        /// <summary>
        /// Returns true if the device is running with transcritical Ecolin Plus compressor type.
        /// </summary>
        /// <returns>True if running with tanscritical EcolinPlus compressor</returns>
        [MappingHelperMethod]
        [MappingParameterDependency("_USER.Config.CprType", new ItemProperty[] { ItemProperty.USER, ItemProperty.ACTUAL })]
        [MappingParameterDependency("Config.CprType", new ItemProperty[] { ItemProperty.USER, ItemProperty.ACTUAL })]
        public bool IsEcolinePlusTranscriticalCompressor()
        {
          /* If the _USER.Config.CprType has not been set yet use
             * the latest known value from the device instead.
             */
           string value = Parameter.GetUserOrActualAsString("_USER.Config.CprType");
            // The user-side copy under the _USER prefix is read first, so a type the user has
            // entered takes precedence over the configured one. Null, empty and whitespace-only
            // text all count as not set.
            if (String.IsNullOrWhiteSpace(value))
            {
                // Falls back to the configured type when the user-side copy is unset.
                value = Parameter.GetUserOrActualAsString("Config.CprType");
            }
            if (String.IsNullOrWhiteSpace(value))
            {
                // With no type text from either source, the compressor is treated as not
                // transcritical, because a bool has no unknown state.
                return false;
            }
            // Only the third character of the type string decides the result, compared
            // case-insensitively. For example, "xxT..." gives true and "xxS..." gives false, and
            // text shorter than three characters gives false.
            // EndsWith on a one-character substring works as an equality check on that character.
            return value.Length >= 3 && value.Substring(2, 1).EndsWith("T", StringComparison.OrdinalIgnoreCase);
        }

   
        /// <summary>
        /// Returns true indicating a RecipOLM protection feature is enabled otherwise false.
        /// </summary>
        /// <returns>True if the RecipOLM protection is enabled otherwise false</returns>
        [MappingHelperMethod]
        [MappingRegisterDependency("OilFault2.SensorType", new ItemProperty[] { ItemProperty.DEFAULT })]
        protected bool HasProtOilFault2RecipOlm()
        {
            // Reads the register's DEFAULT entry, matching the DEFAULT property named in the
            // dependency attribute, rather than its current user or actual value.
            double oilFault2SensorType = Register.GetDefault("OilFault2.SensorType");
            if (Double.IsNaN(oilFault2SensorType))
            {
                // A NaN default is treated as "not this sensor type".
                return false;
            }
            // Convert.ToInt32 rounds half to even before the comparison. So 5.0 and 4.6 give true,
            // while 4.5 rounds to 4 and gives false.
            return Convert.ToInt32(oilFault2SensorType) == 5;
        }

        /// <summary>
        /// Returns number of envelope points.
        /// </summary>
        /// <returns>Number of envelope points.</returns>
        [ParameterMapping("Envelope_NoOfPoints", true)]
        [MappingRegisterDependency("Envelope.Points", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapParameter_EnvNoOfPoints()
        {
            // Passed through unchanged, NaN included, with no check against the ten point pairs
            // mapped below.
            return Register.Get("Envelope.Points");
        }

        /// <summary>
        /// Returns the Envelope type.
        /// </summary>
        /// <returns>Envelope type.</returns>
        [ParameterMapping("Envelope_Type", true)]
        [MappingRegisterDependency("Envelope.Type", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapParameter_EnvelopeType()
        {
            // This register also decides which inputs MapParameter_EnvelopeT0 and
            // MapParameter_EnvelopeTc report.
            return Register.Get("Envelope.Type");
        }

        /// <summary>
        /// Returns Envelope_T0.
        /// </summary>
        /// <returns>Envelope_T0.</returns>
        [ParameterMapping("Envelope_T0", ItemProperty.USER)]
        [MappingRegisterDependency("Input.Psuc", new ItemProperty[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Envelope.Type", new ItemProperty[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Input.T0", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapParameter_EnvelopeT0()
        {
            // The envelope type picks the source. Type 1 or an unknown type (NaN) uses Input.T0,
            // and any other value uses Input.Psuc. For example, type 2 or type 0 returns Psuc,
            // while NaN returns T0.
            double envelopeType = Register.Get("Envelope.Type");
            // NaN is tested separately because NaN == 1 is false. Without that test, a missing
            // type would fall to the Psuc branch.
            if (Double.IsNaN(envelopeType) || envelopeType == 1)
            {
                return Register.Get("Input.T0");
            }
            else
            {
                return Register.Get("Input.Psuc");
            }
        }

         /// <summary>
        /// Returns Envelope_Tc.
        /// </summary>
        /// <returns>Envelope_Tc.</returns>
        [MappingRegisterDependency("Input.TC", new ItemProperty[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Envelope.Type", new ItemProperty[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Input.Pdis", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_Tc", ItemProperty.USER)]
        public double MapParameter_EnvelopeTc()
        {
            // Mirrors MapParameter_EnvelopeT0 for the second value: type 1 or NaN returns
            // Input.TC, and anything else returns Input.Pdis. Both methods read the same
            // Envelope.Type register, so their sources always switch together.
            double envelopeType = Register.Get("Envelope.Type");
            if (Double.IsNaN(envelopeType) || envelopeType == 1)
            {
                return Register.Get("Input.TC");
            }
            else
            {
                return Register.Get("Input.Pdis");
            }
        }

        #region Envelope Values

        #region Envelope Points

        /// <summary>
        /// Returns Envelope_X1.
        /// </summary>
        /// <returns>Envelope_X1</returns>
        [MappingRegisterDependency("Envelope.X1", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_X1")]
        public double MapEnvelopeX1()
        {
            // Each MapEnvelopeXn and MapEnvelopeYn method, for n from 1 to 10, passes register
            // Envelope.Xn or Envelope.Yn straight to parameter Envelope_Xn or Envelope_Yn with no
            // scaling. All ten pairs are mapped whatever Envelope.Points holds.
            return Register.Get("Envelope.X1");
        }

        /// <summary>
        /// Returns Envelope_Y1.
        /// </summary>
        /// <returns>Envelope_Y1</returns>
        [ParameterMapping("Envelope_Y1")]
        [MappingRegisterDependency("Envelope.Y1", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeY1()
        {
            return Register.Get("Envelope.Y1");
        }
      
        /// <summary>
        /// Returns Envelope_X2.
        /// </summary>
        /// <returns>Envelope_X2</returns>
        [MappingRegisterDependency("Envelope.X2", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_X2")]
        public double MapEnvelopeX2()
        {
            return Register.Get("Envelope.X2");
        }

        /// <summary>
        /// Returns Envelope_Y2.
        /// </summary>
        /// <returns>Envelope_Y2</returns>
        [MappingRegisterDependency("Envelope.Y2", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_Y2")]
        public double MapEnvelopeY2()
        {
            return Register.Get("Envelope.Y2");
        }

        /// <summary>
        /// Returns Envelope_X3.
        /// </summary>
        /// <returns>Envelope_X3</returns>
        [ParameterMapping("Envelope_X3")]
        [MappingRegisterDependency("Envelope.X3", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeX3()
        {
            return Register.Get("Envelope.X3");
        }

        /// <summary>
        /// Returns Envelope_Y3.
        /// </summary>
        /// <returns>Envelope_Y3</returns>
        [MappingRegisterDependency("Envelope.Y3", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_Y3")]
        public double MapEnvelopeY3()
        {
            return Register.Get("Envelope.Y3");
        }

        /// <summary>
        /// Returns Envelope_X4.
        /// </summary>
        /// <returns>Envelope_X4</returns>
        [ParameterMapping("Envelope_X4")]
        [MappingRegisterDependency("Envelope.X4", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeX4()
        {
            return Register.Get("Envelope.X4");
        }

        /// <summary>
        /// Returns Envelope_Y4.
        /// </summary>
        /// <returns>Envelope_Y4</returns>
        [ParameterMapping("Envelope_Y4")]
        [MappingRegisterDependency("Envelope.Y4", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeY4()
        {
            return Register.Get("Envelope.Y4");
        }

        /// <summary>
        /// Returns Envelope_X5.
        /// </summary>
        /// <returns>Envelope_X5</returns>
        [ParameterMapping("Envelope_X5")]
        [MappingRegisterDependency("Envelope.X5", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeX5()
        {
            return Register.Get("Envelope.X5");
        }

        /// <summary>
        /// Returns Envelope_Y5.
        /// </summary>
        /// <returns>Envelope_Y5</returns>
        [ParameterMapping("Envelope_Y5")]
        [MappingRegisterDependency("Envelope.Y5", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeY5()
        {
            return Register.Get("Envelope.Y5");
        }

        /// <summary>
        /// Returns Envelope_X6.
        /// </summary>
        /// <returns>Envelope_X6</returns>
        [ParameterMapping("Envelope_X6")]
        [MappingRegisterDependency("Envelope.X6", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeX6()
        {
            return Register.Get("Envelope.X6");
        }

        /// <summary>
        /// Returns Envelope_Y6.
        /// </summary>
        /// <returns>Envelope_Y6</returns>
        [ParameterMapping("Envelope_Y6")]
        [MappingRegisterDependency("Envelope.Y6", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeY6()
        {
            return Register.Get("Envelope.Y6");
        }

        /// <summary>
        /// Returns Envelope_X7.
        /// </summary>
        /// <returns>Envelope_X7</returns>
        [MappingRegisterDependency("Envelope.X7", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_X7")]
        public double MapEnvelopeX7()
        {
            return Register.Get("Envelope.X7");
        }

        /// <summary>
        /// Returns Envelope_Y7.
        /// </summary>
        /// <returns>Envelope_Y7</returns>
        [MappingRegisterDependency("Envelope.Y7", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_Y7")]
        public double MapEnvelopeY7()
        {
            return Register.Get("Envelope.Y7");
        }

        /// <summary>
        /// Returns Envelope_X8.
        /// </summary>
        /// <returns>Envelope_X8</returns>
        [MappingRegisterDependency("Envelope.X8", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_X8")]
        public double MapEnvelopeX8()
        {
            return Register.Get("Envelope.X8");
        }

        /// <summary>
        /// Returns Envelope_Y8.
        /// </summary>
        /// <returns>Envelope_Y8</returns>
        [ParameterMapping("Envelope_Y8")]
        [MappingRegisterDependency("Envelope.Y8", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeY8()
        {
            return Register.Get("Envelope.Y8");
        }

        /// <summary>
        /// Returns Envelope_X9.
        /// </summary>
        /// <returns>Envelope_X9</returns>
        [ParameterMapping("Envelope_X9")]
        [MappingRegisterDependency("Envelope.X9", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeX9()
        {
            return Register.Get("Envelope.X9");
        }

        /// <summary>
        /// Returns Envelope_Y9.
        /// </summary>
        /// <returns>Envelope_Y9</returns>
        [ParameterMapping("Envelope_Y9")]
        [MappingRegisterDependency("Envelope.Y9", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeY9()
        {
            return Register.Get("Envelope.Y9");
        }

        /// <summary>
        /// Returns Envelope_X10.
        /// </summary>
        /// <returns>Envelope_X10</returns>
        [ParameterMapping("Envelope_X10")]
        [MappingRegisterDependency("Envelope.X10", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapEnvelopeX10()
        {
            return Register.Get("Envelope.X10");
        }

        /// <summary>
        /// Returns Envelope_Y10.
        /// </summary>
        /// <returns>Envelope_Y10</returns>
        [MappingRegisterDependency("Envelope.Y10", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_Y10")]
        public double MapEnvelopeY10()
        {
            // Y10 closes the twenty point mappings. An added point needs its own X/Y pair here and
            // matching entries in the CUSTOM list of MapParameter_EnvelopeDisabled.
            return Register.Get("Envelope.Y10");
        }
     
        #endregion Envelope Points



        #region Envelope Lim

        /// <summary>
        /// Returns Envelope FaultLim updates or resets to 0 as ProtEnvelopeEn is being switched on or off.
        /// </summary>
        [MappingRegisterDependency("Envelope.FaultLim", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_FaultLim_Z1", true, new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        [ParameterMapping("Envelope_FaultLim_Z2", new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        [ParameterMapping("Envelope_FaultLim_Z3", new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        [ParameterMapping("Envelope_FaultLim_Z4", true, new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        [ParameterMapping("Envelope_FaultLim_Z5", true, new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        [ParameterMapping("Envelope_FaultLim_Z6", true, new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        [ParameterMapping("Envelope_FaultLim_Z8", true, new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        public double MapParameter_EnvFaultLim()
        {
            // One register value serves DEFAULT, USER, ACTUAL, MAX, READONLY and VISIBLE for zones
            // 1 to 6 and 8. Zone 7 is not listed and is served by MapParameter_EnvFaultLim_Zone7
            // from its own register. MIN for these zones comes from
            // MapParameter_EnvFaultLim_MinValue.
            return Register.Get("Envelope.FaultLim");
        }

        /// <summary>
        /// Returns Envelope FaultLim updates or resets to 0 as ProtEnvelopeEn is being switched on or off.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z6", true, new[] { ItemProperty.MIN })]
        [ParameterMapping("Envelope_FaultLim_Z5", true, new[] { ItemProperty.MIN })]
        [ParameterMapping("Envelope_FaultLim_Z8", true, new[] { ItemProperty.MIN })]
        [ParameterMapping("Envelope_FaultLim_Z2", true, new[] { ItemProperty.MIN })]
        [ParameterMapping("Envelope_FaultLim_Z1", true, new[] { ItemProperty.MIN })]
        [ParameterMapping("Envelope_FaultLim_Z4", true, new[] { ItemProperty.MIN })]
        [ParameterMapping("Envelope_FaultLim_Z3", true, new[] { ItemProperty.MIN })]
        [MappingRegisterDependency("Envelope.FaultLim", new[] { ItemProperty.VALUE, ItemProperty.USER, ItemProperty.ACTUAL })]
        public double MapParameter_EnvFaultLim_MinValue()
        {
            // The minimum is 0 only when the user or actual setting of Envelope.FaultLim is
            // exactly 0; otherwise it is the register value. For example, a setting of 0 gives a
            // minimum of 0, while a setting of 15 returns the same register value that
            // MapParameter_EnvFaultLim reports as MAX, so MIN and MAX coincide. A NaN setting is
            // not equal to 0 and also takes the second branch.
            if(Register.GetUserOrActual("Envelope.FaultLim") == 0)
            {
                return 0;
            }
            else
            {
                return Register.Get("Envelope.FaultLim");
            }
        }


        /// <summary>
        /// Returns Envelope FaultLimZ7
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, new[] { ItemProperty.DEFAULT, ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.MAX, ItemProperty.READONLY, ItemProperty.VISIBLE })]
        [MappingRegisterDependency("Envelope.FaultLimZ7", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapParameter_EnvFaultLim_Zone7()
        {
            // Zone 7 reads its own register, Envelope.FaultLimZ7, rather than the shared
            // Envelope.FaultLim used by the other zones.
            return Register.Get("Envelope.FaultLimZ7");
        }

        /// <summary>
        /// Returns Envelope FaultLimZ7 updates or resets to 0 as OM50En is being switched on or off.
        /// </summary>
        [ParameterMapping("Envelope_FaultLim_Z7", true, new[] { ItemProperty.MIN })]
        [MappingRegisterDependency("Envelope.FaultLimZ7", new[] { ItemProperty.VALUE, ItemProperty.USER, ItemProperty.ACTUAL })]
        public double MapParameter_EnvFaultLim_Zone7_MinValue()
        {
            // Applies the same rule as MapParameter_EnvFaultLim_MinValue to FaultLimZ7. A setting
            // of 0 gives a minimum of 0. Any other setting, NaN included, returns the register
            // value that MapParameter_EnvFaultLim_Zone7 also reports as MAX.
            if (Register.GetUserOrActual("Envelope.FaultLimZ7") == 0)
            {
                return 0;
            }
            else
            {
                return Register.Get("Envelope.FaultLimZ7");
            }
        }

        #endregion Envelope Lim

		#region Envelope ResetLim


        /// <summary>
        /// Returns Envelope_ResetLim.
        /// </summary>
        /// <returns>Envelope_ResetLim</returns>
        [ParameterMapping("Envelope_ResetLim_Z7", true)]
        [ParameterMapping("Envelope_ResetLim_Z6", true)]
        [MappingRegisterDependency("Envelope.ResetLim", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_ResetLim_Z8", true)]
        [ParameterMapping("Envelope_ResetLim_Z5", true)]
        [ParameterMapping("Envelope_ResetLim_Z1", true)]
        [ParameterMapping("Envelope_ResetLim_Z3", true)]
        [ParameterMapping("Envelope_ResetLim_Z4", true)]
        [ParameterMapping("Envelope_ResetLim_Z2", true)]
        public double MapParameter_EnvResetLim()
        {
            // All eight zones, zone 7 included, share the single Envelope.ResetLim register,
            // unlike the fault limit, where zone 7 has its own register.
            return Register.Get("Envelope.ResetLim");
        }
		#endregion Envelope ResetLim

		#region Envelope Tolerance

		/// <summary>
		/// Returns Envelope shifting Tolerance.
		/// </summary>
		[ParameterMapping("Envelope_ToleranceShift_Z6", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z5", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z8", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z7", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z2", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z1", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z4", true)]
        [ParameterMapping("Envelope_ToleranceShift_Z3", true)]
        public double MapParameter_EnvTolerance()
        {
            // The same constant applies to all eight zones. With no dependency attribute it
            // follows no register, so changing the tolerance means editing this literal.
            return 2.0;
        }


		#endregion Envelope Tolerance

		#region Envelope WarningLim


        /// <summary>
        /// Returns Envelope_WarningLim.
        /// </summary>
        /// <returns>Envelope_WarningLim</returns>
        [ParameterMapping("Envelope_WarningLim_Z6", true)]
        [MappingRegisterDependency("Envelope.WarningLim", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_WarningLim_Z8", true)]
        [ParameterMapping("Envelope_WarningLim_Z7", true)]
        [ParameterMapping("Envelope_WarningLim_Z1", true)]
        [ParameterMapping("Envelope_WarningLim_Z5", true)]
        [ParameterMapping("Envelope_WarningLim_Z2", true)]
        [ParameterMapping("Envelope_WarningLim_Z4", true)]
        [ParameterMapping("Envelope_WarningLim_Z3", true)]
        public double MapParameter_EnvWarningLim()
        {
            // Like ResetLim, one Envelope.WarningLim register feeds all eight zones.
            return Register.Get("Envelope.WarningLim");
        }

		#endregion Envelope WarningLim

		#endregion Envelope Values

		#region Envelope Others


        /// <summary>
        /// Returns Envelope DisableInput.
        /// </summary>
        /// <returns> Input to mask item if 0, else parameter ignored</returns>
        [ParameterMapping("Envelope.AlarmState", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.WarnState", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.State", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.AlarmTimeIn", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.FaultDelay", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.StopTime", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.StartupTime", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.ZoneNum", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.IsInside", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.FaultCnt24H", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Type", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Points", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.ResetLim", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.FaultLim", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.FaultLimZ7", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.WarningLim", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X10", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y10", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X9", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y9", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X8", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y6", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X7", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y7", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X6", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y5", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X5", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y8", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y4", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X4", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y3", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X3", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y2", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X2", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Y1", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.X1", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Status", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.StatusNum", ItemProperty.CUSTOM)]
        [ParameterMapping("Envelope.Zone", ItemProperty.CUSTOM)]
        [MappingRegisterDependency("Envelope.Enable", new[] { ItemProperty.USER, ItemProperty.ACTUAL })]
        public double MapParameter_EnvelopeDisabled()
        {
            // Every Envelope item listed above receives BooleanDouble of whether the Enable
            // register's user or actual value equals 0. A NaN enable value compares unequal to 0,
            // so an unknown enable state is handled like an enabled one. The list must grow with
            // any new envelope item that should follow this flag.
            return BooleanDouble(Register.GetUserOrActual("Envelope.Enable") == 0);
        }

        /// <summary>
        /// Returns DeviceRun.
        /// </summary>
        /// <returns>DeviceRun.</returns>
        [ParameterMapping("DeviceRun", new[] { ItemProperty.USER, ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Status.Running", new ItemProperty[] { ItemProperty.VALUE })]
        public double MapParameter_DeviceRun_Value()
        {
            // The running status register supplies DeviceRun's USER and ACTUAL values. READONLY
            // and CUSTOM for the same parameter come from MapParameter_DeviceRun_ReadOnly.
            return Register.Get("Status.Running");
        }

        /// <summary>
        /// Returns DeviceRun.
        /// </summary>
        /// <returns>DeviceRun.</returns>
        [ParameterMapping("DeviceRun", new[] { ItemProperty.READONLY, ItemProperty.CUSTOM })]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            // A constant 1 for DeviceRun's READONLY and CUSTOM properties, whatever the device
            // state.
            return 1;
        }

        /// <summary>
        /// Returns Envelope_FaultCnt24H.
        /// </summary>
        /// <returns>Envelope_FaultCnt24H</returns>
        [MappingRegisterDependency("Envelope.FaultCnt24H", new ItemProperty[] { ItemProperty.VALUE })]
        [ParameterMapping("Envelope_FaultCnt24H")]
        public double MapParameter_EnvTripsLast24Hr()
        {
            // Passes the register through unchanged, including NaN.
            return Register.Get("Envelope.FaultCnt24H");
        }


		#endregion Envelope Others

		#region ComprStatus

		/// <summary>
		/// Returns a string indicating the compressor status using format COMMAND: STATUS.
        /// If the compressor status registers are not available, the status is composed from the monitor, starting and running registers.
		/// </summary>
		/// <returns>A string indicating the compressor status.</returns>
        [ParameterMapping("ComprStatusStr", ItemProperty.USER)]
        [MappingParameterDependency("CprStart.ShCycRemain", new[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Status.StatusCmd", new ItemProperty[] { ItemProperty.ACTIVE })]
        [MappingRegisterDependency("Status.Starting", new[] { ItemProperty.VALUE })]
        [MappingParameterDependency("Status.StatusState", new[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Status.StatusState", new ItemProperty[] { ItemProperty.ACTIVE })]
        [MappingParameterDependency("Status.StatusCmd", new[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Status.MonitorState", new[] { ItemProperty.VALUE })]
        [MappingRegisterDependency("Status.Running", new[] { ItemProperty.VALUE })]
        public string MapParameter_ComprStatusStr_Value()
        {
            // The command and state text path runs only when both status registers are active. If
            // either is inactive, the text is built from the monitor, starting and running
            // registers below. Activity is checked on the registers, while the values and texts
            // come through Parameter.
            if (Register.Active("Status.StatusCmd") && Register.Active("Status.StatusState"))
            {
                // The numeric state chooses the format. A switch on a double matches case 3 only
                // for exactly 3.0, so NaN and fractional values go to the default branch.
                double cmdState = Parameter.Get("Status.StatusState");
                switch (cmdState)
                {
                    case 3:
                        // TimeSpan.Minutes is only the minutes component, so a remaining time of
                        // 60 minutes or more loses its hours. For example, 125 s shows "(2:05)",
                        // but 3725 s shows "(2:05)" as well. TimeSpan.FromSeconds throws on NaN, so
                        // an unknown remaining time shows only the state text.
                        double remain = Parameter.Get("CprStart.ShCycRemain");
                        if (double.IsNaN(remain))
                            return Parameter.GetAsString("Status.StatusState") ?? String.Empty;
                        TimeSpan countDown = TimeSpan.FromSeconds(remain);
                        // {1:D1} prints the minutes with at least one digit and {2:D2} pads the
                        // seconds to two, so 7 s remaining shows the state text followed by
                        // "(0:07)".
                        return String.Format("{0} ({1:D1}:{2:D2})", Parameter.GetAsString("Status.StatusState") ?? String.Empty, countDown.Minutes, countDown.Seconds);
                    case 10:
                        // State 10 shows the state text alone, with no command and no countdown.
                        return Parameter.GetAsString("Status.StatusState") ?? String.Empty;
                    default:
                        // Null texts become empty strings, so the test below treats null and empty
                        // alike.
                        var cmd = Parameter.GetAsString("Status.StatusCmd") ?? String.Empty;
                        var state = Parameter.GetAsString("Status.StatusState") ?? String.Empty;
                        // Null is returned only when both texts are empty. With one of them
                        // missing, the separator stays, so an empty command with state "Off" gives
                        // ": Off".
                        if (cmd == String.Empty && state == String.Empty)
                            return null;
                        return cmd + ": " + state;
                }
            }

            // Fallback path. All three registers must have values, and any NaN returns null rather
            // than a guessed status.
            double monitorState = Register.Get("Status.MonitorState");
            double starting = Register.Get("Status.Starting");
            double running = Register.Get("Status.Running");

            if (Double.IsNaN(monitorState) || Double.IsNaN(starting) || Double.IsNaN(running))
            {
                return null;
            }

            // Convert.ToInt32 rounds half to even, so a monitor state of 2.6 counts as 3 while 2.5
            // counts as 2.
            int monitorStateInt = Convert.ToInt32(monitorState);
            // Any nonzero value, negative included, counts as set.
            Boolean starting2 = starting != 0;
            Boolean running2 = running != 0;

            // The checks run in priority order. A monitor state of 3 reports "Tripped" even while
            // running, and running outranks starting, so running 1 with starting 1 gives
            // "Running". With every flag clear, the result is "Ready".
            if (monitorStateInt == 3)
            {
                return "Tripped";
            }
            else if (running2)
            {
                return "Running";
            }
            else if (starting2)
            {
                return "Starting";
            }
            else
            {
                return "Ready";
            }
        }

        /// <summary>
		/// Returns 1 to mark the compressor status as read only.
        /// </summary>
        [ParameterMapping("ComprStatus", new[] { ItemProperty.READONLY })]
        public double MapParameter_ComprStatus_ReadOnly()
        {
            // A constant 1 for ComprStatus READONLY only. Unlike DeviceRun, CUSTOM is not set
            // here.
            return 1;
        }

		#endregion ComprStatus

		#region More

		/// <summary>
		/// Returns parameters to ignore differences between device and company files for device page DateAndTime.
		/// </summary>
		/// <returns>Always 1.</returns>
        [ParameterMapping("DateAndTime.MilliSec", new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("DateAndTime.MonthDay", new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("DateAndTime.HourMinute", new[] { ItemProperty.CUSTOM })]
        public double DateAndTime_IgnorePropertyDiffs()
        {
            // A constant for the three date and time items. The method has no dependency
            // attribute, so the result never changes with device data.
            return 1;
        }

		/// <summary>
		/// Returns parameters to ignore differences between device and company files for device page CompressorInhibit.
		/// </summary>
        [ParameterMapping("OilInject.ActiveAtStop", new[] { ItemProperty.CUSTOM })]
        [MappingRegisterDependency("OilInject.Enable", new ItemProperty[] { ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.ACTIVE })]
        [ParameterMapping("OilInject.LevelMin", new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("OilInject.ControlType", new ItemProperty[] { ItemProperty.CUSTOM })]
        [ParameterMapping("OilInject.FillTimeMax", new[] { ItemProperty.CUSTOM })]
        public double OilInject_IgnorePropertyDiffs()
        {
            // The flag is false only when OilInject.Enable is active and its user or actual value
            // is nonzero. An inactive register or a setting of 0 gives true. NaN compares unequal
            // to zero, so an active register holding NaN also gives false. The one result is
            // applied to all four listed OilInject items.
            return BooleanDouble(!(Register.Active("OilInject.Enable") && Register.GetUserOrActual("OilInject.Enable") != 0));
        }

        /// <summary>
		/// Returns parameters to ignore differences between device and company files for device page OilPressLowAtSystemStart.
		/// </summary>
        [ParameterMapping("OilFault2.SensorType", new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("OilFault2.State",      new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("OilFault2.PresLim",    new[] { ItemProperty.CUSTOM })]
        [MappingRegisterDependency("OilFault2.Enable", new ItemProperty[] { ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.ACTIVE })]
        [ParameterMapping("OilFault2.StartupTime", new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("OilFault2.FaultDelay",  new[] { ItemProperty.CUSTOM })]
        public double OilFault2_IgnorePropertyDiffs()
        {
            // Same rule as OilInject_IgnorePropertyDiffs, based on OilFault2.Enable and applied to
            // five items. OilFault2.SensorType is among them; HasProtOilFault2RecipOlm reads that
            // same item through its default.
            return BooleanDouble(!(Register.Active("OilFault2.Enable") && Register.GetUserOrActual("OilFault2.Enable") != 0));
        }

        /// <summary>
		/// Returns parameters to ignore differences between device and company files for device page ConfigPressureTransducerType.
		/// </summary>
        [MappingRegisterDependency("Info.AppVersion", new ItemProperty[] { ItemProperty.USER })]
        [MappingRegisterDependency("Config.PdisSenType", new[] { ItemProperty.DEFAULT })]
        [ParameterMapping("Config.PdisSenType", new[] { ItemProperty.CUSTOM })]
        public double ConfigPDisSenType_IgnorePropertyDiffs()
        {
            // A NaN default type or one below 9.5 returns 0 without consulting the firmware
            // version. For whole-number types, only 10 and above go on to the version check.
            double pdisSenType = Register.GetDefault("Config.PdisSenType");
            if (Double.IsNaN(pdisSenType) || pdisSenType < 9.5)
            {
                return 0;
            }

            // Null or whitespace version text leaves actualVersion null, and the method then
            // returns 0.
            string application = Register.GetActualAsString("Info.AppVersion");
            FirmwareVersion actualVersion = !String.IsNullOrWhiteSpace(application) ? new FirmwareVersion(application) : null;
            if (actualVersion != null)
            {
                // Compares major first, then minor. Major 1, or Major 2 with Minor 9, gives the
                // flag. Major 2 with Minor 10, or Major 3, does not.
                return BooleanDouble(actualVersion.Major < 2 || (actualVersion.Major == 2 && actualVersion.Minor < 10));
            }

            // Reached only when the version text was empty, because a constructor call with new
            // never yields null.
            return 0;
        }

        /// <summary>
		/// Returns parameters to ignore differences between device and company files for device page ConfigPressureTransducerType.
		/// </summary>
        [MappingRegisterDependency("Info.AppVersion", new ItemProperty[] { ItemProperty.USER })]
        [MappingRegisterDependency("Config.PsucSenType", new[] { ItemProperty.DEFAULT })]
        [ParameterMapping("Config.PsucSenType", new[] { ItemProperty.CUSTOM })]
        public double ConfigPSucSenType_IgnorePropertyDiffs()
        {
            // Same logic as ConfigPDisSenType_IgnorePropertyDiffs. Here the local named
            // pdisSenType holds the Config.PsucSenType default, and the same threshold and version
            // cut-off apply.
            double pdisSenType = Register.GetDefault("Config.PsucSenType");
            if (Double.IsNaN(pdisSenType) || pdisSenType < 9.5)
            {
                return 0;
            }

            string application = Register.GetActualAsString("Info.AppVersion");
            FirmwareVersion actualVersion = !String.IsNullOrWhiteSpace(application) ? new FirmwareVersion(application) : null;
            if (actualVersion != null)
            {
                return BooleanDouble(actualVersion.Major < 2 || (actualVersion.Major == 2 && actualVersion.Minor < 10));
            }

            return 0;
        }

        /// <summary>
		/// Returns parameters to ignore differences between device and company files for device page Bluetooth.
		/// </summary>
        [ParameterMapping("Bluetooth.Password", new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("Bluetooth.ParamAccess", new[] { ItemProperty.CUSTOM })]
        [ParameterMapping("Bluetooth.PasswordSet", new[] { ItemProperty.CUSTOM })]
        public double MapParameter_BluetoothIgnoreDiffs()
        {
            // A constant for the three Bluetooth items, with no dependency, so those items are
            // always flagged regardless of device data.
            return 1;
        }

        #endregion More

        /// <summary>
		/// Returns a INT_CompressorStatus for compressor control page
		/// </summary>
        [MappingRegisterDependency("Control.StatusWord", new[] { ItemProperty.VALUE })]
        [ParameterMapping("_INT_CompressorStatus", ItemProperty.USER)]
        public double MapParameter_INT_CompressorStatus_Actual()
        {
            // Bit flags in the status word map to a three-value code. The 8 bit gives 3 and takes
            // precedence over the 2048 bit, which gives 2, and neither bit gives 1. For example,
            // 2056 (8 + 2048) gives 3, 2048 gives 2, and 4 gives 1.
            double cpmStatus = Register.Get("Control.StatusWord");
            if (Double.IsNaN(cpmStatus))
            {
                // Returned before the integer cast, because casting NaN to int gives no usable bit
                // pattern.
                return double.NaN;
            }
            // The (int) cast truncates toward zero, so 9.7 becomes 9, which has the 8 bit set and
            // gives 3.
            if (((int)cpmStatus & 8) == 8)
            {
                return 3;
            }
            if (((int)cpmStatus & 2048) == 2048)
            {
                return 2;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
		/// Returns a INT_RefrigerantMaxTemperature for compressor control page
		/// </summary>
        [MappingRegisterDependency("Config.RfgType", new[] { ItemProperty.USER })]
        [ParameterMapping("_INT_RefrigerantMaxTemperature", ItemProperty.USER)]
        public double MapParameter_INT_RefrigerantMaxTemperature_Actual()
        {
            double rfgType = Register.GetActual("Config.RfgType");
            // Checked first, because Convert.ToUInt32 throws OverflowException on NaN.
            if (Double.IsNaN(rfgType))
            {
                return double.NaN;
            }

            // Convert.ToUInt32 rounds half to even and throws OverflowException for values that
            // round below zero or above UInt32.MaxValue. A type with no entry in
            // RefrigerantStore.Index falls through and yields NaN, the same result as a missing
            // register.
            if (RefrigerantStore.Index.TryGetValue(Convert.ToUInt32(rfgType), out RefrigerantInfo refrigerantInfo))
            {
                // The matching entry's Limits.MaxTemperature is returned as stored, without
                // conversion.
                return refrigerantInfo.Limits.MaxTemperature;
            }

            return double.NaN;
        }

        #endregion
    }
}
