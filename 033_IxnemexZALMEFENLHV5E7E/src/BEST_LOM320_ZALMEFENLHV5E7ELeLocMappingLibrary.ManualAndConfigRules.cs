using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        #region _USER.Cfg/Cfg_IO
        #region CParameter _USER.LiqDet.SucMinOHTemp
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.LiqDet</para>
        ///<para><b>NodeName:</b> ByParameter _USER.LiqDet.SucMinOHTemp</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.LiqDet.SucMulDetCnt</para>
        ///</summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Explicit)]
        [ParameterMapping("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double SucMinOHTempVisible()
        {
            // Follows the visibility of SucMulDetCnt, which SucModeEnabled decides, so a change to
            // the SucMode rule also changes this setting.
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region CParameter _USER.LiqDet.SucMulDetCnt
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.LiqDet</para>
        ///<para><b>NodeName:</b> ByParameter _USER.LiqDet.SucMulDetCnt</para>
        ///<para><b>Explicit enable option:</b> By register LiqDet.SucMode</para>
        ///</summary>
        [MappingRegisterDependency("LiqDet.SucMode", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double SucModeEnabled()
        {
            // The user or actual value of SucMode is used first. The default is used only when
            // that read is NaN, so an unread register still gets a definite answer.
            double value = Register.GetUserOrActual("LiqDet.SucMode");
            if (double.IsNaN(value))
                value = Register.GetDefault("LiqDet.SucMode");
            // Only a SucMode of exactly 1 enables the setting. Every other value, including a NaN
            // default, returns 0.
            return MappingLibrary.BooleanDouble(value == 1);
        }
        #endregion

        #region CParameter _USER.LiqDet.SucMulDetTim
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.LiqDet</para>
        ///<para><b>NodeName:</b> ByParameter _USER.LiqDet.SucMulDetTim</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.LiqDet.SucMulDetCnt</para>
        ///</summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Explicit)]
        [ParameterMapping("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double SucMulDetTimVisible()
        {
            // Shown exactly when SucMulDetCnt is shown.
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region CParameter _USER.LiqDet.SucSinDetTim
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.LiqDet</para>
        ///<para><b>NodeName:</b> ByParameter _USER.LiqDet.SucSinDetTim</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.LiqDet.SucMulDetCnt</para>
        ///</summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Explicit)]
        [ParameterMapping("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double SucSinDetTimVisible()
        {
            // Shown exactly when SucMulDetCnt is shown.
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region CParameter _USER.LiqDet.SucStartDel
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.LiqDet</para>
        ///<para><b>NodeName:</b> ByParameter _USER.LiqDet.SucStartDel</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.LiqDet.SucMulDetCnt</para>
        ///</summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Explicit)]
        [ParameterMapping("_USER.LiqDet.SucStartDel", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double SucStartDelVisible()
        {
            // Shown exactly when SucMulDetCnt is shown.
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region CParameter _USER.LiqDet.TohCntLimit
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.LiqDet</para>
        ///<para><b>NodeName:</b> ByParameter _USER.LiqDet.TohCntLimit</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.LiqDet.SucMulDetCnt</para>
        ///</summary>
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.Explicit)]
        [ParameterMapping("_USER.LiqDet.TohCntLimit", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double TohCntLimitVisible()
        {
            // Shown exactly when SucMulDetCnt is shown.
            return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
        }
        #endregion

        #region CParameter _USER.Manual.AO1_FanSp
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.AO1_FanSp</para>
        ///<para><b>Explicit enable option:</b> By register Control.PM_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Manual.AO1_FanSp", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double AO1FanSpeedPmMode2()
        {
            // Only a PM_Mode of exactly 2 enables this. A NaN read compares false, so an unread
            // register hides the setting. The other manual outputs take their visibility from this
            // one.
            return ToDouble(Register.GetUserOrActual("Control.PM_Mode") == 2);
        }
        #endregion

        #region CParameter _USER.Manual.AO2_CprSp
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.AO2_CprSp</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp and by register Control.FC_Mode</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual)]
        [ParameterMapping("_USER.Manual.AO2_CprSp", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double AO2CprSpeedVisible()
        {
            // Needs AO1_FanSp to be shown and FC_Mode not 1. A NaN FC_Mode is not equal to 1, so
            // it does not hide the setting.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && !(Register.GetActual("Control.FC_Mode") == 1));
        }
        #endregion

        #region CParameter _USER.Manual.AO3
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.AO3</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp and by register Control.FC_Mode</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual)]
        [ParameterMapping("_USER.Manual.AO3", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double AO3Visible()
        {
            // Same rule as AO2_CprSp: shown with AO1_FanSp unless the actual FC_Mode is 1.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && !(Register.GetActual("Control.FC_Mode") == 1));
        }
        #endregion

        #region CParameter _USER.Manual.AO4_FanSp
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.AO4_FanSp</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp and by register Param.ZALMEFENCode</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Actual)]
        [ParameterMapping("_USER.Manual.AO4_FanSp", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double AO4FanSpeedVisible()
        {
            // Hidden when the actual ZALMEFENCode is 1. A NaN code is not equal to 1, so the
            // setting stays shown with AO1_FanSp.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && !(Register.GetActual("Param.ZALMEFENCode") == 1));
        }
        #endregion

        #region CParameter _USER.Manual.FCFreq
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.FCFreq</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp and by register Control.FC_Mode</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual)]
        [ParameterMapping("_USER.Manual.FCFreq", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double FcFrequencyVisible()
        {
            // Same rule as AO2_CprSp: shown with AO1_FanSp unless the actual FC_Mode is 1.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && !(Register.GetActual("Control.FC_Mode") == 1));
        }
        #endregion

        #region CParameter _USER.Manual.R1_K1
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R1_K1</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R1_K1", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R1K1Visible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.Manual.R2_LLV
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R2_LLV</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R2_LLV", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R2LlvVisible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.Manual.R3_CCH
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R3_CCH</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R3_CCH", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R3CchVisible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.Manual.R4_OLC_SE
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R4_OLC_SE</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R4_OLC_SE", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R4OlcSeVisible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.Manual.R5_CTS
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R5_CTS</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R5_CTS", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R5CtsVisible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.Manual.R6_CIC
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R6_CIC</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R6_CIC", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R6CicVisible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.Manual.R7_Fan1
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R7_Fan1</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R7_Fan1", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R7Fan1Visible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.Manual.R8_Fan2
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R8_Fan2</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp and by register Param.ZALMEFENCode</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Actual)]
        [ParameterMapping("_USER.Manual.R8_Fan2", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R8Fan2Visible()
        {
            // Same rule as AO4_FanSp: needs AO1_FanSp shown and an ZALMEFENCode other than 1.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp") && !(Register.GetActual("Param.ZALMEFENCode") == 1));
        }
        #endregion

        #region CParameter _USER.Manual.R9_KrRst
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Manual</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Manual.R9_KrRst</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Manual.AO1_FanSp</para>
        ///</summary>
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Explicit)]
        [ParameterMapping("_USER.Manual.R9_KrRst", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double R9KrRstVisible()
        {
            // Shown exactly when AO1_FanSp is shown.
            return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
        }
        #endregion

        #region CParameter _USER.PumpDown.CprStopPress
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.PumpDown</para>
        ///<para><b>NodeName:</b> ByParameter _USER.PumpDown.CprStopPress</para>
        ///<para><b>Explicit enable option:</b> By register PumpDown.Enabled</para>
        ///</summary>
        [MappingRegisterDependency("PumpDown.Enabled", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.PumpDown.CprStopPress", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double PumpDownEnabledFlag()
        {
            // Only a PumpDown.Enabled of exactly 1 enables this. A NaN value hides the setting.
            return ToDouble(Register.GetUserOrActual("PumpDown.Enabled") == 1);
        }
        #endregion

        #region CParameter _USER.Opt3.DI2
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Opt3</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Opt3.DI2</para>
        ///<para><b>Explicit enable option:</b> By register Param.ZALMEFENCode</para>
        ///</summary>
        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Actual)]
        [ParameterMapping("_USER.Opt3.DI2", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double Di2EnabledForZalmefen()
        {
            // Only the actual ZALMEFENCode is read, so a user edit to the code has no effect until
            // it is written. A code of 1 hides the setting. NaN and any other value show it.
            return ToDouble(!(Register.GetActual("Param.ZALMEFENCode") == 1));
        }
        #endregion

        #region CParameter _USER.Opt3.RE3
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Opt3</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Opt3.RE3</para>
        ///<para><b>Explicit enable option:</b> By register Param.ZALMEFENCode</para>
        ///</summary>
        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Actual)]
        [ParameterMapping("_USER.Opt3.RE3", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double Re3EnabledForZalmefen()
        {
            // Same ZALMEFENCode rule as DI2.
            return ToDouble(!(Register.GetActual("Param.ZALMEFENCode") == 1));
        }
        #endregion

        #region CParameter _USER.Param.IO_Config
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.IO_Config</para>
        ///<para><b>Explicit enable option:</b> None</para>
        ///</summary>
        [MappingNoDependency]
        [ParameterMapping("_USER.Param.IO_Config", MappingAttrFlags.Null, null, ItemProperty.Always, ItemProperty.ChangeWhenStopped)]
        public double IoConfigAlwaysVisible()
        {
            // Always 1. Changes are still limited by ChangeWhenStopped in the attribute.
            return ToDouble(true);
        }
        #endregion

        #region CParameter _USER.Param.ZALMEFENCode
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.ZALMEFENCode</para>
        ///<para><b>Explicit enable option:</b> By register Control.PM_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Default, ItemProperty.Actual)]
        [ParameterMapping("_USER.Param.ZALMEFENCode", MappingAttrFlags.Null, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ChangeWhenStopped)]
        public double ZalmefenCodeFromPmMode()
        {
            // The actual PM_Mode is used when it is known, and the default is used when it is NaN.
            // If the default is also NaN, the check below still returns 1, because NaN != 0 is
            // true.
            double value = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(value))
                value = Register.GetDefault("Control.PM_Mode");
            // Any non-zero PM_Mode returns 1, which locks the code while the unit is on
            // (TXT_DONT_CHANGE_WHEN_ON). Only 0 frees it.
            if (value != 0)
                return 1;
            return 0;
        }
        #endregion

        #region CParameter _USER.Compres.U_Min_1
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Compres</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Compres.U_Min_1</para>
        ///<para><b>Explicit enable option:</b> By register Control.FC_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Compres.U_Min_1", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double UMin1NotFcMode()
        {
            // The inverse of an FC_Mode of 1. A NaN value shows the setting, because NaN == 1 is
            // false.
            return ToDouble(!(Register.GetUserOrActual("Control.FC_Mode") == 1));
        }
        #endregion

        #region CParameter _USER.Compres.U_Max_2
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Compres</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Compres.U_Max_2</para>
        ///<para><b>Explicit enable option:</b> By register Control.FC_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Compres.U_Max_2", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double UMax2NotFcMode()
        {
            // Same FC_Mode rule as U_Min_1.
            return ToDouble(!(Register.GetUserOrActual("Control.FC_Mode") == 1));
        }
        #endregion

        #region CParameter _USER.Compres.FC_StMax
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Compres</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Compres.FC_StMax</para>
        ///<para><b>Explicit enable option:</b> By register Control.FC_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Compres.FC_StMax", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double FcStMaxNotFcMode()
        {
            // Same FC_Mode rule as U_Min_1.
            return ToDouble(!(Register.GetUserOrActual("Control.FC_Mode") == 1));
        }
        #endregion

        #region CParameter _USER.Param.ModelCode
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.ModelCode</para>
        ///<para><b>Explicit enable option:</b> By register Control.PM_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Default, ItemProperty.Actual)]
        [ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.Null, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ChangeWhenStopped)]
        public double ModelCodeFromPmMode()
        {
            // Same PM_Mode rule as the other lock methods: actual value, else default, and 1 for
            // any non-zero value, including NaN on both reads.
            double value = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(value))
                value = Register.GetDefault("Control.PM_Mode");
            if (value != 0)
                return 1;
            return 0;
        }
        #endregion

        #region CParameter _USER.Param.ModelCode
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.ModelCode</para>
        ///<para><b>Explicit enable option:</b> By parameter _USER.Param.ModelCode and by helper method and by register Info.AppVersion and by helper method</para>
        ///</summary>
        [MappingHelperMethodDependency("Version")]
        [MappingParameterDependency("_USER.Param.ModelCode", ItemProperty.User)]
        [MappingRegisterDependency("Info.AppVersion", ItemProperty.Actual)]
        [MappingHelperMethodDependency("Version")]
        [ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.Null, "TXT_HINT_MODELCODE_FC", ItemProperty.Invalid)]
        public double ModelCodeVersionCheck()
        {
            // Returns 1 when the firmware version and the model code suffix do not agree. The
            // attribute marks this as the Invalid state, so 1 flags the model code and 0 accepts
            // it.
            string appVersion = Register.GetActualAsString("Info.AppVersion");
            string modelCode = Parameter.GetUserAsString("_USER.Param.ModelCode");
            // With no firmware version read yet there is nothing to check against, so the model
            // code is flagged rather than accepted.
            if (string.IsNullOrEmpty(appVersion))
                return 1;

            // Version.TryParse fails on text that is not two to four dot-separated numbers,
            // such as "5.0b", and such a firmware version is flagged like a missing one, so only
            // a well-formed AppVersion gets past this point.
            Version version;
            if (!Version.TryParse(appVersion, out version))
                return 1;
            // An empty model code is flagged, whatever the firmware version.
            if (string.IsNullOrEmpty(modelCode))
                return 1;

            if (version <= new Version(5, 0, 3, 0))
            {
                if (!(modelCode.EndsWith("F")))
                    return 1;
            }
            else
            {
                // Newer firmware needs the "F3" suffix, so a code ending only in "F", such as
                // "X12F", is flagged here.
                if (!(modelCode.EndsWith("F3")))
                    return 1;
            }
            return 0;
        }
        #endregion

        #region CParameter _USER.Param.FCInterface
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.FCInterface</para>
        ///<para><b>Explicit enable option:</b> By register Control.PM_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Default, ItemProperty.Actual)]
        [ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.Null, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ChangeWhenStopped)]
        public double FcInterfaceFromPmMode()
        {
            // Same PM_Mode lock rule: actual value, else default. Any non-zero value, including
            // NaN on both reads, returns 1.
            double value = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(value))
                value = Register.GetDefault("Control.PM_Mode");
            if (value != 0)
                return 1;
            return 0;
        }
        #endregion

        #region CParameter _USER.Param.FCInterface
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.FCInterface</para>
        ///<para><b>Explicit enable option:</b> By register Control.FC_Mode and by register Param.FCInterface</para>
        ///</summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.Active)]
        [ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double FcInterfaceActive()
        {
            // Any FC_Mode other than 1, including NaN, lets the Active state of Param.FCInterface
            // decide.
            double controlFCMode = Register.GetUserOrActual("Control.FC_Mode");
            bool apparamFC = Register.Active("Param.FCInterface");

            // Returns 0 while FC_Mode is 1, whatever the Active state of Param.FCInterface.
            return MappingLibrary.BooleanDouble((controlFCMode == 1) ? false : apparamFC);
        }

        #endregion

        #region CParameter _USER.Param.FCAOStart
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.FCAOStart</para>
        ///<para><b>Explicit enable option:</b> By register Control.PM_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Default, ItemProperty.Actual)]
        [ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.Null, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ChangeWhenStopped)]
        public double FcAoStartFromPmMode()
        {
            // Same PM_Mode lock rule: actual value, else default. Any non-zero value, including
            // NaN on both reads, returns 1.
            double value = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(value))
                value = Register.GetDefault("Control.PM_Mode");
            if (value != 0)
                return 1;
            return 0;
        }
        #endregion

        #region CParameter _USER.Param.FCAOStart
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Param</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Param.FCAOStart</para>
        ///<para><b>Explicit enable option:</b> By register Control.FC_Mode and by register Param.FCInterface</para>
        ///</summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.Actual, ItemProperty.User, ItemProperty.Active)]
        [ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double FcAoStartActive()
        {
            // Computes FcInterfaceActive inline and then also needs the FCInterface value itself
            // to be exactly 1. Example: FC_Mode 0, FCInterface active and 1 gives 1, but
            // FCInterface active and 2 gives 0.
            double controlFCMode = Register.GetUserOrActual("Control.FC_Mode");
            bool apparamFC = Register.Active("Param.FCInterface");
            // FC_Mode 1 overrides the Active state of Param.FCInterface, so the interface counts
            // as off while the frequency-converter mode is 1.
            double isApparamFC = MappingLibrary.BooleanDouble((controlFCMode == 1) ? false : apparamFC);
            // Reads the user value before the actual one, so an edit that is not yet written
            // already changes the result.
            double apparamFConOff = Register.GetUserOrActual("Param.FCInterface");
            return MappingLibrary.BooleanDouble(isApparamFC == 1 && apparamFConOff == 1);
        }
        #endregion
        #endregion

        #region _USER.Cfg/Cfg_Prg
        #region CParameter _USER.Program.Clear
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Program</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Program.Clear</para>
        ///<para><b>Explicit enable option:</b> By register Program.Select</para>
        ///</summary>
        [MappingRegisterDependency("Program.Select", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Program.Clear", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double ProgramSelectIsOne()
        {
            // Only a Program.Select of exactly 1 enables this. A NaN value hides the setting.
            return ToDouble(Register.GetUserOrActual("Program.Select") == 1);
        }
        #endregion

        #region CParameter _USER.Program.Select
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.Program</para>
        ///<para><b>NodeName:</b> ByParameter _USER.Program.Select</para>
        ///<para><b>Explicit enable option:</b> By register Control.PM_Mode and by parameter sysdwg_Pseudo_IsSlave</para>
        ///</summary>
        [MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.Actual)]
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Default, ItemProperty.Actual)]
        [ParameterMapping("_USER.Program.Select", MappingAttrFlags.Null, "TXT_DONT_CHANGE_WHEN_SLAVE", ItemProperty.ChangeWhenStopped)]
        public double ProgramSelectSlaveOrPm()
        {
            // PM_Mode is read before the slave flag is checked, but the default fallback applies
            // only to PM_Mode. A NaN slave flag is treated as not a slave.
            double value = Register.GetActual("Control.PM_Mode");
            double sysdwg_Pseudo_IsSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");
            if (double.IsNaN(value))
                value = Register.GetDefault("Control.PM_Mode");
            // This uses a greater-than test where the other lock methods test for non-zero. A
            // negative PM_Mode leaves Program.Select changeable here but locks the other settings.
            // A NaN default leaves it changeable here but locks the others.
            if ((!double.IsNaN(sysdwg_Pseudo_IsSlave) && sysdwg_Pseudo_IsSlave == 1) || value > 0)
                return 1;
            return 0;
        }
        #endregion

        #region CParameter _USER.Pump Down Q
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.PumpDown</para>
        ///<para><b>NodeName:</b> ByParameter _USER.PumpDown.Enabled</para>
        ///<para><b>Explicit enable option:</b> By register Control.PM_Mode</para>
        ///</summary>
        [MappingRegisterDependency("Control.PM_Mode", ItemProperty.Default, ItemProperty.Actual)]
        [ParameterMapping("_USER.PumpDown.Enabled", MappingAttrFlags.Null, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ChangeWhenStopped)]
        public double PumpDownEnabledFromPmMode()
        {
            // Same PM_Mode lock rule: actual value, else default. Any non-zero value, including
            // NaN on both reads, returns 1.
            double value = Register.GetActual("Control.PM_Mode");
            if (double.IsNaN(value))
                value = Register.GetDefault("Control.PM_Mode");
            if (value != 0)
                return 1;
            return 0;
        }
        #endregion


        #region CParameter _USER.Pump Down Q
        ///<summary type="parameter">
        ///<para><b>FunctionBlock:</b> FunctionBlock _USER.PumpDown</para>
        ///<para><b>NodeName:</b> ByParameter _USER.PumpDown.MaxDeviation</para>
        ///<para><b>Explicit enable option:</b> By register PumpDown.Enabled and by register Control.CapMode</para>
        ///</summary>
        [MappingRegisterDependency("PumpDown.Enabled", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("Control.CapMode", ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.PumpDown.MaxDeviation", MappingAttrFlags.Null, null, ItemProperty.Explicit)]
        public double PumpDownCapModeActive()
        {
            // Both registers must be exactly 1. If either one is NaN, the result is 0.
            return ToDouble(Register.GetUserOrActual("PumpDown.Enabled") == 1 && Register.GetUserOrActual("Control.CapMode") == 1);
        }
        #endregion
        #endregion

    }
}
