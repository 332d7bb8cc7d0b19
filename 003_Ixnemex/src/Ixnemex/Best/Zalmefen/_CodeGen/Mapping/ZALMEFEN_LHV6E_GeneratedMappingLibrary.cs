/*
 * Computes display state for named parameters. Each public method is bound by a ParameterMapping
 * attribute to one parameter name and one ItemProperty, and returns a double read from the
 * inherited Register and Parameter objects. Most methods decide visibility by comparing a register
 * value and turning the result into a flag. Others copy another parameter's visibility, forming
 * short chains such as the Manual outputs that follow AO1_Celduc. One method checks the chosen
 * RFGtype against the reported app version, and one scales Capacity.FC_Freq into a percentage. No
 * method keeps state between calls, and the MappingDependency attributes list what each body
 * reads.
 */
namespace Ixnemex.Best.Zalmefen._CodeGen.Mapping
{
    using System;

    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Best.Zalmefen.LHV6E;

    using IParameter = Ixnemex.Mapping.Mapping.IParameter;
    using IProperty = Ixnemex.Mapping.Mapping.IProperty;
    using IRegister = Ixnemex.Mapping.Mapping.IRegister;

    /// <summary>
    /// The identity string is carried as given. Register and Parameter are not declared here, so
    /// they come from ZALMEFENLHV6EMappingLibrary. Every mapping below reads them afresh on each
    /// call, so a result reflects only what those objects return at that moment.
    /// </summary>
    [MappingLibraryIdentity("f0ff53c5a15c17f318b195434c775f4c69a42f70")]
    public class ZALMEFEN_LHV6E_GeneratedMappingLibrary : ZALMEFENLHV6EMappingLibrary
    {
        /// <summary>
        /// Passes the three sources straight to the base constructor and adds no setup of its own.
        /// </summary>
        public ZALMEFEN_LHV6E_GeneratedMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Turns a comparison into the flag the Visible mappings return: true gives 1.0 and false
        /// gives 0.0.
        /// </summary>
        private double ToDouble(bool value)
        {
            return value ? 1.0 : 0.0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        private string ToStr(string value)
        {
            return value;
        }



        #region ParameterMappings
        #region ParameterMap__USER_Compres_FC_StMax__Visible
        /// <summary>
        /// In this file, each body that calls GetUserOrActual lists both the ActualValue and the
        /// Category of the register it reads. Bodies that call GetActual list ActualValue alone, so
        /// the attribute list tracks the calls made in the body.
        /// </summary>
        [ParameterMapping("_USER.Compres.FC_StMax", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.Category)]

        public double ParameterMap__USER_Compres_FC_StMax_Visible()
        {
            // Visible unless Control.FC_Mode is exactly 1.0. There is no default fallback here. In
            // C#, NaN != 1.0 is true, so a NaN from GetUserOrActual makes the parameter visible.
            return this.ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_Compres_OilRLimTim__Visible
        /// <summary>
        /// OilRLimTim heads a chain: OilRRun, OilRetFreq and OilRetRst below copy its visibility
        /// instead of reading Control.OilReturn themselves.
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRLimTim", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.OilReturn", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.OilReturn", ItemProperty.Category)]

        public double ParameterMap__USER_Compres_OilRLimTim_Visible()
        {
            // Shown only when Control.OilReturn is exactly 1.0. Values such as 0.0 or 2.0 hide it,
            // and so does NaN, because NaN == 1.0 is false. Hiding it also hides the three
            // parameters that copy it.
            return this.ToDouble(Register.GetUserOrActual("Control.OilReturn") == 1.0);
        }
        #endregion

        #region ParameterMap__USER_Compres_OilRRun__Visible
        [ParameterMapping("_USER.Compres.OilRRun", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Compres.OilRLimTim", ItemProperty.Visible)]

        public double ParameterMap__USER_Compres_OilRRun_Visible()
        {
            // The result is whatever Parameter.Visible reports for _USER.Compres.OilRLimTim. The
            // Parameter-category dependency records that link, so changing the OilRLimTim
            // condition changes this parameter as well.
            return this.ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }
        #endregion

        #region ParameterMap__USER_Compres_OilRetFreq__Visible
        [ParameterMapping("_USER.Compres.OilRetFreq", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Compres.OilRLimTim", ItemProperty.Visible)]

        public double ParameterMap__USER_Compres_OilRetFreq_Visible()
        {
            // Same rule as OilRRun: follows OilRLimTim, which in turn follows Control.OilReturn ==
            // 1.0.
            return this.ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }
        #endregion

        #region ParameterMap__USER_Compres_OilRetRst__Visible
        [ParameterMapping("_USER.Compres.OilRetRst", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Compres.OilRLimTim", ItemProperty.Visible)]

        public double ParameterMap__USER_Compres_OilRetRst_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }
        #endregion

        #region ParameterMap__USER_Compres_PsucFCFreq__Visible
        [ParameterMapping("_USER.Compres.PsucFCFreq", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Compres.AutoEmergEna", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Compres.AutoEmergEna", ItemProperty.Category)]

        public double ParameterMap__USER_Compres_PsucFCFreq_Visible()
        {
            // Shown only when Compres.AutoEmergEna is exactly 0.0. A value of 1.0, any other
            // number and NaN all hide it, since NaN == 0.0 is false.
            return this.ToDouble(Register.GetUserOrActual("Compres.AutoEmergEna") == 0.0);
        }
        #endregion

        #region ParameterMap__USER_Compres_ToMinTime__Visible
        /// <summary>
        /// The Default entries match the GetDefault fallbacks in the body. The mappings in this
        /// file that have no fallback list no Default entry.
        /// </summary>
        [ParameterMapping("_USER.Compres.ToMinTime", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.CapMode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.CapMode", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.CapMode", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.ForceStart", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.ForceStart", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.ForceStart", ItemProperty.Default)]

        public double ParameterMap__USER_Compres_ToMinTime_Visible()
        {
            // All four registers are read before any fallback is applied, so each NaN is replaced
            // on its own without affecting the others.
            double val1 = Register.GetUserOrActual("Control.CapMode");
            double val2 = Register.GetUserOrActual("Control.ForceStart");
            double val3 = Register.GetUserOrActual("Control.DI_Func_1");
            double val4 = Register.GetUserOrActual("Control.DI_Func_2");

            // A NaN from GetUserOrActual is treated as no value and replaced by the register's
            // default. If the default is also NaN, every == test below is false and the != test on
            // val1 is true.
            if (double.IsNaN(val1)) { val1 = Register.GetDefault("Control.CapMode"); }
            if (double.IsNaN(val2)) { val2 = Register.GetDefault("Control.ForceStart"); }
            if (double.IsNaN(val3)) { val3 = Register.GetDefault("Control.DI_Func_1"); }
            if (double.IsNaN(val4)) { val4 = Register.GetDefault("Control.DI_Func_2"); }

            // Requires CapMode other than 1 plus at least one trigger: ForceStart equal to 1, or
            // either DI_Func register equal to 3. Example: CapMode 0, ForceStart 0, DI_Func_1 3
            // and DI_Func_2 0 gives true && (false || true || false), so the parameter is visible.
            // CapMode 1 hides it whatever the others hold.
            return MappingLibrary.BooleanDouble(val1 != 1.0 && (val2 == 1.0 || val3 == 3.0 || val4 == 3.0));
        }
        #endregion

        #region ParameterMap__USER_Compres_WinStRst__Visible
        [ParameterMapping("_USER.Compres.WinStRst", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Compres.ToMinTime", ItemProperty.Visible)]

        public double ParameterMap__USER_Compres_WinStRst_Visible()
        {
            // WinStRst, WinStRun and dtToTamb each copy the visibility of ToMinTime, so all three
            // share its CapMode, ForceStart and DI_Func condition.
            return this.ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
        }
        #endregion

        #region ParameterMap__USER_Compres_WinStRun__Visible
        [ParameterMapping("_USER.Compres.WinStRun", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Compres.ToMinTime", ItemProperty.Visible)]

        public double ParameterMap__USER_Compres_WinStRun_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
        }
        #endregion

        #region ParameterMap__USER_Compres_dtToTamb__Visible
        [ParameterMapping("_USER.Compres.dtToTamb", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Compres.ToMinTime", ItemProperty.Visible)]

        public double ParameterMap__USER_Compres_dtToTamb_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
        }
        #endregion

        #region ParameterMap__USER_Condens_TC_StartDiff__Visible
        /// <summary>
        /// TC_StartDiff and TC_set read the same register with the same fallback and use opposite
        /// tests, so exactly one of the two is shown at any time.
        /// </summary>
        [ParameterMapping("_USER.Condens.TC_StartDiff", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.AmbComp", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.AmbComp", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.AmbComp", ItemProperty.Default)]

        public double ParameterMap__USER_Condens_TC_StartDiff_Visible()
        {
            double val = Register.GetUserOrActual("Condens.AmbComp");

            // Falls back to the default only when the value is NaN. A real 0.0 is kept and hides
            // this parameter.
            if (double.IsNaN(val)) { val = Register.GetDefault("Condens.AmbComp"); }

            // AmbComp equal to 1.0 shows TC_StartDiff. For example, a NaN value with a default of
            // 1.0 also shows it.
            return MappingLibrary.BooleanDouble(val == 1.0);
        }
        #endregion

        #region ParameterMap__USER_Condens_HeatRecover__Visible
        [ParameterMapping("_USER.Condens.HeatRecover", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.Category)]

        public double ParameterMap__USER_Condens_HeatRecover_Visible()
        {
            // Visible when either DI_Func register equals 4.0. There is no default fallback, so a
            // NaN on one side only makes that side false and the other register still decides. The
            // || skips reading DI_Func_2 when DI_Func_1 already matches.
            return this.ToDouble(Register.GetUserOrActual("Control.DI_Func_1") == 4.0 || Register.GetUserOrActual("Control.DI_Func_2") == 4.0);
        }
        #endregion

        #region ParameterMap__USER_Condens_TC_set__Visible
        [ParameterMapping("_USER.Condens.TC_set", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.AmbComp", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.AmbComp", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.AmbComp", ItemProperty.Default)]

        public double ParameterMap__USER_Condens_TC_set_Visible()
        {
            double val = Register.GetUserOrActual("Condens.AmbComp");

            if (double.IsNaN(val)) { val = Register.GetDefault("Condens.AmbComp"); }

            // Inverse of TC_StartDiff. If the default is NaN too, val stays NaN, and NaN != 1.0 is
            // true, so TC_set is shown while TC_StartDiff is hidden.
            return MappingLibrary.BooleanDouble(val != 1.0);
        }
        #endregion

        #region ParameterMap__USER_Control_ForceStart__Visible
        [ParameterMapping("_USER.Control.ForceStart", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.CapMode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.CapMode", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.CapMode", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_1", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.Category)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.DI_Func_2", ItemProperty.Default)]

        public double ParameterMap__USER_Control_ForceStart_Visible()
        {
            // ForceStart is not read here, unlike in ToMinTime, which is why the dependency list
            // has no ForceStart entry.
            double val1 = Register.GetUserOrActual("Control.CapMode");
            double val2 = Register.GetUserOrActual("Control.DI_Func_1");
            double val3 = Register.GetUserOrActual("Control.DI_Func_2");

            // Same per-register NaN-to-default fallback as in ToMinTime.
            if (double.IsNaN(val1)) { val1 = Register.GetDefault("Control.CapMode"); }
            if (double.IsNaN(val2)) { val2 = Register.GetDefault("Control.DI_Func_1"); }
            if (double.IsNaN(val3)) { val3 = Register.GetDefault("Control.DI_Func_2"); }

            // Shown only when CapMode is not 1 and neither DI_Func register is 3. This is the
            // reverse of ToMinTime's DI_Func trigger: with CapMode 0 and DI_Func_2 at 3,
            // ForceStart is hidden and ToMinTime is shown.
            return MappingLibrary.BooleanDouble(val1 != 1.0 && val2 != 3.0 && val3 != 3.0);
        }
        #endregion

        #region ParameterMap__USER_Control_MaxOffs__Visible
        [ParameterMapping("_USER.Control.MaxOffs", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.ExtRef", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.ExtRef", ItemProperty.Category)]


        public double ParameterMap__USER_Control_MaxOffs_Visible()
        {
            // Visible when Control.ExtRef is strictly positive. A value of 0, negative values and
            // NaN all hide it.
            return this.ToDouble(Register.GetUserOrActual("Control.ExtRef") > 0.0);
        }
        #endregion

        #region ParameterMap__USER_Condens_FanMinOn__Visible
        [ParameterMapping("_USER.Condens.FanMinOn", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.Category)]

        public double ParameterMap__USER_Condens_FanMinOn_Visible()
        {
            // Fan_Mode is compared with the int literal 1, which C# widens to double. Values of
            // 2.0 or 1.5 show the parameter, while 1.0, 0.0 and NaN hide it. FanMinOff, FanPeriod
            // and Fan_Restart use the same test, so all four appear and disappear together.
            return this.ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }
        #endregion

        #region ParameterMap__USER_Condens_FanMinOff__Visible
        [ParameterMapping("_USER.Condens.FanMinOff", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.Category)]
        public double ParameterMap__USER_Condens_FanMinOff_Visible()
        {
            return this.ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }
        #endregion

        #region ParameterMap__USER_Condens_FanPeriod__Visible
        [ParameterMapping("_USER.Condens.FanPeriod", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.Category)]
        public double ParameterMap__USER_Condens_FanPeriod_Visible()
        {
            return this.ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }
        #endregion

        #region ParameterMap__USER_Condens_Fan_Restart__Visible
        [ParameterMapping("_USER.Condens.Fan_Restart", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Condens.Fan_Mode", ItemProperty.Category)]
        public double ParameterMap__USER_Condens_Fan_Restart_Visible()
        {
            return this.ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }
        #endregion

        #region ParameterMap__USER_Control_RFGtype__UserValueCombinationValid
        /// <summary>
        /// For UserValueCombinationValid, 1.0 means the chosen RFGtype is accepted for the reported
        /// app version and 0.0 means it is not.
        /// </summary>
        [ParameterMapping("_USER.Control.RFGtype", "TXT_NEW_REFRIGERANTS_NEW_FIRMWARE", ItemProperty.UserValueCombinationValid)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValueCombinationValid, "Info.AppVersion", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.UserValueCombinationValid, "_USER.Control.RFGtype", ItemProperty.Category)]

        public double ParameterMap__USER_Control_RFGtype_UserValueCombinationValid()
        {
            // The version arrives as text and is parsed with System.Version below.
            string appVersion = Register.GetActualAsString("Info.AppVersion");

            // With no version text there is nothing to compare against, so the combination is
            // accepted.
            if (string.IsNullOrEmpty(appVersion))
            {
                return 1.0;
            }
            // Parsing happens before the user value is read. System.Version needs two to four
            // dot-separated numeric parts and throws on other text, even when no RFGtype has been
            // chosen.
            System.Version currentVersion = new System.Version(appVersion);
            // System.Version compares part by part as numbers. 2.1.10 is at least 2.1.9, while
            // 2.1.8 and the two-part 2.1 are below it, because a missing build part counts as
            // lower than any given one.
            System.Version v219 = new System.Version("2.1.9");
            double val = this.Parameter.GetUser("_USER.Control.RFGtype");

            // NaN means there is no user choice to check, so the method reports 1.0.
            if (double.IsNaN(val))
            {
                return 1.0;
            }

            if (currentVersion >= v219)
            {
                // App version at least 2.1.9 => All refrigerants are OK
                return 1.0;
            }
            else
            {
                // Below 2.1.9, only values under 9.0 are accepted. For example, a user value of 8
                // gives 1.0, while 9 or 12 gives 0.0.
                if (val < 9.0)
                {
                    return 1.0;
                }
                return 0.0;
            }
        }
        #endregion

        #region ParameterMap__USER_Input_Troom__Visible
        [ParameterMapping("_USER.Input.Troom", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.CapMode", ItemProperty.ActualValue)]

        public double ParameterMap__USER_Input_Troom_Visible()
        {
            // Reads CapMode through GetActual, so only the actual value counts and the dependency
            // list names ActualValue alone. Troom is shown when CapMode equals 1, the reverse of
            // the CapMode test in ToMinTime and ForceStart.
            return this.ToDouble(Register.GetActual("Control.CapMode") == 1);
        }
        #endregion

        #region ParameterMap__USER_LiqDet_SucMinOHTemp__Visible
        [ParameterMapping("_USER.LiqDet.SucMinOHTemp", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.LiqDet.SucMulDetCnt", ItemProperty.Visible)]

        public double ParameterMap__USER_LiqDet_SucMinOHTemp_Visible()
        {
            // SucMinOHTemp and the other LiqDet parameters below copy the visibility of
            // SucMulDetCnt, so they all track LiqDet.SucMode == 1 after that mapping's default
            // fallback.
            return this.ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region ParameterMap__USER_LiqDet_SucMulDetCnt__Visible
        [ParameterMapping("_USER.LiqDet.SucMulDetCnt", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "LiqDet.SucMode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "LiqDet.SucMode", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "LiqDet.SucMode", ItemProperty.Category)]

        public double ParameterMap__USER_LiqDet_SucMulDetCnt_Visible()
        {
            // Unlike the chained LiqDet mappings, this one reads the register itself and is the
            // head of the chain.
            double val = Register.GetUserOrActual("LiqDet.SucMode");

            // A NaN value is replaced by the default. For example, NaN with a default of 1.0 shows
            // the parameter, and a real 0.0 is kept and hides it.
            if (double.IsNaN(val)) { val = Register.GetDefault("LiqDet.SucMode"); }

            return MappingLibrary.BooleanDouble(val == 1.0);
        }
        #endregion

        #region ParameterMap__USER_LiqDet_SucMulDetTim__Visible
        [ParameterMapping("_USER.LiqDet.SucMulDetTim", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.LiqDet.SucMulDetCnt", ItemProperty.Visible)]

        public double ParameterMap__USER_LiqDet_SucMulDetTim_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region ParameterMap__USER_LiqDet_SucSinDetTim__Visible
        [ParameterMapping("_USER.LiqDet.SucSinDetTim", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.LiqDet.SucMulDetCnt", ItemProperty.Visible)]

        public double ParameterMap__USER_LiqDet_SucSinDetTim_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region ParameterMap__USER_LiqDet_SucStartDel__Visible
        [ParameterMapping("_USER.LiqDet.SucStartDel", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.LiqDet.SucMulDetCnt", ItemProperty.Visible)]

        public double ParameterMap__USER_LiqDet_SucStartDel_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region ParameterMap__USER_LiqDet_TohCntLimit__Visible
        [ParameterMapping("_USER.LiqDet.TohCntLimit", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.LiqDet.SucMulDetCnt", ItemProperty.Visible)]

        public double ParameterMap__USER_LiqDet_TohCntLimit_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region ParameterMap__USER_Manual_AO1_Celduc__Visible
        [ParameterMapping("_USER.Manual.AO1_Celduc", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.PM_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.PM_Mode", ItemProperty.Category)]

        public double ParameterMap__USER_Manual_AO1_Celduc_Visible()
        {
            // AO1_Celduc is shown when Control.PM_Mode is exactly 2.0. AO2_CprSp, AO3, FCFreq and
            // R2 through R9 all copy its visibility.
            return this.ToDouble(Register.GetUserOrActual("Control.PM_Mode") == 2.0);
        }
        #endregion

        #region ParameterMap__USER_Manual_AO2_CprSp__Visible
        [ParameterMapping("_USER.Manual.AO2_CprSp", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_AO2_CprSp_Visible()
        {
            // Follows AO1_Celduc rather than reading PM_Mode itself, so changing the AO1_Celduc
            // condition changes this parameter too.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_AO3__Visible
        [ParameterMapping("_USER.Manual.AO3", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_AO3_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_FCFreq__Visible
        [ParameterMapping("_USER.Manual.FCFreq", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_FCFreq_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R1_K1__Visible
        [ParameterMapping("_USER.Manual.R1_K1", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.PM_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.PM_Mode", ItemProperty.Category)]

        public double ParameterMap__USER_Manual_R1_K1_Visible()
        {
            // R1_K1 repeats the PM_Mode == 2.0 test directly instead of copying AO1_Celduc. The
            // two agree only while both conditions stay the same, because an edit to one does not
            // reach the other.
            return this.ToDouble(Register.GetUserOrActual("Control.PM_Mode") == 2.0);
        }
        #endregion

        #region ParameterMap__USER_Manual_R2_LLV__Visible
        [ParameterMapping("_USER.Manual.R2_LLV", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R2_LLV_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R3_CCH__Visible
        [ParameterMapping("_USER.Manual.R3_CCH", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R3_CCH_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R4_OLC_SE__Visible
        [ParameterMapping("_USER.Manual.R4_OLC_SE", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R4_OLC_SE_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R5_CTS__Visible
        [ParameterMapping("_USER.Manual.R5_CTS", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R5_CTS_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R6_Fan1__Visible
        [ParameterMapping("_USER.Manual.R6_Fan1", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R6_Fan1_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R7_Fan2__Visible
        [ParameterMapping("_USER.Manual.R7_Fan2", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R7_Fan2_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R8_KrRst__Visible
        [ParameterMapping("_USER.Manual.R8_KrRst", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R8_KrRst_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Manual_R9__Visible
        [ParameterMapping("_USER.Manual.R9", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Visible, "_USER.Manual.AO1_Celduc", ItemProperty.Visible)]

        public double ParameterMap__USER_Manual_R9_Visible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        #endregion

        #region ParameterMap__USER_Param_FCSpeedMax__Visible
        [ParameterMapping("_USER.Param.FCSpeedMax", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.Category)]

        public double ParameterMap__USER_Param_FCSpeedMax_Visible()
        {
            // FCSpeedMax and FCSpeedMin use the same FC_Mode test as FC_StMax: visible whenever
            // FC_Mode is not exactly 1.0, NaN included.
            return this.ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_Param_FCSpeedMin__Visible
        [ParameterMapping("_USER.Param.FCSpeedMin", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.Category)]

        public double ParameterMap__USER_Param_FCSpeedMin_Visible()
        {
            return this.ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_Animation_WinterStart__Visible
        [ParameterMapping("_USER.Animation.WinterStart", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Animation.WinterStart", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Animation.WinterStart", ItemProperty.Category)]

        public double ParameterMap__USER_Animation_WinterStart_Visible()
        {
            // Reads the register Animation.WinterStart, not the _USER parameter whose visibility
            // it sets. The parameter is shown only when that register equals 2.0.
            return this.ToDouble(Register.GetUserOrActual("Animation.WinterStart") == 2.0);
        }
        #endregion

        #region ParameterMap__USER_FCAPI_Current__Visible
        [ParameterMapping("_USER.FCAPI.Current", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]

        public double ParameterMap__USER_FCAPI_Current_Visible()
        {
            // The FCAPI readouts other than Power, and Limiter.IFCLimCnt, test FC_Mode through
            // GetActual, so only the actual value matters. A NaN still counts as not 1.0 and shows
            // them.
            return this.ToDouble(Register.GetActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_FCAPI_DCVoltage__Visible
        [ParameterMapping("_USER.FCAPI.DCVoltage", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]

        public double ParameterMap__USER_FCAPI_DCVoltage_Visible()
        {
            return this.ToDouble(Register.GetActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_FCAPI_FrqSet__Visible
        [ParameterMapping("_USER.FCAPI.FrqSet", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]

        public double ParameterMap__USER_FCAPI_FrqSet_Visible()
        {
            return this.ToDouble(Register.GetActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_FCAPI_Power__Visible
        [ParameterMapping("_USER.FCAPI.Power", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.Category)]

        public double ParameterMap__USER_FCAPI_Power_Visible()
        {
            // Power uses GetUserOrActual, unlike the neighbouring FCAPI mappings, and its
            // dependency list adds Category to match.
            return this.ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_FCAPI_Temp__Visible
        [ParameterMapping("_USER.FCAPI.Temp", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]

        public double ParameterMap__USER_FCAPI_Temp_Visible()
        {
            return this.ToDouble(Register.GetActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap__USER_Limiter_IFCLimCnt__Visible
        [ParameterMapping("_USER.Limiter.IFCLimCnt", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "Control.FC_Mode", ItemProperty.ActualValue)]

        public double ParameterMap__USER_Limiter_IFCLimCnt_Visible()
        {
            // Same actual-only FC_Mode test as the FCAPI readouts above.
            return this.ToDouble(Register.GetActual("Control.FC_Mode") != 1.0);
        }
        #endregion

        #region ParameterMap_FCCapacity_ActualValue
        [ParameterMapping("FCCapacity", ItemProperty.ActualValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Capacity.FC_Freq", ItemProperty.ActualValue)]

        public double ParameterMap_FCCapacity_ActualValue()
        {
            return this.ToDouble(Register.Get("Capacity.FC_Freq") / 87.0 * 100.0);
        }
        #endregion
        #endregion

    }
}
