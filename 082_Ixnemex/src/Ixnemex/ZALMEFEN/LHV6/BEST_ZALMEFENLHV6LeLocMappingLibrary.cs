using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;

namespace Ixnemex.ZALMEFEN.LHV6
{
    [MappingLibraryIdentity("be9b66d948f307c214d0cc3d6438c74318476f05", default(CodeGenTime), "BEST")]
    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
        public BEST_ZALMEFENLHV6LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Visibility and validity results are doubles, where 0 means false or hidden and 1 means
        /// true or shown.
        /// </summary>
        private double ToDouble(bool value)
        {
            if (value == false)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        private double ToDouble(double value)
        {
            return value;
        }

        /// <summary>
        /// This gives the same 0 or 1 encoding as text, for mappings that expect strings.
        /// </summary>
        private string ToStr(bool value)
        {
            if (value == false)
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }
        private string ToStr(string value)
        {
            return value;
        }

        /// <summary>
        /// Maps frequency converter start max parameter visibility from Control.FC_Mode register.
        /// </summary>
        [ParameterMapping("_USER.Compres.FC_StMax", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double FcModeInactive()
        {
            // Equality with NaN is false in C#. So when FC_Mode has neither a user nor an actual
            // value, this parameter is shown, not hidden.
            return ToDouble((Register.GetUserOrActual("Control.FC_Mode") == 1)==false);
        }

        /// <summary>
        /// Maps oil return parameter from Control.OilReturn register.
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.OilReturn", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double OilReturnActive()
        {
            return ToDouble((Register.GetUserOrActual("Control.OilReturn") == 1));
        }

        /// <summary>
        /// Maps oil return running status parameter from _USER.Compres.OilRLimTim parameter's visibility.
        /// </summary>
        [MappingParameterDependency("_USER.Compres.OilRLimTim", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilRunLimitVisible()
        {
            // This copies the computed visibility of OilRLimTim, not the OilReturn register
            // directly. The dependency attribute makes it update after OilRLimTim is evaluated.
            return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        /// <summary>
        /// Maps oil return frequency parameter visibility from _USER.Compres.OilRLimTim parameter's visibility.
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Compres.OilRLimTim", new[] { ItemProperty.Visible })]
        public double OilRetFreqVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        /// <summary>
        /// Maps oil return reset parameter visibility from _USER.Compres.OilRLimTim parameter's visibility.
        /// </summary>
        [MappingParameterDependency("_USER.Compres.OilRLimTim", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double OilRetResetVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
        }

        /// <summary>
        /// Maps suction pressure frequency parameter visibility from Compres.AutoEmergEna register.
        /// </summary>
        [ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Compres.AutoEmergEna", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double AutoEmergencyDisabled()
        {
            // Only an exact 0 counts as disabled. A NaN, or any nonzero value, hides PsucFCFreq.
            return ToDouble(Register.GetUserOrActual("Compres.AutoEmergEna") == 0);
        }

        /// <summary>
        /// Maps force start mode parameter from Control.CapMode, Control.ForceStart, Control.DI_Func_1 & Control.DI_Func_2 registers.
        /// </summary>
        [ParameterMapping("_USER.Compres.ToMinTime", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.CapMode", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Control.DI_Func_2", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Control.DI_Func_1", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Control.ForceStart", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ForcedStartActive()
        {
            // These values come from the user setting or the controller. A NaN means neither is
            // available, and the register default is used in its place, so the result always rests
            // on some value.
            double CapMode = Register.GetUserOrActual("Control.CapMode");
            double ForceStart = Register.GetUserOrActual("Control.ForceStart");
            double DI_Func1 = Register.GetUserOrActual("Control.DI_Func_1");
            double DI_Func2 = Register.GetUserOrActual("Control.DI_Func_2");

            // Each register falls back on its own, so a mix of user, actual and default values can
            // feed one result.
            if (double.IsNaN(CapMode))
            {
                CapMode = Register.GetDefault("Control.CapMode");
            }
            if (double.IsNaN(ForceStart))
            {
                ForceStart = Register.GetDefault("Control.ForceStart");
            }
            if (double.IsNaN(DI_Func1))
            {
                DI_Func1 = Register.GetDefault("Control.DI_Func_1");
            }
            if (double.IsNaN(DI_Func2))
            {
                DI_Func2 = Register.GetDefault("Control.DI_Func_2");
            }

            // This decides visibility for ToMinTime and for the three parameters that copy its
            // visibility. It is 1 only when CapMode is not 1 and forced start is on, either
            // through the ForceStart register or through a digital input set to function 3. For
            // example, CapMode 0, ForceStart 0 and DI_Func_2 3 give 1, while CapMode 1 always
            // gives 0.
            return MappingLibrary.BooleanDouble((CapMode != 1) && ((ForceStart == 1) || (DI_Func1 == 3) || (DI_Func2 == 3)));
        }

        /// <summary>
        /// Maps WinStRst parameter visibility from _USER.Compres.ToMinTime parameter's visibility.
        /// </summary>
        [ParameterMapping("_USER.Compres.WinStRst", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Compres.ToMinTime", new[] { ItemProperty.Visible })]
        public double WinStopResetVisible()
        {
            // This follows ToMinTime visibility, so it shares the forced-start rule and its
            // default fallbacks.
            return ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
        }

        /// <summary>
        /// Maps WinStRun parameter visibility from _USER.Compres.ToMinTime parameter's visibility.
        /// </summary>
        [ParameterMapping("_USER.Compres.WinStRun", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Compres.ToMinTime", new[] { ItemProperty.Visible })]
        public double WinStopRunVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
        }

        /// <summary>
        /// Maps temperature difference to ambient parameter visibility from _USER.Compres.ToMinTime parameter's visibility.
        /// </summary>
        [MappingParameterDependency("_USER.Compres.ToMinTime", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Compres.dtToTamb", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double DeltaAmbientVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
        }

        /// <summary>
        /// Maps condensing temp differensial at start parameter visibility from Condens.AmbComp register.
        /// </summary>
        [ParameterMapping("_USER.Condens.TC_StartDiff", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Condens.AmbComp", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double AmbientCompActive()
        {
            // A NaN falls back to the register default. This makes TC_StartDiff and TC_set, in
            // AmbientCompInactive, exactly complementary: one of the two is always shown.
            double AmbComp_Status = Register.GetUserOrActual("Condens.AmbComp");
            if (double.IsNaN(AmbComp_Status))
            {
                AmbComp_Status = Register.GetDefault("Condens.AmbComp");
            }
            return MappingLibrary.BooleanDouble((AmbComp_Status == 1));
        }

        /// <summary>
        /// Maps heat recovery monitoring parameter visibility from Control.DI_Func_2 & Control.DI_Func_1 registers.
        /// </summary>
        [MappingRegisterDependency("Control.DI_Func_2", new[] { ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Control.DI_Func_1", new[] { ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.Condens.HeatRecover", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double HeatRecoverActive()
        {
            // Either digital input set to function 4 shows HeatRecover. A NaN on one input does
            // not hide it if the other input is 4.
            return ToDouble(Register.GetUserOrActual("Control.DI_Func_1") == 4 || Register.GetUserOrActual("Control.DI_Func_2") == 4);
        }

        /// <summary>
        /// Maps condensing temperature setpoint parameter visibility from Condens.AmbComp register.
        /// </summary>
        [MappingRegisterDependency("Condens.AmbComp", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.Condens.TC_set", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double AmbientCompInactive()
        {
            // This uses the same default fallback as AmbientCompActive, so TC_set is shown exactly
            // when TC_StartDiff is hidden.
            double AmbComp_Status = Register.GetUserOrActual("Condens.AmbComp");
            if (double.IsNaN(AmbComp_Status))
            {
                AmbComp_Status = Register.GetDefault("Condens.AmbComp");
            }

            return MappingLibrary.BooleanDouble((AmbComp_Status != 1));
        }

        /// <summary>
        /// Maps force start parameter visibility from Control.CapMode, Control.DI_Func_1 & Control.DI_Func_2 registers.
        /// </summary>
        [ParameterMapping("_USER.Control.ForceStart", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.DI_Func_1", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Control.CapMode", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Control.DI_Func_2", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double DiFunctionsInactive()
        {
            double capMode = Register.GetUserOrActual("Control.CapMode");
            double diFunc1 = Register.GetUserOrActual("Control.DI_Func_1");
            double diFunc2 = Register.GetUserOrActual("Control.DI_Func_2");

            if (double.IsNaN(capMode)) { capMode = Register.GetDefault("Control.CapMode"); }
            if (double.IsNaN(diFunc1)) { diFunc1 = Register.GetDefault("Control.DI_Func_1"); }
            if (double.IsNaN(diFunc2)) { diFunc2 = Register.GetDefault("Control.DI_Func_2"); }


            // This is the complement of the forced-start test but leaves out ForceStart itself.
            // The ForceStart switch is shown only while neither digital input already uses
            // function 3 and CapMode is not 1, so the switch cannot be set next to an input that
            // forces start.
            return MappingLibrary.BooleanDouble((capMode != 1) & (diFunc1 != 3) & (diFunc2 != 3));
        }

        /// <summary>
        /// Maps external setpoint max offset parameter visibility from Control.ExtRef register.
        /// </summary>
        [ParameterMapping("_USER.Control.MaxOffs", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.ExtRef", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double ExternalRefActive()
        {
            // Any positive ExtRef shows MaxOffs. Zero, negative values and NaN hide it.
            return ToDouble(Register.GetUserOrActual("Control.ExtRef") > 0);
        }

        /// <summary>
        /// Maps refrigerant type validity from Info.AppVersion register and _USER.Control.RFGtype parameter.
        /// </summary>
        [MappingParameterDependency("_USER.Control.RFGtype", new[] { ItemProperty.User })]
        [ParameterMapping("_USER.Control.RFGtype", MappingAttrFlags.None, "TXT_NEW_REFRIGERANTS_NEW_FIRMWARE", new[] { ItemProperty.Valid })]
        [MappingHelperMethodDependency("Version")]
        [MappingRegisterDependency("Info.AppVersion", new[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("Version")]
        public double RefrigerantFirmwareCheck()
        {
            // An empty or missing firmware version string means the controller version is not
            // known, so the choice is reported valid (1) rather than blocked.
            string appVersionStr = Register.GetActualAsString("Info.AppVersion");
            if (string.IsNullOrEmpty(appVersionStr))
            {
                return 1;
            }
            // System.Version needs two to four dot-separated numeric parts, such as "2.1.8". A
            // non-empty string in any other form throws here, before the refrigerant is read.
            Version appVersion = new Version(appVersionStr);
            Version dualRowRefRemoved = new Version("2.1.9");

            // Only the user-set refrigerant is checked. An actual value read from the controller
            // never makes the choice invalid.
            double refType = Parameter.GetUser("_USER.Control.RFGtype");

            // With no user-set refrigerant there is nothing to reject, so the result is valid.
            if (double.IsNaN(refType))
            {
                return 1;
            }
            if (appVersion >= dualRowRefRemoved)
            {
                return 1;
            }
            if (refType < 9)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Keeps the runtime parameter hidden.
        /// </summary>
        [ParameterMapping("_USER.Control.Runtime", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double RuntimeDisabled()
        {
            // This always returns 0, so Runtime is hidden whatever the register values. With no
            // dependency it is never re-evaluated on change.
            return ToDouble(false);
        }

        /// <summary>
        /// Maps fan on duration at minimum speed parameter visibility from Condens.Fan_Mode register.
        /// </summary>
        [ParameterMapping("_USER.Condens.FanMinOn", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Condens.Fan_Mode", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double FanMinOnActive()
        {
            // Fan modes 0 and 1 hide this parameter, and a NaN hides it too. The other three fan
            // timing parameters below use the same threshold.
            return ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }

        /// <summary>
        /// Maps fan off duration at minimum speed parameter visibility from Condens.Fan_Mode register.
        /// </summary>
        [MappingRegisterDependency("Condens.Fan_Mode", new[] { ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.Condens.FanMinOff", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FanMinOffActive()
        {
            return ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }

        /// <summary>
        /// Maps fan period parameter visibility from Condens.Fan_Mode register.
        /// </summary>
        [MappingRegisterDependency("Condens.Fan_Mode", new[] { ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.Condens.FanPeriod", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FanPeriodActive()
        {
            return ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }

        /// <summary>
        /// Maps fan restart parameter visibility from Condens.Fan_Mode register.
        /// </summary>
        [ParameterMapping("_USER.Condens.Fan_Restart", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Condens.Fan_Mode", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double FanRestartActive()
        {
            return ToDouble(Register.GetUserOrActual("Condens.Fan_Mode") > 1);
        }

        /// <summary>
        /// Maps frequency converter current parameter visibility from Control.FC_Mode register.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.Actual })]
        [ParameterMapping("_USER.FCAPI.Current", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiCurrentInactive()
        {
            // This reads only the actual controller value, so a user change to FC_Mode does not
            // change this visibility until the controller reports it. A NaN actual value gives 1,
            // which means visible.
            return ToDouble((Register.GetActual("Control.FC_Mode") == 1)==false);
        }

        /// <summary>
        /// Maps frequency converter dc voltage parameter visibility from Control.FC_mode register.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.Actual })]
        [ParameterMapping("_USER.FCAPI.DCVoltage", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiDcVoltageInactive()
        {
            return ToDouble((Register.GetActual("Control.FC_Mode") == 1) == false);
        }

        /// <summary>
        /// Maps frequency converter frequency parameter visibility from Control.FC_Mode register.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.Actual })]
        [ParameterMapping("_USER.FCAPI.FrqSet", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiFrqSetInactive()
        {
            return ToDouble((Register.GetActual("Control.FC_Mode") == 1) == false);
        }

        /// <summary>
        /// Maps frequency converter power parameter visibility from Control.FC_Mode register.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.FCAPI.Power", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiPowerInactive()
        {
            // Unlike the other FCAPI rules, this one follows a user-set FC_Mode as well as the
            // actual value.
            return ToDouble((Register.GetUserOrActual("Control.FC_Mode") == 1) == false);
        }

        /// <summary>
        /// Maps frequency converter temp parameter visibility from Control.FC_Mode register.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.Actual })]
        [ParameterMapping("_USER.FCAPI.Temp", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcApiTempInactive()
        {
            return ToDouble((Register.GetActual("Control.FC_Mode") == 1) == false);
        }

        /// <summary>
        /// Maps inside air temp monitoring visibility from Control.CapMode register.
        /// </summary>
        [MappingRegisterDependency("Control.CapMode", new[] { ItemProperty.Actual })]
        [ParameterMapping("_USER.Input.Troom", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double CapModeActive()
        {
            // This reads the actual value only. A NaN, or any value other than 1, hides Troom.
            return ToDouble(Register.GetActual("Control.CapMode")==1);
        }

        /// <summary>
        /// Maps frequency converter current limit counter parameter visibility from Control.FC_Mode register.
        /// </summary>
        [ParameterMapping("_USER.Limiter.IFCLimCnt", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.FC_Mode", new[] { ItemProperty.Actual })]
        public double IfcLimitCountInactive()
        {
            // This reads the actual value only. A NaN FC_Mode leaves the counter visible.
            return ToDouble((Register.GetActual("Control.FC_Mode") == 1)==false);
        }

        /// <summary>
        /// Maps suction minimum overheat temperature parameter visibility from _USER.LiqDet.SucMulDetCnt parameter's visibility.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double SucMinOhTempVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Maps suction temperature multiple detection count limit parameter visibility from LiqDet.SucMode register.
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMode", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [ParameterMapping("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double SuctionModeActive()
        {
            // An unread SucMode uses its default. SucMulDetCnt visibility then drives the five
            // LiqDet parameters that copy it.
            double SucMode = Register.GetUserOrActual("LiqDet.SucMode");
            if (double.IsNaN(SucMode))
            {
                SucMode = Register.GetDefault("LiqDet.SucMode");
            }
            return MappingLibrary.BooleanDouble((SucMode == 1));
        }

        /// <summary>
        /// Maps suction temperature multiple detection time limit parameter visibility from _USER.LiqDet.SucMulDetCnt parameter's visibility.
        /// </summary>
        [ParameterMapping("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new[] { ItemProperty.Visible })]
        public double SucMulDetTimeVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Maps suction temperature single detection time limit parameter visibility from _USER.LiqDet.SucMulDetCnt parameter's visibility.
        /// </summary>
        [ParameterMapping("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new[] { ItemProperty.Visible })]
        public double SucSinDetTimeVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Maps suction temperature start delay limit time parameter visibility from _USER.LiqDet.SucMulDetCnt parameter's visibility.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.LiqDet.SucStartDel", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double SucStartDelayVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Maps alarm limit parameter visibility from _USER.LiqDet.SucMulDetCnt parameter's visibility.
        /// </summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.LiqDet.TohCntLimit", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double TohCntLimitVisible()
        {
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }

        /// <summary>
        /// Maps celduc parameter visibility from Control.PM_Mode register.
        /// </summary>
        [ParameterMapping("_USER.Manual.AO1_Celduc", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.PM_Mode", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double AnalogOutput1Active()
        {
            // Only PM_Mode 2 shows AO1_Celduc. The three Manual parameters below copy its
            // visibility, so all four appear or disappear together.
            return ToDouble(Register.GetUserOrActual("Control.PM_Mode") == 2);
        }

        /// <summary>
        /// Maps compressor speed parameter visibility from _USER.Manual.AO1_Celduc parameter's visibility.
        /// </summary>
        [ParameterMapping("_USER.Manual.AO2_CprSp", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new[] { ItemProperty.Visible })]
        public double AnalogOutput2Visible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }

        /// <summary>
        /// Maps analog output 3 parameter visibility from _USER.Manual.AO1_Celduc parameter's visibility.
        /// </summary>
        [ParameterMapping("_USER.Manual.AO3", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new[] { ItemProperty.Visible })]
        public double AnalogOutput3Visible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }

        /// <summary>
        /// Maps manual frequency converter frequency parameter visibility from _USER.Manual.AO1_Celduc parameter's visibility.
        /// </summary>
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new[] { ItemProperty.Visible })]
        [ParameterMapping("_USER.Manual.FCFreq", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
        public double FcFreqVisible()
        {
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
    }
}
