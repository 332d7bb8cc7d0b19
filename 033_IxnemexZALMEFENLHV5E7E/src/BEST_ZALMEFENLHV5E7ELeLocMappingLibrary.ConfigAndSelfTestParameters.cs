namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Opt3.RE2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Opt3.RE2", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapOpt3Re2Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.RE2")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Opt3.RE3", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Opt3.RE3", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapOpt3Re3Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.RE3")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Opt3.RE4", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Opt3.RE4", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapOpt3Re4Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.RE4")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.Fan1Speed", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.Fan1Speed", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapFan1SpeedValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.Fan1Speed")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.Fan2Speed", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.Fan2Speed", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapFan2SpeedValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.Fan2Speed")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AnaOut.AO2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AnaOut.AO2", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnaOut2Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AnaOut.AO2")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AnaOut.AO3", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AnaOut.AO3", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnaOut3Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AnaOut.AO3")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Param.IO_Config", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Param.IO_Config", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapIoConfigValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.IO_Config")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Param.ZALMEFENCode", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Param.ZALMEFENCode", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapZalmefenCodeValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.ZALMEFENCode")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Compres.U_Min_1", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Compres.U_Min_1", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapCompresUMin1Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Compres.U_Min_1")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Compres.U_Max_2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Compres.U_Max_2", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapCompresUMax2Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Compres.U_Max_2")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Compres.FC_StMax", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Compres.FC_StMax", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapCompresFcStMaxValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Compres.FC_StMax")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Param.ModelCode", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Param.ModelCode", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapModelCodeValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.ModelCode")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Param.FCInterface", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Param.FCInterface", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapFcInterfaceValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.FCInterface")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Param.FCAOStart", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Param.FCAOStart", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapFcAoStartValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.FCAOStart")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Program.Clear", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Program.Clear", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapProgramClearValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.Clear")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Program.Select", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Program.Select", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapProgramSelectValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.Select")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.SelfTest.UserInput", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("SelfTest.UserInput", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapSelfTestUserInputValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.UserInput")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("SelfTest.TestIndex2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.SelfTest.TestIndex2", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapSelfTestIndex2Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestIndex2")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.SelfTest.TestIndex3", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("SelfTest.TestIndex3", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapSelfTestIndex3Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestIndex3")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("SelfTest.TestProgrs", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.SelfTest.TestProgrs", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapSelfTestProgressValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestProgrs")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.SelfTest.TestResult1", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("SelfTest.TestResult1", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        public double MapSelfTestResult1Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestResult1")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("User.Language", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.User.Language", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapUserLanguageValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("User.Language")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("User.Code_S", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.User.Code_S", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapUserCodeSValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("User.Code_S")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Animation.SIunit", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Animation.SIunit", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapAnimationSiUnitValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.SIunit")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Animation.NightMode", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Animation.NightMode", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnimationNightModeValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.NightMode")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Animation.AutoEmgSpd", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Animation.AutoEmgSpd", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnimationAutoEmgSpdValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.AutoEmgSpd")));
        }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Animation.WinterStart", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.MAPPING})]
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Animation.WinterStart", (Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.CAPTION,
                Ixnemex.Core.Mapping.ItemProperty.STYLE,
                Ixnemex.Core.Mapping.ItemProperty.HELP,
                Ixnemex.Core.Mapping.ItemProperty.HELP_URL,
                Ixnemex.Core.Mapping.ItemProperty.PARENTING,
                Ixnemex.Core.Mapping.ItemProperty.FORM_FACE,
                Ixnemex.Core.Mapping.ItemProperty.TAB_PAGE})]
        public double MapAnimationWinterStartValue()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.WinterStart")));
        }
    }
}
