/*
 * Maps values between a device's registers and named parameters. Each method carries attributes
 * that give the mapped name, the flags and the ItemProperty contexts it belongs to. The same
 * attributes name the register, parameter or helper method that the body uses. Parameter methods
 * read the Register accessor and either pass a value through, turn a comparison into a flag, or
 * scale a frequency reading. Register methods work in the other direction: they read a _USER
 * parameter (with its display format when the value is numeric) and pass it to a helper. No method
 * calls another one here, and none keeps state of its own.
 */
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Core.Models;
    
    
    #pragma warning disable
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Exposes register Alarm.Code3 as parameter _USER.Alarm.Code3, with Brick flags and seven
        /// ItemProperty contexts. The register dependency is declared for Actual, and the helper
        /// dependency names MapParameterValueNumericDirect, which is the one helper the body calls.
        /// The fourteen methods from Code3 to Code16 repeat this shape with only the number
        /// changed. Adding or renumbering one means editing the number in both attribute strings,
        /// in the method name and in the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code3", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code3", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode3Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code3")));
        }
        
        /// <summary>
        /// Code4 follows the Code3 pattern; the parameter name, the dependency key and the
        /// Register.Get key all carry the number 4.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code4", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code4", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode4Parameter()
        {
            // Same key as the dependency attribute above; a mismatch would read a different
            // register than the one declared.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code4")));
        }
        
        /// <summary>
        /// Code5 mapping, same Brick flags and context list as Code3.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code5", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code5", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode5Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code5")));
        }
        
        /// <summary>
        /// Code6 mapping; only the digit in the three strings differs from its neighbours.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code6", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code6", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode6Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code6")));
        }
        
        /// <summary>
        /// Code7 mapping with the shared helper dependency on MapParameterValueNumericDirect.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code7", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code7", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode7Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code7")));
        }
        
        /// <summary>
        /// Code8 mapping; the register is declared for the Actual context, like every alarm code
        /// here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code8", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code8", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode8Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code8")));
        }
        
        /// <summary>
        /// Code9 mapping, last of the single-digit codes.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code9", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code9", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode9Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code9")));
        }
        
        /// <summary>
        /// Code10 mapping; the two-digit number changes nothing in the pattern, only the strings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code10", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code10", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode10Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code10")));
        }
        
        /// <summary>
        /// Code11 mapping with the same seven ItemProperty contexts.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code11", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code11", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode11Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code11")));
        }
        
        /// <summary>
        /// Code12 mapping; the parameter name keeps the _USER. prefix before the register key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code12", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code12", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode12Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code12")));
        }
        
        /// <summary>
        /// Code13 mapping, unchanged apart from the number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code13", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code13", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode13Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code13")));
        }
        
        /// <summary>
        /// Code14 mapping through the shared numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code14", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code14", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode14Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code14")));
        }
        
        /// <summary>
        /// Code15 mapping, same flags and contexts.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code15", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code15", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode15Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code15")));
        }
        
        /// <summary>
        /// Code16 is the highest alarm code mapped in this class.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code16", Ixnemex.Mapping.Models.MappingAttrFlags.Brick, null, new ItemProperty[] {
                ItemProperty.Brick,
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation,
                ItemProperty.ExcelAddin,
                ItemProperty.ApplicationDevelopment,
                ItemProperty.ExcelConverter,
                ItemProperty.MappingGeneration})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code16", new ItemProperty[] {
                ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode16Parameter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code16")));
        }
        
        /// <summary>
        /// Runtime is mapped under _USER.Control.Runtime_Formatted with Default flags and only the
        /// LeLoc context, unlike the Brick alarm entries above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.Runtime_Formatted", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.LeLoc})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.Runtime", new ItemProperty[] {
                ItemProperty.Actual})]
        public double MapControlRuntimeParameter()
        {
            return ToDouble(this.Register.Get("Control.Runtime"));
        }
        
        /// <summary>
        /// sysdwg_twofans is mapped twice in this class: this method for LeLoc and
        /// MapTwoFansEnabledParameter for ExcelConverter. The ItemProperty list is the only thing
        /// in their attributes that tells the two apart, so those lists must stay distinct when
        /// either is edited.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_twofans", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.LeLoc})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Param.ZALMEFENCode", new ItemProperty[] {
                ItemProperty.Actual})]
        public double MapZalmefenCodeZeroParameter()
        {
            // The comparison yields a bool, so this parameter is 1 only when Param.ZALMEFENCode is
            // exactly 0, and 0 for any other code.
            return ToDouble((this.Register.Get("Param.ZALMEFENCode") == 0));
        }
        
        /// <summary>
        /// ExcelConverter variant of sysdwg_twofans. It is fixed at 1 and declares no dependency,
        /// so it never reads Param.ZALMEFENCode.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_twofans", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.ExcelConverter})]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
        public double MapTwoFansEnabledParameter()
        {
            // An int literal is converted here, whereas the LeLoc variant converts the bool from
            // its comparison.
            return ToDouble(1);
        }
        
        /// <summary>
        /// The LeLoc sysdwg_FCfreq entry reads FCAPI.FrqAct, and its dependency attribute lists
        /// LeLoc rather than the Actual used by the alarm entries. Its ExcelConverter twin below
        /// returns a constant.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreq", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.LeLoc})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FCAPI.FrqAct", new ItemProperty[] {
                ItemProperty.LeLoc})]
        public double MapFcFrequencyParameter()
        {
            // Uses GetActual rather than Get, and returns the value with no helper call and no
            // scaling.
            return ToDouble(this.Register.GetActual("FCAPI.FrqAct"));
        }
        
        /// <summary>
        /// ExcelConverter counterpart of sysdwg_FCfreq; MappingNoDependencyAttribute matches a body
        /// that reads no register.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreq", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.ExcelConverter})]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
        public double MapFcFrequencyConstantParameter()
        {
            // Constant 1, so under ExcelConverter the mapped frequency is 1 whatever FCAPI.FrqAct
            // holds.
            return ToDouble(1);
        }
        
        /// <summary>
        /// sysdwg_FCfreqVisible is a flag driven by Control.FC_Mode in the LeLoc context, declared
        /// with LeLoc on its register dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreqVisible", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.LeLoc})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", new ItemProperty[] {
                ItemProperty.LeLoc})]
        public double MapFcFrequencyVisibleParameter()
        {
            // Same comparison pattern as sysdwg_twofans: the flag is set only when FC_Mode reads
            // exactly 0. For example, a mode of 0 sets it, while a mode of 1 or 2 clears it.
            return ToDouble((this.Register.GetActual("Control.FC_Mode") == 0));
        }
        
        /// <summary>
        /// Under ExcelConverter the visibility flag needs no register and so declares no
        /// dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreqVisible", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.ExcelConverter})]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
        public double MapFcFrequencyVisibleConstantParameter()
        {
            // Fixed at 1, so under ExcelConverter it does not follow Control.FC_Mode.
            return ToDouble(1);
        }
        
        /// <summary>
        /// _USER.Program.Setup is the only mapping here tied to the Setup context. Its
        /// Program.Select dependency is declared for both LeLoc and DataFoundation.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.Setup", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.Setup})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.Select", new ItemProperty[] {
                ItemProperty.LeLoc,
                ItemProperty.DataFoundation})]
        public double MapProgramSetupParameter()
        {
            // Unlike the other flags here, this one tests for 1 rather than 0: a Program.Select of
            // 1 sets it, and 0 or any other value clears it. It is also the only read through
            // GetUserOrActual in this class.
            return ToDouble((this.Register.GetUserOrActual("Program.Select") == 1));
        }
        
        /// <summary>
        /// FCCapacity rescales the Capacity.FC_Freq register for the LeLoc context; the dependency
        /// is declared for Actual and the body reads it with Get.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("FCCapacity", Ixnemex.Mapping.Models.MappingAttrFlags.Default, null, new ItemProperty[] {
                ItemProperty.LeLoc})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Capacity.FC_Freq", new ItemProperty[] {
                ItemProperty.Actual})]
        public double MapFcCapacityParameter()
        {
            // The reading is divided by 87 and then multiplied by 100. A reading of 87 gives 100
            // and 0 gives 0; with fractional values, 43.5 gives 50. Nothing clamps the result, so
            // readings above 87 give more than 100, and negative readings give negative results.
            return ToDouble(((this.Register.Get("Capacity.FC_Freq") / 87) 
                        * 100));
        }
        
        /// <summary>
        /// From here the direction reverses: each method produces a register from a _USER
        /// parameter. The parameter dependency is declared for the User context, and
        /// MapRegisterValueNumericDirect is named as the helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Animation.StatusIcon", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Animation.StatusIcon", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAnimationStatusIconRegister()
        {
            // Both the parameter value and its DisplayFormat are read with the same key and passed
            // together to the helper. That key must match the one in the dependency attribute.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Animation.StatusIcon"), this.Parameter.DisplayFormat("_USER.Animation.StatusIcon")));
        }
        
        /// <summary>
        /// Register CIC_LiqInj.Count is built from _USER.CIC_LiqInj.Count through the numeric
        /// helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CIC_LiqInj.Count", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CIC_LiqInj.Count", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapLiqInjCountRegister()
        {
            // Value and display format come from the same parameter key, as in every numeric
            // register mapping here.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CIC_LiqInj.Count"), this.Parameter.DisplayFormat("_USER.CIC_LiqInj.Count")));
        }
        
        /// <summary>
        /// CIC_LiqInj.Enable uses the numeric path, with Brick flags like the other register
        /// mappings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CIC_LiqInj.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CIC_LiqInj.Enable", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapLiqInjEnableRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CIC_LiqInj.Enable"), this.Parameter.DisplayFormat("_USER.CIC_LiqInj.Enable")));
        }
        
        /// <summary>
        /// Capacity.2ndTset is fed by _USER.Capacity.2ndTset; the register name begins with a
        /// digit, but it is used only as a string key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.2ndTset", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.2ndTset", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapSecondTsetRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.2ndTset"), this.Parameter.DisplayFormat("_USER.Capacity.2ndTset")));
        }
        
        /// <summary>
        /// Capacity.ActTset mapping, same shape as 2ndTset.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.ActTset", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.ActTset", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapActTsetRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.ActTset"), this.Parameter.DisplayFormat("_USER.Capacity.ActTset")));
        }
        
        /// <summary>
        /// Capacity.Gain mapping through the numeric helper with its display format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Gain", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Gain", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityGainRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.Gain"), this.Parameter.DisplayFormat("_USER.Capacity.Gain")));
        }
        
        /// <summary>
        /// Capacity.NZ mapping; the odd name is used as it stands in all three strings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.NZ", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.NZ", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityNzRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.NZ"), this.Parameter.DisplayFormat("_USER.Capacity.NZ")));
        }
        
        /// <summary>
        /// Capacity.Tn mapping, same shape as the other Capacity registers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Tn", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Tn", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityTnRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.Tn"), this.Parameter.DisplayFormat("_USER.Capacity.Tn")));
        }
        
        /// <summary>
        /// Capacity.Tset mapping, kept separate from ActTset and 2ndTset by key only.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Tset", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Tset", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityTsetRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.Tset"), this.Parameter.DisplayFormat("_USER.Capacity.Tset")));
        }
        
        /// <summary>
        /// Com.IpAdr goes through the numeric helper rather than the text helper used for
        /// Com.MacAdr, so it is returned as a double like the other numeric registers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpAdr", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpAdr", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpAddressRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Com.IpAdr"), this.Parameter.DisplayFormat("_USER.Com.IpAdr")));
        }
        
        /// <summary>
        /// Com.IpGateway takes the same numeric path as Com.IpAdr.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpGateway", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpGateway", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpGatewayRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Com.IpGateway"), this.Parameter.DisplayFormat("_USER.Com.IpGateway")));
        }
        
        /// <summary>
        /// Com.IpMask also takes the numeric path, with its display format passed along.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpMask", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpMask", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpMaskRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Com.IpMask"), this.Parameter.DisplayFormat("_USER.Com.IpMask")));
        }
        
        /// <summary>
        /// Com.MacAdr is the one text mapping here. It returns a string and declares
        /// MapRegisterValueTextDirect as its helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.MacAdr", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.MacAdr", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        public string MapComMacAddressRegister()
        {
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Com.MacAdr")));
        }
        
        /// <summary>
        /// Compres.AutoEmergEna is the last register mapping and goes back to the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.AutoEmergEna", Ixnemex.Mapping.Models.MappingAttrFlags.Brick)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.AutoEmergEna", new ItemProperty[] {
                ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCompresAutoEmergEnaRegister()
        {
            // Same value-plus-format call as the other numeric registers, keyed on
            // _USER.Compres.AutoEmergEna.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.AutoEmergEna"), this.Parameter.DisplayFormat("_USER.Compres.AutoEmergEna")));
        }
    }
    #pragma warning restore
}
