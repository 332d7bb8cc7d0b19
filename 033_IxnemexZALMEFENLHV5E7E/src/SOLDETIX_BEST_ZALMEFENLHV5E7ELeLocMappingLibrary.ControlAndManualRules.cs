/*
 * Computes, for the user-facing parameters of this mapping library, whether each is enabled or
 * which comment flag it carries, from controller register values and from the visibility of other
 * parameters. Each public method is tied by a ParameterMapping attribute to one target parameter
 * and property, and its dependency attributes list the registers and parameters that the body
 * reads. Most register reads follow one pattern: take the user-or-actual value, or the actual
 * value alone, and fall back to the register default when the reading is NaN. A few methods map a
 * gateway parameter from registers, and the rest return Parameter.Visible of that gateway. So
 * whole groups (winter start, FC API readings, suction liquid detection, manual outputs) follow
 * one upstream result.
 */
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        #region Parameter Mapping
        /// <summary>
        /// Maps the Enabled state of _USER.Compres.TcFanSpeed. It is true only when the
        /// AutoEmergEna register reads exactly 0 and the AutoEmergEna user parameter is visible, so
        /// that parameter's own visibility feeds into this one.
        /// </summary>
        [MappingRegisterDependency("Compres.AutoEmergEna", ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingParameterDependency("_USER.Compres.AutoEmergEna", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Compres.TcFanSpeed", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double AutoEmergencyAllowed()
        {
            // There is no NaN fallback here, and a NaN register value makes the == 0 test false,
            // which leaves the target disabled.
            return ToDouble(Register.GetUserOrActual("Compres.AutoEmergEna") == 0 && Parameter.Visible("_USER.Compres.AutoEmergEna"));
        }

        /// <summary>
        /// Maps Enabled of _USER.Compres.WinStRst, whose visibility in turn gates WinStRun and
        /// dtToTamb below. It is enabled when CapMode is not 1 and at least one start source is
        /// present: ForceStart is 1, or either digital-input function register equals 3.
        /// </summary>
        [MappingRegisterDependency("Control.CapMode", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingRegisterDependency("Control.DI_Func_2", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingRegisterDependency("Control.ForceStart", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingRegisterDependency("Control.DI_Func_1", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.Compres.WinStRst", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double CapModeStartCondition()
        {
            // All four values are read before any default is substituted, so each fallback is
            // independent of the others.
            double Control_CapMode = Register.GetUserOrActual("Control.CapMode");
            double Control_ForceStart = Register.GetUserOrActual("Control.ForceStart");
            double Control_DI_Func_1 = Register.GetUserOrActual("Control.DI_Func_1");
            double Control_DI_Func_2 = Register.GetUserOrActual("Control.DI_Func_2");

            // A NaN reading is replaced by the register default; without this step a NaN would
            // make CapMode != 1 true and every == test false.
            if (double.IsNaN(Control_CapMode))
            {
                Control_CapMode = Register.GetDefault("Control.CapMode");
            }
            if (double.IsNaN(Control_ForceStart))
            {
                Control_ForceStart = Register.GetDefault("Control.ForceStart");
            }
            if (double.IsNaN(Control_DI_Func_1))
            {
                Control_DI_Func_1 = Register.GetDefault("Control.DI_Func_1");
            }
            if (double.IsNaN(Control_DI_Func_2))
            {
                Control_DI_Func_2 = Register.GetDefault("Control.DI_Func_2");
            }
            // Example: CapMode 0, ForceStart 0, DI_Func_1 3 and DI_Func_2 0 give true, while
            // CapMode 1 gives false whatever the other three hold.
            return BooleanDouble(Control_CapMode != 1 && (Control_ForceStart == 1 || Control_DI_Func_1 == 3 || Control_DI_Func_2 == 3));
        }

        /// <summary>
        /// Follows WinStRst: WinStRun is enabled exactly when WinStRst is visible, so both hinge on
        /// CapModeStartCondition.
        /// </summary>
        [MappingParameterDependency("_USER.Compres.WinStRst", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Compres.WinStRun", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double WinterStartResetVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Compres.WinStRst"));
        }

        /// <summary>
        /// Same gate as WinStRun, applied to dtToTamb.
        /// </summary>
        [MappingParameterDependency("_USER.Compres.WinStRst", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Compres.dtToTamb", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double DtToAmbientVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Compres.WinStRst"));
        }

        /// <summary>
        /// Sets a Comment flag on _USER.CondNet.Enabled, paired with the TXT_DONT_CHANGE_WHEN_ON
        /// text key, and returns 1 whenever PM_Mode is nonzero.
        /// </summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax)]
        [ParameterMapping("_USER.CondNet.Enabled", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.Comment)]
        public double PmModeActive()
        {
            // Uses GetActual rather than GetUserOrActual, so only the actual register value counts
            // here, not a user-entered one.
            double Control_PM_Mode = Register.GetActual("Control.PM_Mode");

            if (double.IsNaN(Control_PM_Mode))
            {
                Control_PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            // Any nonzero mode counts as active, including negative or fractional values; only
            // exactly 0 yields 0.
            if (Control_PM_Mode != 0)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Enables _USER.CondNet.NodeType only when CondNet.Enabled, after the default fallback,
        /// equals exactly 1.
        /// </summary>
        [MappingRegisterDependency("CondNet.Enabled", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.CondNet.NodeType", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double CondNetEnabledState()
        {
            double CondNet_Enabled = Register.GetUserOrActual("CondNet.Enabled");

            if (double.IsNaN(CondNet_Enabled))
            {
                CondNet_Enabled = Register.GetDefault("CondNet.Enabled");
            }
            return BooleanDouble(CondNet_Enabled == 1);
        }

        /// <summary>
        /// Enables TC_StartDiff when AmbComp is exactly 1. AmbientCompensationInactive below uses
        /// the same read and fallback with the opposite test, so exactly one of TC_StartDiff and
        /// TC_set is enabled.
        /// </summary>
        [MappingRegisterDependency("Condens.AmbComp", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.Condens.TC_StartDiff", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double AmbientCompensationActive()
        {
            double Condens_AmbComp = Register.GetUserOrActual("Condens.AmbComp");
            if (double.IsNaN(Condens_AmbComp))
            {
                Condens_AmbComp = Register.GetDefault("Condens.AmbComp");
            }
            return BooleanDouble( Condens_AmbComp == 1);
        }

        /// <summary>
        /// Enables HeatRecover when either digital-input function register equals 4.
        /// </summary>
        [MappingRegisterDependency("Control.DI_Func_1", ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingRegisterDependency("Control.DI_Func_2", ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.Condens.HeatRecover", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double HeatRecoverActive()
        {
            // Neither read falls back to a default, so a NaN reading simply counts as not 4.
            return ToDouble((Register.GetUserOrActual("Control.DI_Func_1") == 4) || (Register.GetUserOrActual("Control.DI_Func_2") == 4));
        }

        /// <summary>
        /// Enables _USER.Condens.TC_set when AmbComp, after the default fallback, is anything other
        /// than 1, for example 0 or 2.
        /// </summary>
        [MappingRegisterDependency("Condens.AmbComp", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.Condens.TC_set", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double AmbientCompensationInactive()
        {
            double Condens_AmbComp = Register.GetUserOrActual("Condens.AmbComp");
            if (double.IsNaN(Condens_AmbComp))
            {
                Condens_AmbComp = Register.GetDefault("Condens.AmbComp");
            }
            return BooleanDouble(Condens_AmbComp != 1);
        }

        /// <summary>
        /// Same computation as PmModeActive, mapped to the Comment of _USER.Control.FC_Mode.
        /// </summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax)]
        [ParameterMapping("_USER.Control.FC_Mode", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.Comment)]
        public double FcModeLockedByPmMode()
        {
            double Control_PM_Mode = Register.GetActual("Control.PM_Mode");

            if (double.IsNaN(Control_PM_Mode))
            {
                Control_PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            if (Control_PM_Mode != 0)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Enables _USER.Control.ForceStart, a register that CapModeStartCondition also reads. It
        /// is enabled only when CapMode is not 1 and neither digital-input function is 3; it does
        /// not read ForceStart itself.
        /// </summary>
        [MappingRegisterDependency("Control.CapMode", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingRegisterDependency("Control.DI_Func_1", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingRegisterDependency("Control.DI_Func_2", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.Control.ForceStart", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double CapModeStartAllowed()
        {
            double Control_CapMode = Register.GetUserOrActual("Control.CapMode");
            double Control_DI_Func_1 = Register.GetUserOrActual("Control.DI_Func_1");
            double Control_DI_Func_2 = Register.GetUserOrActual("Control.DI_Func_2");

            if (double.IsNaN(Control_CapMode))
            {
                Control_CapMode = Register.GetDefault("Control.CapMode");
            }
            if (double.IsNaN(Control_DI_Func_1))
            {
                Control_DI_Func_1 = Register.GetDefault("Control.DI_Func_1");
            }
            if (double.IsNaN(Control_DI_Func_2))
            {
                Control_DI_Func_2 = Register.GetDefault("Control.DI_Func_2");
            }
            // Example: CapMode 0, DI_Func_1 2 and DI_Func_2 3 give false, while CapMode 0 with
            // both inputs at 0 gives true.
            return BooleanDouble(Control_CapMode != 1 && Control_DI_Func_1 != 3 && Control_DI_Func_2 != 3);
        }

        /// <summary>
        /// Enables MaxOffs when ExtRef is strictly positive.
        /// </summary>
        [MappingRegisterDependency("Control.ExtRef", ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.Control.MaxOffs", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double ExternalReferenceActive()
        {
            // There is no default fallback, so a NaN reading compares false and leaves MaxOffs
            // disabled, as do 0 and negative values.
            return ToDouble((Register.GetUserOrActual("Control.ExtRef") > 0));
        }

        /// <summary>
        /// Same PM_Mode test as the other two Comment mappings, here applied to
        /// _USER.Control.RFGtype.
        /// </summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax)]
        [ParameterMapping("_USER.Control.RFGtype", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.Comment)]
        public double RfgTypeLockedByPmMode()
        {
            double Control_PM_Mode = Register.GetActual("Control.PM_Mode");
            if(double.IsNaN(Control_PM_Mode))
            {
                Control_PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            if (Control_PM_Mode != 0)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Declared with no dependencies and returns a constant false, so this mapping never
        /// enables _USER.Control.Runtime.
        /// </summary>
        [MappingNoDependency()]
        [ParameterMapping("_USER.Control.Runtime", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double RuntimeFlagDisabled()
        {
            return ToDouble(false);
        }

        /// <summary>
        /// Maps Enabled of _USER.FCAPI.Current, the gate whose visibility DCVoltage, Power, Temp
        /// and IFCLimCnt mirror. It is enabled only when neither FC_Mode nor FCInterface is 1.
        /// </summary>
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax)]
        [ParameterMapping("_USER.FCAPI.Current", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double FcInterfaceAvailable()
        {
            // FC_Mode is read as an actual value only, while FCInterface accepts a user value. The
            // dependency attributes match this, listing Value only for FCInterface.
            double Control_FC_Mode = Register.GetActual("Control.FC_Mode");
            double Param_FCInterface = Register.GetUserOrActual("Param.FCInterface");

            if (double.IsNaN(Control_FC_Mode))
            {
                Control_FC_Mode = Register.GetDefault("Control.FC_Mode");
            }
            if (double.IsNaN(Param_FCInterface))
            {
                Param_FCInterface = Register.GetDefault("Param.FCInterface");
            }
            // Example: FC_Mode 0 and FCInterface 2 give true, while either register equal to 1
            // gives false.
            return BooleanDouble(Control_FC_Mode != 1 && Param_FCInterface != 1);
        }

        /// <summary>
        /// Mirrors the visibility of FCAPI.Current.
        /// </summary>
        [MappingParameterDependency("_USER.FCAPI.Current", ItemProperty.Enabled)]
        [ParameterMapping("_USER.FCAPI.DCVoltage", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double DcVoltageVisible()
        {
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

        /// <summary>
        /// Enables FrqAct directly from FC_Mode rather than through FCAPI.Current, so FCInterface
        /// has no effect here.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.ValueRangeMax)]
        [ParameterMapping("_USER.FCAPI.FrqAct", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double FcModeNotActive()
        {
            // A NaN actual value compares unequal to 1, so the result is true in that case.
            return ToDouble(Register.GetActual("Control.FC_Mode") != 1);
        }

        /// <summary>
        /// Mirrors the visibility of FCAPI.Current, like DCVoltage.
        /// </summary>
        [MappingParameterDependency("_USER.FCAPI.Current", ItemProperty.Enabled)]
        [ParameterMapping("_USER.FCAPI.Power", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double PowerVisible()
        {
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

        /// <summary>
        /// Mirrors the visibility of FCAPI.Current, like DCVoltage and Power.
        /// </summary>
        [MappingParameterDependency("_USER.FCAPI.Current", ItemProperty.Enabled)]
        [ParameterMapping("_USER.FCAPI.Temp", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double TempVisible()
        {
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

        /// <summary>
        /// Enables Input.Troom only when the actual CapMode is exactly 1. This is the opposite
        /// CapMode condition from the two start-related mappings above.
        /// </summary>
        [MappingRegisterDependency("Control.CapMode", ItemProperty.ValueRangeMax)]
        [ParameterMapping("_USER.Input.Troom", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double CapModeActive()
        {
            return ToDouble(Register.GetActual("Control.CapMode") == 1);
        }

        /// <summary>
        /// Also mirrors the visibility of FCAPI.Current.
        /// </summary>
        [MappingParameterDependency("_USER.FCAPI.Current", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Limiter.IFCLimCnt", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double IfcLimitCountVisible()
        {
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

        /// <summary>
        /// Mirrors the visibility of SucMulDetCnt, whose Enabled state SuctionModeActive computes.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Enabled)]
        [ParameterMapping("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double SucMinOhTempVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Gate for the five LiqDet parameters that mirror it: enables SucMulDetCnt when SucMode,
        /// after the default fallback, is exactly 1.
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMode", ItemProperty.ValueRangeMin, ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double SuctionModeActive()
        {
            double LiqDet_SucMode = Register.GetUserOrActual("LiqDet.SucMode");
            if (double.IsNaN(LiqDet_SucMode))
            {
                LiqDet_SucMode = Register.GetDefault("LiqDet.SucMode");
            }
            return BooleanDouble(LiqDet_SucMode == 1);
        }

        /// <summary>
        /// Mirrors the visibility of SucMulDetCnt.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Enabled)]
        [ParameterMapping("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double SucMulDetTimeVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Mirrors the visibility of SucMulDetCnt.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Enabled)]
        [ParameterMapping("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double SucSinDetTimeVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Mirrors the visibility of SucMulDetCnt.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Enabled)]
        [ParameterMapping("_USER.LiqDet.SucStartDel", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double SucStartDelayVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Mirrors the visibility of SucMulDetCnt.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Enabled)]
        [ParameterMapping("_USER.LiqDet.TohCntLimit", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double TohCntLimitVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt")); 
        }

        /// <summary>
        /// Gate for the manual outputs and relays below: enables AO1_FanSp when PM_Mode, user or
        /// actual, is exactly 2.
        /// </summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.ValueRangeMax, ItemProperty.Value)]
        [ParameterMapping("_USER.Manual.AO1_FanSp", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double PmModeTwoActive()
        {
            // Unlike the Comment mappings, this reads GetUserOrActual, has no NaN fallback and
            // tests for 2 rather than nonzero. So PM_Mode 1 sets those Comment flags yet leaves
            // AO1_FanSp disabled.
            return ToDouble(Register.GetUserOrActual("Control.PM_Mode") == 2);
        }

        /// <summary>
        /// Needs both the AO1_FanSp gate and an actual FC_Mode other than 1.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.ValueRangeMax)]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.AO2_CprSp", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double AO2SetpointVisible()
        {
            // The && short-circuits, so FC_Mode is read only when AO1_FanSp is visible.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && Register.GetActual("Control.FC_Mode") != 1);
        }

        /// <summary>
        /// Same two-part condition as AO2_CprSp, applied to AO3.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.ValueRangeMax)]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.AO3", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double AO3Visible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && Register.GetActual("Control.FC_Mode") != 1);
        }

        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.ValueRangeMax)]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.AO4_FanSp", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double AO4FanSpeedVisible()
        {
            // AO4 is gated by ZALMEFENCode rather than FC_Mode. A code of 1 hides it even when
            // manual mode is active.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && Register.GetActual("Param.ZALMEFENCode") != 1);
        }

        /// <summary>
        /// Same two-part condition as AO2 and AO3, applied to FCFreq.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.ValueRangeMax)]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.FCFreq", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double FcFrequencyVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && Register.GetActual("Control.FC_Mode") != 1);
        }

        /// <summary>
        /// Relay outputs R1 to R4 depend only on the AO1_FanSp gate, with no FC_Mode or code check.
        /// </summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.R1_K1", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double R1K1Visible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }

        /// <summary>
        /// Same AO1_FanSp gate as R1_K1.
        /// </summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.R2_LLV", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double R2LlvVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }

        /// <summary>
        /// Same AO1_FanSp gate as R1_K1.
        /// </summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.R3_CCH", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double R3CchVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }

        /// <summary>
        /// Same AO1_FanSp gate as R1_K1.
        /// </summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Enabled)]
        [ParameterMapping("_USER.Manual.R4_OLC_SE", MappingAttrFlags.None, null, ItemProperty.Enabled)]
        public double R4OlcSeVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion
    }
}
