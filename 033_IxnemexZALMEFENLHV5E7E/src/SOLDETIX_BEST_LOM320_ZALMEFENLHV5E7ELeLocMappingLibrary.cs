namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// The identity attribute ties this library to the SOLDETIX, BEST and LOM320 keys. The base class
    /// supplies the register and parameter access.
    /// </summary>
    [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", default(CodeGenTime), new string[] { "SOLDETIX", "BEST", "LOM320" })]
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : Ixnemex.ZALMEFEN.LHV5E7E.ZALMEFENLHV5E7EMappingLibrary
    {
        #region Constructors

        // Hands all three services to the base class, which exposes them as Register and Parameter
        // for every mapping method below.
        public SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        #endregion Constructors

        #region Methods

        // Turns a condition into the 1/0 double that Visible and Enabled mappings return, so true
        // becomes 1 and false becomes 0.
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Identity overload, letting text-valued mappings wrap their result in ToStr the same way.
        private string ToStr(string value)
        {
            return value;
        }

        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Info.Serial", ItemProperty.Value)]
        public string ModuleSerial()
        {
            // Reads the serial with GetAsString, so the register is taken as text rather than as a
            // number.
            return ToStr(this.Register.GetAsString("Info.Serial"));
        }

        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        public double CondenserTemp()
        {
            // The register value is returned as read, with no scaling or unit conversion; the
            // matching Numeric helper below covers the other properties of the same name.
            return ToDouble(this.Register.Get("Input.TC"));
        }

        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        public double EvaporatorTemp()
        {
            return ToDouble(this.Register.Get("Input.T0"));
        }

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Input.Tdis", ItemProperty.Value)]
        public double OilDischargeGasTemp()
        {
            return ToDouble(this.Register.Get("Input.Tdis"));
        }

        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Capacity.FC_Freq", ItemProperty.Value)]
        public double CapacityFrequency()
        {
            // SOLDETIX.Capacity is fed from the drive frequency register Capacity.FC_Freq, not
            // from a percentage register.
            return ToDouble(this.Register.Get("Capacity.FC_Freq"));
        }

        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Capacity.ActTset", ItemProperty.Value)]
        public double CapacitySetpoint()
        {
            // SOLDETIX.CapacitySet takes the register Capacity.ActTset; the same name also appears
            // as a _USER parameter whose visibility AutoEmergSpeedOff sets.
            return ToDouble(this.Register.Get("Capacity.ActTset"));
        }

        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        public double DischargePressure()
        {
            return ToDouble(this.Register.Get("Input.Pdis"));
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        public double SuctionPressure()
        {
            return ToDouble(this.Register.Get("Input.Psuc"));
        }

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Control.Runtime", ItemProperty.Value)]
        public double CompressorRunTime()
        {
            return ToDouble(this.Register.Get("Control.Runtime"));
        }

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("Boot.RstCnt", ItemProperty.Value)]
        public double ModulePowerUps()
        {
            // The power-up count comes from the register Boot.RstCnt and is returned as a double
            // like the other numeric values.
            return ToDouble(this.Register.Get("Boot.RstCnt"));
        }

        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.Serial", ItemProperty.Value)]
        public string ModuleSerialText()
        {
            // This helper mapping supplies Default, SemiUser, Min, Max, Enabled and Unit for
            // SOLDETIX.ModuleSerial. The Actual value comes from ModuleSerial.
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.Serial")));
        }

        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.TC", ItemProperty.Value)]
        public double CondenserTempNumeric()
        {
            // Each *Numeric helper supplies the non-Actual properties for the same SOLDETIX name as its
            // plain counterpart. Both must list the same register in their attributes.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TC")));
        }

        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T0", ItemProperty.Value)]
        public double EvaporatorTempNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.T0")));
        }

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tdis", ItemProperty.Value)]
        public double OilDischargeGasTempNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tdis")));
        }

        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Capacity.FC_Freq", ItemProperty.Value)]
        public double CapacityFrequencyNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Capacity.FC_Freq")));
        }

        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Capacity.ActTset", ItemProperty.Value)]
        public double CapacitySetpointNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Capacity.ActTset")));
        }

        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        public double DischargePressureNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        public double SuctionPressureNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.Runtime", ItemProperty.Value)]
        public double CompressorRunTimeNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.Runtime")));
        }

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Helper, null, ItemProperty.Default, ItemProperty.SemiUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Boot.RstCnt", ItemProperty.Value)]
        public double ModulePowerUpsNumeric()
        {
            // Last of the helper twins; a new SOLDETIX numeric value needs both a plain method and
            // a helper like this one.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Boot.RstCnt")));
        }

        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("FCAPI.ID", ItemProperty.Value)]
        public string CompressorSerial()
        {
            // Unlike ModuleSerial, this reads with Register.Get and converts the result with
            // ToString, so the text is the default string form of that value, not a text read of
            // the register.
            return ToStr(this.Register.Get("FCAPI.ID").ToString());
        }

        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("Param.ModelCode", ItemProperty.Actual)]
        public string CompressorType()
        {
            // Reads the parameter with GetToggleText, so a text form is returned rather than the
            // stored number; ModuleType and RefrigerantType below use the same call.
            return ToStr(this.Parameter.GetToggleText("Param.ModelCode"));
        }

        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.Value)]
        public double CompressorStatus()
        {
            // Compressor status is taken from the parameter _INT_CompressorStatus, not from a
            // register, and its dependency names the Value property.
            return ToDouble(this.Parameter.Get("_INT_CompressorStatus"));
        }

        [ParameterMapping("SOLDETIX.ModuleType", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("Param.ProjectCode", ItemProperty.Actual)]
        public string ModuleType()
        {
            return ToStr(this.Parameter.GetToggleText("Param.ProjectCode"));
        }

        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("Control.RFGtype", ItemProperty.Actual)]
        public string RefrigerantType()
        {
            return ToStr(this.Parameter.GetToggleText("Control.RFGtype"));
        }

        [ParameterMapping("_USER.CIC_LiqInj.Enable", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.Actual, ItemProperty.SemiUser)]
        [MappingRegisterDependency("Control.OilUseRelay", ItemProperty.Actual, ItemProperty.SemiUser)]
        public double OilReturnAllowed()
        {
            // Visible when OilReturn is 0 or OilUseRelay is anything but 3. For example, OilReturn
            // 1 with OilUseRelay 3 gives 0 and hides it, while OilReturn 1 with OilUseRelay 2
            // gives 1. A NaN read fails the == 0 test but passes the != 3 test, so it yields 1.
            return ToDouble(this.Register.GetUserOrActual("Control.OilReturn") == 0
                || this.Register.GetUserOrActual("Control.OilUseRelay") != 3);
        }

        [ParameterMapping("_USER.Capacity.ActTset", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Animation.AutoEmgSpd", ItemProperty.Actual, ItemProperty.SemiUser)]
        public double AutoEmergSpeedOff()
        {
            // Sets the visibility of _USER.Capacity.ActTset: hidden only when Animation.AutoEmgSpd
            // reads exactly 1. Any other value, NaN included, makes it visible.
            return ToDouble(this.Register.GetUserOrActual("Animation.AutoEmgSpd") != 1);
        }

        [ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual, ItemProperty.SemiUser)]
        public double AutoEmergencyDisabled()
        {
            // _USER.Compres.AutoEmergEna is visible unless Control.FC_Mode is exactly 1.
            // PsucFcFreqAllowed depends on this visibility.
            return ToDouble(this.Register.GetUserOrActual("Control.FC_Mode") != 1);
        }

        [ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.Enabled)]
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Default, ItemProperty.Actual)]
        public double PmModeActive()
        {
            // Sets whether _USER.Compres.AutoEmergEna can be edited, with TXT_DONT_CHANGE_WHEN_ON
            // attached to the mapping. The actual PM_Mode is used, and the register default is
            // used when the actual value is NaN.
            double autoEmergEna = this.Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(autoEmergEna))
            {
                autoEmergEna = this.Register.GetDefault("Control.PM_Mode");
            }

            // Any nonzero mode gives 1. For example, actual NaN with default 2 gives 1. If the
            // default is also NaN, NaN == 0 is false, so the result is still 1.
            return autoEmergEna == 0 ? 0 : 1;
        }

        [ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.Default, ItemProperty.Actual, ItemProperty.SemiUser)]
        public double OilUseRelayState()
        {
            // Uses the user-or-actual value, falling back to the default when that is NaN. This
            // matches the Default, Actual and SemiUser properties named in the dependency.
            double mUXRelMd = this.Register.GetUserOrActual("Control.OilReturn");
            if (double.IsNaN(mUXRelMd))
            {
                mUXRelMd = this.Register.GetDefault("Control.OilReturn");
            }

            // Visible for any nonzero OilReturn. A NaN default also counts as nonzero, because NaN
            // != 0 is true.
            return MappingLibrary.BooleanDouble(mUXRelMd != 0);
        }

        [ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.Value)]
        [MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.Actual)]
        public double SlaveOilUseRelay()
        {
            // When the pseudo parameter sysdwg_Pseudo_IsSlave reads exactly 1, the relay setting
            // is enabled regardless of the register. A NaN read is treated as not slave.
            double oilUse = this.Parameter.GetActual("sysdwg_Pseudo_IsSlave");
            if (!double.IsNaN(oilUse) && oilUse == 1)
            {
                return 1;
            }

            // Otherwise the raw Control.OilReturn register value is the result, without conversion
            // to 0 or 1.
            return this.Register.Get("Control.OilReturn"); 
        }


        [ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Control.OilReturn", ItemProperty.Actual, ItemProperty.SemiUser)]
        public double OilReturnLimitEnabled()
        {
            // Visible only when OilReturn is exactly 1. Values 0, 2 or NaN all give 0.
            return ToDouble(this.Register.GetUserOrActual("Control.OilReturn") == 1);
        }

        [ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.Visible)]
        public double OilReturnLimitTimeVisible()
        {
            // Copies the visibility of _USER.Compres.OilRLimTim, which OilReturnLimitEnabled maps.
            // OilRRun, OilRetFreq and OilRetRst therefore show and hide together with it.
            return ToDouble(this.Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        [ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.Visible)]
        public double OilReturnFrequencyVisible()
        {
            // Same rule as OilReturnLimitTimeVisible; the three mirrors must stay in step if the
            // OilRLimTim rule changes.
            return ToDouble(this.Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        [ParameterMapping("_USER.Compres.OilSwitchEna", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.Default, ItemProperty.Actual, ItemProperty.SemiUser)]
        public double OilSwitchEnabled()
        {
            // Visible only when FCInterface is 1, using the default when the user-or-actual read
            // is NaN. For example, user unset, actual NaN and default 1 give 1.
            double fcInterface = this.Register.GetUserOrActual("Param.FCInterface");
            if (double.IsNaN(fcInterface))
            {
                fcInterface = this.Register.GetDefault("Param.FCInterface");
            }

            return MappingLibrary.BooleanDouble(fcInterface == 1);
        }

        [ParameterMapping("_USER.Compres.CprOhSwEna", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.Default, ItemProperty.Actual, ItemProperty.SemiUser)]
        public double OhSwitchEnabled()
        {
            // Same FCInterface rule as OilSwitchEnabled, so both switch settings appear and
            // disappear together.
            double fcInterface = this.Register.GetUserOrActual("Param.FCInterface");
            if (double.IsNaN(fcInterface))
            {
                fcInterface = this.Register.GetDefault("Param.FCInterface");
            }

            return MappingLibrary.BooleanDouble(fcInterface == 1);
        }

        [ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.Visible)]
        public double OilReturnResetVisible()
        {
            // Third mirror of the OilRLimTim visibility, alongside the two above.
            return ToDouble(this.Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        [ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.None, null, ItemProperty.Visible)] 
        [MappingRegisterDependency("Compres.AutoEmergEna", ItemProperty.Actual, ItemProperty.SemiUser)]
        [MappingParameterDependency("_USER.Compres.AutoEmergEna", ItemProperty.Visible)]
        public double PsucFcFreqAllowed()
        {
            // Visible only when register Compres.AutoEmergEna reads 0 and
            // _USER.Compres.AutoEmergEna is itself visible, which AutoEmergencyDisabled ties to
            // FC_Mode not being 1. For example, register 0 with FC_Mode 2 gives 1, and register 0
            // with FC_Mode 1 gives 0. With && the Visible lookup is skipped when the register is
            // nonzero.
            return ToDouble(this.Register.GetUserOrActual("Compres.AutoEmergEna") == 0 && this.Parameter.Visible("_USER.Compres.AutoEmergEna"));
        }

        #endregion Methods
    }
}
