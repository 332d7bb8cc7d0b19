/*
 * Computes the state of individual "_USER." parameters in the user interface from controller
 * registers and from other parameters. Each public method is tied by its ParameterMapping
 * attribute to one property of one parameter, most often Visible and sometimes ReadOnly. The
 * method returns a number, usually 0 or 1. Its MappingRegisterDependency and
 * MappingParameterDependency attributes list the register or parameter items it reads, and which
 * of their properties. Most methods read the user-or-actual register value, fall back to the
 * default when that is NaN, and compare the result to a fixed code. Several methods copy another
 * parameter's Visible state, so a whole group of parameters shows or hides together with one
 * leading parameter.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.Unknown, new[] { "BEST", "LOM320" })]
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        // The constructor only forwards its three arguments to the base class and adds no state of
        // its own.
        public BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {

        }
        // Turns a condition into the numeric form the mapping methods return: true gives 1 and
        // false gives 0.
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        // Identity overload, so that a value which is already a double can go through the same
        // call as a bool.
        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Identity overload for strings, returning its argument unchanged.
        private string ToStr(string value)
        {
            return value;
        }


        [MappingRegisterDependency("Control.OilReturn", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [MappingRegisterDependency("Control.OilUseRelay", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.CIC_LiqInj.Enable", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double LiquidInjectionEnable()
        {
            // There is no default fallback here, and NaN compares unequal to everything. If
            // OilUseRelay is NaN, the right-hand test is true and the result is 1. Example:
            // OilReturn=1 and OilUseRelay=3 make both tests false, so the method returns 0
            // (hidden).
            return ToDouble(Register.GetUserOrActual("Control.OilReturn") == 0 || Register.GetUserOrActual("Control.OilUseRelay") != 3);
        }

        [MappingRegisterDependency("Animation.AutoEmgSpd", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Capacity.ActTset", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double CapacityTsetEnabled()
        {
            // Shown unless AutoEmgSpd is exactly 1; a NaN value counts as "not 1" and gives 1.
            return ToDouble(Register.GetUserOrActual("Animation.AutoEmgSpd") != 1);
        }

        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double AutoEmergencyEnable()
        {
            // Shown unless FC_Mode is exactly 1. This sets the Visible property of
            // _USER.Compres.AutoEmergEna, while PmModeActive below sets ReadOnly on the same
            // parameter.
            return ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1);
        }

        [MappingRegisterDependency("Control.PM_Mode", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
        [ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.None, @"TXT_DONT_CHANGE_WHEN_ON", new[] { ItemProperty.ReadOnly })]
        public double PmModeActive()
        {
            // Reads the actual value only, ignoring any user value, and falls back to the register
            // default when it is NaN.
            var pM_Mode = Register.GetActual("Control.PM_Mode");
            if (Double.IsNaN(pM_Mode)) pM_Mode = Register.GetDefault("Control.PM_Mode");
            // Any non-zero mode, including a negative one, makes the parameter read-only. The
            // TXT_DONT_CHANGE_WHEN_ON text in the attribute goes with that state.
            if (pM_Mode != 0) return 1;
            else return 0;
        }

        [MappingRegisterDependency("Control.OilReturn", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilRelayEnabled()
        {
            // Uses the user-or-actual value, falling back to the default. Any non-zero OilReturn,
            // for example 2, makes the relay parameter visible.
            var oilReturn = Register.GetUserOrActual("Control.OilReturn");
            if (Double.IsNaN(oilReturn)) oilReturn = Register.GetDefault("Control.OilReturn");

            return BooleanDouble((oilReturn != 0));
        }

        [MappingRegisterDependency("Control.OilReturn", new[] { ItemProperty.Value })]
        [MappingParameterDependency("sysdwg_Pseudo_IsSlave", new[] { ItemProperty.ActualValue })]
        [ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.None, null, new[] { ItemProperty.ReadOnly })]
        public double OilRelaySlaveValue()
        {
            // The NaN check keeps a missing slave flag from being treated as a slave.
            var isSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
            // Unlike most methods here, the non-slave branch returns the raw register Value, not a
            // 0/1 flag. For example, OilReturn=2 is returned as 2.
            if (!Double.IsNaN(isSlave) && isSlave == 1) return 1; //Setting when this unit its slave 
            else return Register.Get("Control.OilReturn"); //The show actual value 
        }

        [MappingRegisterDependency("Control.OilReturn", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilReturnLimitTimer()
        {
            // Needs OilReturn to be exactly 1, so OilReturn=2 shows the relay (OilRelayEnabled)
            // but hides this timer. NaN gives 0 because there is no default fallback.
            return ToDouble(Register.GetUserOrActual("Control.OilReturn") == 1);
        }

        [MappingParameterDependency("_USER.Compres.OilRLimTim", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilReturnRunVisible()
        {
            // Copies the Visible state of _USER.Compres.OilRLimTim, declared as a parameter
            // dependency. The run, frequency and reset parameters below follow the same rule, so
            // all three appear and disappear with the limit timer.
            return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        [MappingParameterDependency("_USER.Compres.OilRLimTim", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilReturnFreqVisible()
        {
            // Same rule as OilReturnRunVisible: follows the limit timer's visibility.
            return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        [MappingRegisterDependency("Param.FCInterface", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Compres.OilSwitchEna", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilSwitchEnable()
        {
            // Shown only when FCInterface, or its default if the value is NaN, is exactly 1.
            var v = Register.GetUserOrActual("Param.FCInterface");
            if (Double.IsNaN(v)) v = Register.GetDefault("Param.FCInterface");
            return BooleanDouble(v == 1);
        }

        [MappingRegisterDependency("Param.FCInterface", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Compres.CprOhSwEna", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double CompressorOverheatSwitchEnable()
        {
            // Same test as OilSwitchEnable, so the oil switch and the compressor overheat switch
            // are always shown or hidden together.
            var v = Register.GetUserOrActual("Param.FCInterface");
            if (Double.IsNaN(v)) v = Register.GetDefault("Param.FCInterface");
            return BooleanDouble(v == 1);
        }

        [MappingParameterDependency("_USER.Compres.OilRLimTim", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilReturnResetVisible()
        {
            // Third member of the group that follows OilRLimTim visibility.
            return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        [MappingParameterDependency("_USER.Compres.AutoEmergEna", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Compres.AutoEmergEna", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        public double SuctionFcFreqVisible()
        {
            // Reads the Compres.AutoEmergEna register and the visibility of the matching _USER
            // parameter. Both must allow it: the register must equal 0 and the parameter must be
            // visible, so FC_Mode=1 hides this through AutoEmergencyEnable. A NaN register gives
            // 0.
            return ToDouble(Register.GetUserOrActual("Compres.AutoEmergEna") == 0 && Parameter.Visible("_USER.Compres.AutoEmergEna"));
        }

        [MappingParameterDependency("_USER.Compres.AutoEmergEna", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.TcFanSpeed", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Compres.AutoEmergEna", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        public double TcFanSpeedEnable()
        {
            // Same rule as SuctionFcFreqVisible.
            return ToDouble(Register.GetUserOrActual("Compres.AutoEmergEna") == 0 && Parameter.Visible("_USER.Compres.AutoEmergEna"));
        }

        [MappingRegisterDependency("Control.ForceStart", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [MappingRegisterDependency("Control.CapMode", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [MappingRegisterDependency("Control.DI_Func_1", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [MappingRegisterDependency("Control.DI_Func_2", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Compres.WinStRst", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double WindingStartResetEnable()
        {
            // All four values are read first, and then each NaN is replaced by that register's
            // default on its own, so one missing value does not affect the others.
            var cm = Register.GetUserOrActual("Control.CapMode");
            var fs = Register.GetUserOrActual("Control.ForceStart");
            var df1 = Register.GetUserOrActual("Control.DI_Func_1");
            var df2 = Register.GetUserOrActual("Control.DI_Func_2");

            if (Double.IsNaN(cm)) cm = Register.GetDefault("Control.CapMode");
            if (Double.IsNaN(fs)) fs = Register.GetDefault("Control.ForceStart");
            if (Double.IsNaN(df1)) df1 = Register.GetDefault("Control.DI_Func_1");
            if (Double.IsNaN(df2)) df2 = Register.GetDefault("Control.DI_Func_2");

            // Example: cm=0, fs=0, df1=3 gives 1, because a digital input set to function 3 is
            // enough. Any cm=1 gives 0 regardless of the rest.
            return BooleanDouble(cm != 1 && (fs == 1 || df1 == 3 || df2 == 3));
        }

        [MappingParameterDependency("_USER.Compres.WinStRst", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.WinStRun", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double WindingStartRunVisible()
        {
            // Follows the visibility of _USER.Compres.WinStRst, so it shares the
            // CapMode/ForceStart/DI_Func rule above.
            return ToDouble(Parameter.Visible("_USER.Compres.WinStRst"));
        }

        [MappingParameterDependency("_USER.Compres.WinStRst", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.dtToTamb", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double DischargeToAmbientVisible()
        {
            // Also follows WinStRst visibility.
            return ToDouble(Parameter.Visible("_USER.Compres.WinStRst"));
        }

        [MappingRegisterDependency("Control.PM_Mode", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
        [ParameterMapping("_USER.CondNet.Enabled", MappingAttrFlags.None, @"TXT_DONT_CHANGE_WHEN_ON", new[] { ItemProperty.ReadOnly })]
        public double CondNetPmModeEnable()
        {
            // Same PM_Mode rule as PmModeActive: actual value with default fallback, and any
            // non-zero value makes the parameter read-only.
            var pM_Mode = Register.GetActual("Control.PM_Mode");
            if (Double.IsNaN(pM_Mode)) pM_Mode = Register.GetDefault("Control.PM_Mode");
            if (pM_Mode != 0) return 1;
            else return 0;
        }

        [MappingRegisterDependency("CondNet.Enabled", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.CondNet.NodeType", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double CondNetNodeTypeEnable()
        {
            // Reads the CondNet.Enabled register, whose matching _USER parameter is locked by
            // CondNetPmModeEnable. The node type is shown only when the value, or its default, is
            // exactly 1.
            var e = Register.GetUserOrActual("CondNet.Enabled");
            if (Double.IsNaN(e)) e = Register.GetDefault("CondNet.Enabled");
            return BooleanDouble(e == 1);
        }

        [MappingRegisterDependency("Condens.AmbComp", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Condens.TC_StartDiff", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double CondensAmbientCompEnable()
        {
            // Shown only when AmbComp, or its default, is exactly 1.
            var ac = Register.GetUserOrActual("Condens.AmbComp");
            if (Double.IsNaN(ac)) ac = Register.GetDefault("Condens.AmbComp");
            return BooleanDouble(ac == 1);
        }

        [MappingRegisterDependency("Control.DI_Func_1", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [MappingRegisterDependency("Control.DI_Func_2", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Condens.HeatRecover", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double HeatRecoverEnable()            
        {
            // Shown when either digital input is set to function 4. There is no default fallback,
            // so NaN inputs give 0.
            return ToDouble(Register.GetUserOrActual("Control.DI_Func_1") == 4 || Register.GetUserOrActual("Control.DI_Func_2") == 4);
        }

        [MappingRegisterDependency("Condens.AmbComp", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Condens.TC_set", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double TcSetEnable()
        {
            // Mirror of CondensAmbientCompEnable, so normally only one of TC_set and TC_StartDiff
            // is visible. If the default is NaN as well, NaN != 1 is true and TC_set stays
            // visible.
            var ac = Register.GetUserOrActual("Condens.AmbComp");
            if (Double.IsNaN(ac)) ac = Register.GetDefault("Condens.AmbComp");

            return BooleanDouble(ac != 1);
        }

        [MappingRegisterDependency("Control.PM_Mode", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
        [ParameterMapping("_USER.Control.FC_Mode", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new[] { ItemProperty.ReadOnly })]
        public double FcModePmActive()
        {
            // Same PM_Mode read-only rule, applied to _USER.Control.FC_Mode.
            var pM_Mode = Register.GetActual("Control.PM_Mode");
            if (Double.IsNaN(pM_Mode)) pM_Mode = Register.GetDefault("Control.PM_Mode");
            if (pM_Mode != 0) return 1;
            else return 0;
        }


        [MappingRegisterDependency("Control.CapMode", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [MappingRegisterDependency("Control.DI_Func_1", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [MappingRegisterDependency("Control.DI_Func_2", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Control.ForceStart", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double ForceStartEnable()
        {
            // Same reads and default fallbacks as WindingStartResetEnable, without the ForceStart
            // register.
            var cm = Register.GetUserOrActual("Control.CapMode");
            var df1 = Register.GetUserOrActual("Control.DI_Func_1");
            var df2 = Register.GetUserOrActual("Control.DI_Func_2");

            if (Double.IsNaN(cm)) cm = Register.GetDefault("Control.CapMode");
            if (Double.IsNaN(df1)) df1 = Register.GetDefault("Control.DI_Func_1");
            if (Double.IsNaN(df2)) df2 = Register.GetDefault("Control.DI_Func_2");

            // Complements the winding-start rule. Example: cm=0 and df1=3 gives 0 here but 1 for
            // WinStRst, so the reset is offered instead of force start.
            return BooleanDouble( cm != 1 && df1 != 3 && df2 != 3);
        }

        [MappingRegisterDependency("Control.ExtRef", new[] { ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.Control.MaxOffs", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double MaxOffsetEnable()
        {
            // Shown only for a positive ExtRef; zero, negative values and NaN all give 0.
            return ToDouble(Register.GetUserOrActual("Control.ExtRef") > 0);
        }

        [MappingRegisterDependency("Control.PM_Mode", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
        [ParameterMapping("_USER.Control.RFGtype", MappingAttrFlags.None, @"TXT_DONT_CHANGE_WHEN_ON", new[] { ItemProperty.ReadOnly })]
        public double RfgTypePmActive()
        {
            // Same PM_Mode read-only rule, applied to the refrigerant type parameter.
            var pM_Mode = Register.GetActual("Control.PM_Mode");
            if (Double.IsNaN(pM_Mode)) pM_Mode = Register.GetDefault("Control.PM_Mode");
            if (pM_Mode != 0) return 1;
            else return 0;
        }


        // This mapping has no inputs, which is why it carries MappingNoDependency instead of a
        // dependency list.
        [ParameterMapping("_USER.Control.Runtime", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double RuntimeHidden()
        {
            // Always 0, so Runtime is never visible.
            return ToDouble(false);
        }

        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
        [MappingRegisterDependency("Param.FCInterface", new[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue })]
        [ParameterMapping("_USER.FCAPI.Current", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiCurrentEnable()
        {
            // FC_Mode is read from the actual value only, while FCInterface uses user-or-actual.
            // Both fall back to their defaults when NaN.
            var v = Register.GetActual("Control.FC_Mode");
            var ff = Register.GetUserOrActual("Param.FCInterface");
            if (Double.IsNaN(v)) v = Register.GetDefault("Control.FC_Mode");
            if (Double.IsNaN(ff)) ff = Register.GetDefault("Param.FCInterface");
            // Both must differ from 1. Example: FC_Mode=0 and FCInterface=1 gives 0.
            return BooleanDouble((v != 1) && ff != 1);
        }

        [MappingParameterDependency("_USER.FCAPI.Current", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.FCAPI.DCVoltage", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiDcVoltageVisible()
        {
            // Follows the visibility of _USER.FCAPI.Current, as do Power, Temp and IFCLimCnt
            // below.
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

        //Speed aktuell
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.ActualValue })]
        [ParameterMapping("_USER.FCAPI.FrqAct", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiFrequencyEnable()
        {
            // Unlike FcApiCurrentEnable there is no default fallback. A NaN FC_Mode makes the
            // comparison false, so the result is 1.
            return ToDouble(!(Register.GetActual("Control.FC_Mode") == 1));
        }

        [MappingParameterDependency("_USER.FCAPI.Current", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.FCAPI.Power", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiPowerVisible()
        {
            // Follows FCAPI.Current visibility.
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

        [MappingParameterDependency("_USER.FCAPI.Current", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.FCAPI.Temp", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiTempVisible()
        {
            // Follows FCAPI.Current visibility.
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

        [MappingRegisterDependency("Control.CapMode", new[] { ItemProperty.ActualValue })]
        [ParameterMapping("_USER.Input.Troom", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double RoomTempEnable()
        {
            // Shown only when the actual CapMode is exactly 1, the case in which the force-start
            // and winding-start rules give 0. NaN gives 0 because there is no default fallback.
            return ToDouble(Register.GetActual("Control.CapMode") == 1);
        }

        [MappingParameterDependency("_USER.FCAPI.Current", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Limiter.IFCLimCnt", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double LimiterIfcCountVisible()
        {
            // Follows FCAPI.Current visibility, like the other FCAPI readouts.
            return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
        }

    }
}
