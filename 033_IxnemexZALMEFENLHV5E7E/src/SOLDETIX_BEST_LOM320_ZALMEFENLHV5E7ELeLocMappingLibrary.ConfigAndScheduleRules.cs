/*
 * Computes item properties for _USER parameters. Each public method returns a double flag, and the
 * ParameterMapping attribute on it ties that flag to one property (Visible, ReadOnly or Hint) of a
 * named parameter. The dependency attributes list the registers, parameters and helper methods the
 * body reads. Most visibility rules compare a register's user-or-actual value, or ZALMEFENCode's
 * actual value, with a constant. The lock rules read Control.PM_Mode's actual value and fall back
 * to its default when that is NaN. The methods share no fields and no call order is needed, but
 * several repeat the same logic and must be kept in step by hand.
 */
using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;


namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {

        /// <summary>
        /// R5_CTS takes AO1_FanSp's visibility as its own. R6_CIC, R7_Fan1 and R9_KrRst below use
        /// the same single condition, so all four appear and disappear together.
        /// </summary>
        [ParameterMapping("_USER.Manual.R5_CTS", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.Visible })]
        public double MapParameter_75()
        {
            double result = ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
            return result;
        }
        
        
        
        
        /// <summary>
        /// Same rule as R5_CTS: visible exactly when AO1_FanSp is visible.
        /// </summary>
        [ParameterMapping("_USER.Manual.R6_CIC", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.Visible })]
        public double MapParameter_76()
        {
            double result = ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
            return result;
        }
        
        
        
        
        /// <summary>
        /// Same rule as R5_CTS: visible exactly when AO1_FanSp is visible.
        /// </summary>
        [ParameterMapping("_USER.Manual.R7_Fan1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.Visible })]
        public double MapParameter_77()
        {
            double result = ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
            return result;
        }
        
        
        
        
        /// <summary>
        /// Unlike its sibling relays, R8_Fan2 adds a ZALMEFENCode condition, which is why it
        /// carries the extra MappingRegisterDependency. Keep that attribute in step with the body
        /// if the condition changes.
        /// </summary>
        [ParameterMapping("_USER.Manual.R8_Fan2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.Actual })]
        public double MapParameter_78()
        {
            // Shown only when AO1_FanSp is visible and ZALMEFENCode is not 1. An unread ZALMEFENCode
            // is NaN, NaN != 1 is true, so the relay stays shown until the code is known.
            double result = ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && Register.GetActual("Param.ZALMEFENCode") != 1);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Same rule as R5_CTS. Any change to the AO1_FanSp condition should be made in all four
        /// matching relay methods.
        /// </summary>
        [ParameterMapping("_USER.Manual.R9_KrRst", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.Visible })]
        public double MapParameter_79()
        {
            double result = ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Read-only whenever the effective PM_Mode is non-zero, with the "don't change when on"
        /// text. This uses the same lock pattern as ZALMEFENCode, ModelCode, FCInterface and
        /// FCAOStart.
        /// </summary>
        [ParameterMapping("_USER.PumpDown.Enabled", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        public double MapParameter_80()
        {
            // The actual value is read first. The default is used only when the actual value is
            // NaN.
            double _Control__PM_Mode = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(_Control__PM_Mode))
            {
                _Control__PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            
            // Any non-zero mode, including a negative one, gives 1 (read-only). For example, an
            // actual value of NaN with a default of 0 gives 0, and an actual value of 2 gives 1.
            // If the default is NaN too, NaN != 0 is true, so the field locks.
            return _Control__PM_Mode != 0 ? 1 : 0;
        }
        
        
        
        
        
        /// <summary>
        /// CprStopPress is shown only when PumpDown.Enabled reads exactly 1. A value of 0, 2 or NaN
        /// hides it, because NaN == 1 is false.
        /// </summary>
        [ParameterMapping("_USER.PumpDown.CprStopPress", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("PumpDown.Enabled", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_81()
        {
            double result = ToDouble(Register.GetUserOrActual("PumpDown.Enabled") == 1);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.PumpDown.MaxDeviation", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("PumpDown.Enabled", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Control.CapMode", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_82()
        {
            // Both conditions must hold, so pump-down on with CapMode 0, or CapMode 1 with
            // pump-down off, hides MaxDeviation. The && short-circuits, so CapMode is not read
            // unless PumpDown.Enabled is 1.
            double result = ToDouble(Register.GetUserOrActual("PumpDown.Enabled") == 1 && Register.GetUserOrActual("Control.CapMode") == 1);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Opt3.DI2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.Actual })]
        public double MapParameter_83()
        {
            // Hidden only for ZALMEFENCode 1. As with R8_Fan2, an unread code leaves the field
            // shown.
            double result = ToDouble(Register.GetActual("Param.ZALMEFENCode") != 1);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// RE3 uses the same ZALMEFENCode rule as DI2, so the two Opt3 items are shown or hidden
        /// together.
        /// </summary>
        [ParameterMapping("_USER.Opt3.RE3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.Actual })]
        public double MapParameter_84()
        {
            double result = ToDouble(Register.GetActual("Param.ZALMEFENCode") != 1);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Both SetFromLibrary and ReadOnly are bound here, and the body reads nothing, hence
        /// MappingNoDependency. The method returns the same true flag on every call.
        /// </summary>
        [ParameterMapping("_USER.Param.IO_Config", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.SetFromLibrary, ItemProperty.ReadOnly })]
        [MappingNoDependency()]
        public double MapParameter_85()
        {
            double result = ToDouble(true);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// ZALMEFENCode locks under the same PM_Mode rule as PumpDown.Enabled. R8_Fan2, DI2 and RE3
        /// key their visibility on this code's actual value.
        /// </summary>
        [ParameterMapping("_USER.Param.ZALMEFENCode", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        public double MapParameter_86()
        {
            double _Control__PM_Mode = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(_Control__PM_Mode))
            {
                _Control__PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            
            // Gives 0 only when the chosen PM_Mode value is exactly 0; otherwise the field is
            // read-only.
            return _Control__PM_Mode != 0 ? 1 : 0;
        }
        
        
        
        
        
        /// <summary>
        /// U_Min_1, U_Max_2 and FC_StMax share one rule: they are shown for every FC_Mode except
        /// exactly 1. Values of 0, 2 and NaN all show them, since NaN != 1 is true.
        /// </summary>
        [ParameterMapping("_USER.Compres.U_Min_1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_87()
        {
            double result = ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Same FC_Mode rule as U_Min_1.
        /// </summary>
        [ParameterMapping("_USER.Compres.U_Max_2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_88()
        {
            double result = ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Same FC_Mode rule as U_Min_1. All three Compres items must change together.
        /// </summary>
        [ParameterMapping("_USER.Compres.FC_StMax", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_89()
        {
            double result = ToDouble(Register.GetUserOrActual("Control.FC_Mode") != 1);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// ModelCode has two mappings, this ReadOnly lock and the Hint rule below. Each sets a
        /// different property, so both can apply at once.
        /// </summary>
        [ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        public double MapParameter_90()
        {
            double _Control__PM_Mode = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(_Control__PM_Mode))
            {
                _Control__PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            
            return _Control__PM_Mode != 0 ? 1 : 0;
        }
        
        
        
        
        
        /// <summary>
        /// Returns 1 to show the TXT_HINT_MODELCODE_FC hint. It returns 0 only when the model code
        /// ends with the suffix expected for the application version.
        /// </summary>
        [ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.None, "TXT_HINT_MODELCODE_FC", new ItemProperty[] { ItemProperty.Hint })]
        [MappingHelperMethodDependency("Version")]
        [MappingHelperMethodDependency("Version")]
        [MappingParameterDependency("_USER.Param.ModelCode", new ItemProperty[] { ItemProperty.User })]
        [MappingRegisterDependency("Info.AppVersion", new ItemProperty[] { ItemProperty.Actual })]
        public double MapParameter_91()
        {
            // Stays 0 and is returned only if every early exit below is passed.
            double result = 0;
            string appVer = Register.GetActualAsString("Info.AppVersion");
            string modCode = Parameter.GetUserAsString("_USER.Param.ModelCode");
            // Without an application version the expected suffix cannot be chosen, so the hint is
            // shown.
            if (String.IsNullOrEmpty(appVer))
            {
                return (1);
            }
            // A non-empty string that is not two to four numeric parts, such as "5" or "5.0.x",
            // does not parse and shows the hint like an empty one.
            Version ver;
            if (!Version.TryParse(appVer, out ver))
            {
                return (1);
            }
            // An empty model code cannot carry either suffix, so it shows the hint.
            if (String.IsNullOrEmpty(modCode))
            {
                return (1);
            }
            if (ver <= new Version(5, 0, 3, 0))
            {
                if (!modCode.EndsWith("F"))
                {
                    return 1;
                }
            }
            else
            {
                if (!modCode.EndsWith("F3"))
                {
                    return 1;
                }
            }
            // Reached only when the suffix matches the version branch, so the hint is cleared.
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Same PM_Mode lock as ZALMEFENCode and ModelCode.
        /// </summary>
        [ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        public double MapParameter_92()
        {
            double _Control__PM_Mode = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(_Control__PM_Mode))
            {
                _Control__PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            
            return _Control__PM_Mode != 0 ? 1 : 0;
        }
        
        
        
        
        
        /// <summary>
        /// FCInterface is shown only when FC_Mode is not exactly 1 and Register.Active reports
        /// Param.FCInterface. FCAOStart below repeats this condition.
        /// </summary>
        [ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Param.FCInterface", new ItemProperty[] { ItemProperty.Active })]
        [MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_93()
        {
            double fcMode = Register.GetUserOrActual("Control.FC_Mode");
            // The && short-circuits, so Register.Active is not called when FC_Mode is 1.
            return BooleanDouble(fcMode != 1 && Register.Active("Param.FCInterface"));
        }
        
        
        
        
        
        /// <summary>
        /// Same PM_Mode lock as FCInterface, so both FC settings lock together.
        /// </summary>
        [ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        public double MapParameter_94()
        {
            double _Control__PM_Mode = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(_Control__PM_Mode))
            {
                _Control__PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            
            return _Control__PM_Mode != 0 ? 1 : 0;
        }
        
        
        
        
        
        /// <summary>
        /// FCAOStart is shown only when FCInterface would itself be visible and FCInterface's
        /// user-or-actual value is exactly 1.
        /// </summary>
        [ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Param.FCInterface", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User, ItemProperty.Active })]
        public double MapParameter_95()
        {
            double fcMode = Register.GetUserOrActual("Control.FC_Mode");
            // This recomputes FCInterface's visibility rule inline instead of reading that
            // parameter's Visible property. Any change to the rule in the FCInterface mapping must
            // be copied here, or the two will disagree.
            double fcInterfaceVisible = BooleanDouble(fcMode != 1 && Register.Active("Param.FCInterface"));
            double fcInterface = Register.GetUserOrActual("Param.FCInterface");
            // For example, FC_Mode 0 with the register active and an interface value of 1 gives 1.
            // FC_Mode 1 gives 0 whatever the interface value.
            return BooleanDouble(fcInterfaceVisible == 1 && fcInterface == 1);
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.Clear", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Program.Select", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_96()
        {
            // Clear is shown only when Program.Select reads exactly 1. Any other value, or NaN,
            // hides it.
            double result = ToDouble(Register.GetUserOrActual("Program.Select") == 1);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Program.Select locks, with the slave text, either when the unit is a slave or when
        /// PM_Mode is positive.
        /// </summary>
        [ParameterMapping("_USER.Program.Select", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_SLAVE", new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual })]
        [MappingParameterDependency("sysdwg_Pseudo_IsSlave", new ItemProperty[] { ItemProperty.Actual })]
        public double MapParameter_97()
        {
            double _Control__PM_Mode = Register.GetActual("Control.PM_Mode");
            // An unknown slave flag (NaN) is treated as not a slave.
            double sysdwg_Pseudo_IsSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
            if (double.IsNaN(_Control__PM_Mode))
            {
                _Control__PM_Mode = Register.GetDefault("Control.PM_Mode");
            }
            
            // && binds tighter than ||, and the conditional is lowest, so this reads ((not NaN and
            // slave == 1) or PM_Mode > 0) ? 1 : 0. Unlike the other locks it tests > 0. A negative
            // PM_Mode, or a NaN default, leaves the field editable unless the slave flag is 1.
            return !double.IsNaN(sysdwg_Pseudo_IsSlave) && sysdwg_Pseudo_IsSlave == 1 || _Control__PM_Mode > 0 ? 1 : 0;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Animation.NightMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Animation.NightMode", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_98()
        {
            // NightMode's visibility keys on the register of the same name at value 2, not 1. The
            // expected value differs per Animation item, so check it before copying one rule to
            // another.
            double result = ToDouble(Register.GetUserOrActual("Animation.NightMode") == 2);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Animation.AutoEmgSpd", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Animation.AutoEmgSpd", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_99()
        {
            // AutoEmgSpd is shown only at value 1.
            double result = ToDouble(Register.GetUserOrActual("Animation.AutoEmgSpd") == 1);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Animation.WinterStart", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Animation.WinterStart", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapParameter_100()
        {
            // WinterStart, like NightMode, is shown only at value 2.
            double result = ToDouble(Register.GetUserOrActual("Animation.WinterStart") == 2);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// Every method from here to the end returns a constant false with MappingNoDependency, so
        /// no register or parameter value can make these Program items visible.
        /// </summary>
        [ParameterMapping("_USER.Program.P1FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_101()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// P1Setpoint is hidden unconditionally, like P1FanMode.
        /// </summary>
        [ParameterMapping("_USER.Program.P1Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_102()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// P2 FanMode and Setpoint follow the same constant-hidden rule.
        /// </summary>
        [ParameterMapping("_USER.Program.P2FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_103()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P2Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_104()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// P3 FanMode and Setpoint follow the same constant-hidden rule.
        /// </summary>
        [ParameterMapping("_USER.Program.P3FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_105()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P3Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_106()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// P4 through P9 repeat the pattern: each FanMode and Setpoint pair returns false.
        /// </summary>
        [ParameterMapping("_USER.Program.P4FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_107()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P4Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_108()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P5FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_109()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P5Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_110()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P6FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_111()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P6Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_112()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P7FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_113()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P7Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_114()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P8FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_115()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P8Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_116()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P9FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_117()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P9Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_118()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// P10 FanMode and Setpoint close the numbered programs with the same constant false.
        /// </summary>
        [ParameterMapping("_USER.Program.P10FanMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_119()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.P10Setpoint", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_120()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        /// <summary>
        /// D1Period1 and D1Start1 are also always hidden. To show either, its body and dependency
        /// attribute must both change.
        /// </summary>
        [ParameterMapping("_USER.Program.D1Period1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_121()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
        
        [ParameterMapping("_USER.Program.D1Start1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency()]
        public double MapParameter_122()
        {
            double result = ToDouble(false);
            return result;
        }
        
        
        
        
    }
}
