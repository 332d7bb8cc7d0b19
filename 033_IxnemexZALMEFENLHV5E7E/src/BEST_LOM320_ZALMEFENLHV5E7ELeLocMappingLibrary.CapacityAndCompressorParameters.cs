/*
 * Declares, as one part of a partial mapping library class, parameter methods that each expose one
 * value under a "_USER." path given in its attributes. There are two kinds. Read-write
 * user-defined entries are marked as having no dependency, and their bodies only convert the
 * constant false. Read-only entries fetch a named register, pass it through a direct mapping
 * helper, and convert the result. For each register-backed method, the attributes restate the
 * register key and helper name its body uses, so the declared dependencies match the actual reads
 * only when both are edited together.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary: ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// User-defined slot published at "_USER.Program.D6Start4" as read-write, with the
        /// user-defined parameter value as its only item property and the third attribute argument
        /// null; it declares no register or helper dependency, which matches a body that reads
        /// nothing.
        /// </summary>
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D6Start4", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD6Start4()
        {
            // Converts the literal false instead of any register, so the body never consults
            // controller data and every call goes through the same conversion.
            return ToDouble(false);
        }
    
        /// <summary>
        /// The D7 entries repeat the D6Start4 pattern, alternating Period and Start for slots 1 to
        /// 4; the path comes from the attribute string, so renaming a method does not move its
        /// published path.
        /// </summary>
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D7Period1", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD7Period1()
        {
            // Same constant conversion as the other user-defined slots; nothing here reads
            // Register.
            return ToDouble(false);
        }
    
        /// <summary>
        /// Start1 follows Period1, and each slot pairs a Period and a Start whose numbers must
        /// match between the path string and the method name to keep the two readable together.
        /// </summary>
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D7Start1", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD7Start1()
        {
            return ToDouble(false);
        }
    
        /// <summary>
        /// Second D7 period; same flags and single item property as every other user-defined slot
        /// in this part.
        /// </summary>
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D7Period2", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD7Period2()
        {
            return ToDouble(false);
        }
    
        /// <summary>
        /// ParameterMappingAttribute is listed before MappingNoDependencyAttribute here, but C#
        /// applies attributes the same way in any order, so this entry carries the same metadata as
        /// its neighbours.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Program.D7Start2", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        [MappingNoDependencyAttribute]
        public double ProgramD7Start2()
        {
            return ToDouble(false);
        }
    
        /// <summary>
        /// Third D7 period; read-write like the others, with no register dependency declared.
        /// </summary>
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D7Period3", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD7Period3()
        {
            return ToDouble(false);
        }
    
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D7Start3", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD7Start3()
        {
            return ToDouble(false);
        }
    
        /// <summary>
        /// Fourth and last D7 period; together with D7Start4 below it closes the user-defined
        /// block.
        /// </summary>
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D7Period4", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD7Period4()
        {
            return ToDouble(false);
        }
    
        /// <summary>
        /// Last user-defined slot; from the next method onward, entries read registers and are
        /// read-only.
        /// </summary>
        [MappingNoDependencyAttribute]
        [ParameterMappingAttribute( "_USER.Program.D7Start4", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_WRITE, null,  ItemProperty.AP_Mapping_UserDefined_Param_Value  )]
        public double ProgramD7Start4()
        {
            return ToDouble(false);
        }
    
        /// <summary>
        /// First register-backed entry: read-only, requesting seven item properties covering name,
        /// description, unit, range, decimals, alarm code and variable representation, plus a
        /// dependency on register "Animation.StatusIcon" as a communicatable object and on the
        /// numeric direct helper.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Animation.StatusIcon", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Animation.StatusIcon", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double AnimationStatusIcon() 
        {
            // Fetches the register by the same key the attribute declares, maps it with the
            // numeric helper, then converts to double; a typo in either string would make the
            // declared dependency and the actual read name different registers.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Animation.StatusIcon")));
        }
    
        /// <summary>
        /// The path is always "_USER." followed by the register key, so "CIC_LiqInj.Count" appears
        /// once with the prefix and twice without.
        /// </summary>
        [ParameterMappingAttribute( "_USER.CIC_LiqInj.Count", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("CIC_LiqInj.Count", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CicLiqInjCount() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("CIC_LiqInj.Count")));
        }
    
        /// <summary>
        /// Same register group as Count; the key segment "Enable" is copied into the method name
        /// unchanged.
        /// </summary>
        [ParameterMappingAttribute( "_USER.CIC_LiqInj.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("CIC_LiqInj.Enable", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CicLiqInjEnable() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("CIC_LiqInj.Enable")));
        }
    
        /// <summary>
        /// The key's last segment starts with a digit, "2ndTset", and the method name spells it out
        /// as Second; only the strings are passed to Register.Get, so they must stay exactly as
        /// written.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Capacity.2ndTset", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Capacity.2ndTset", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CapacitySecondTset() 
        {
            // Reads "Capacity.2ndTset" with the key written the same way as in the dependency
            // attribute above.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Capacity.2ndTset")));
        }
    
        /// <summary>
        /// First of several Capacity entries that share identical flags and item properties and
        /// differ only in the register key.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Capacity.ActTset", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Capacity.ActTset", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CapacityActTset() 
        {
            // Same three-step chain as the other numeric entries; only the key string changes.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Capacity.ActTset")));
        }
    
        /// <summary>
        /// Read-only, so this mapping only exposes the register value and declares no write path.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Capacity.Gain", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Capacity.Gain", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CapacityGain() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Capacity.Gain")));
        }
    
        /// <summary>
        /// The method name changes the case of "NZ" to "Nz", but the key keeps the uppercase form
        /// used by the register.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Capacity.NZ", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Capacity.NZ", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CapacityNz() 
        {
            // Passes "Capacity.NZ" with the original casing to Register.Get.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Capacity.NZ")));
        }
    
        /// <summary>
        /// Capacity.Tn follows the same numeric pattern; only its key differs from the neighbouring
        /// Capacity entries.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Capacity.Tn", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Capacity.Tn", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CapacityTn() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Capacity.Tn")));
        }
    
        /// <summary>
        /// Capacity.Tset sits beside ActTset and 2ndTset as a separate register with its own
        /// dependency declaration.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Capacity.Tset", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Capacity.Tset", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CapacityTset() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Capacity.Tset")));
        }
    
        /// <summary>
        /// Although this is an address, Com.IpAdr goes through the numeric helper and comes back as
        /// a double, like IpGateway and IpMask below; in this part only MacAdr takes the text path.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Com.IpAdr", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Com.IpAdr", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double ComIpAddress() 
        {
            // Numeric conversion of the address register; the result type is double, not string.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Com.IpAdr")));
        }
    
        /// <summary>
        /// Gateway entry using the same numeric chain and flags as IpAdr.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Com.IpGateway", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Com.IpGateway", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double ComIpGateway() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Com.IpGateway")));
        }
    
        /// <summary>
        /// Mask entry; same pattern, key "Com.IpMask".
        /// </summary>
        [ParameterMappingAttribute( "_USER.Com.IpMask", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Com.IpMask", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double ComIpMask() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Com.IpMask")));
        }
    
        /// <summary>
        /// The only text entry here: its helper dependency names MapParameterValueTextDirect, and
        /// its body uses GetAsString, the text helper and ToStr, returning string instead of
        /// double.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Com.MacAdr", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Com.MacAdr", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        
        public string ComMacAddress() 
        {
            // Switching this to the numeric chain would also mean changing the return type and the
            // helper dependency attribute, because all three are tied to the text form.
            return ToStr(MapParameterValueTextDirect(@Register.GetAsString("Com.MacAdr")));
        }
    
        /// <summary>
        /// First Compres entry; the key abbreviation "AutoEmergEna" is lengthened only in the
        /// method name.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.AutoEmergEna", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.AutoEmergEna", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresAutoEmergEnable() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.AutoEmergEna")));
        }
    
        /// <summary>
        /// Control.OilUseRelay sits among the Compres entries but uses the Control prefix in both
        /// its path and its register key.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Control.OilUseRelay", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Control.OilUseRelay", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double ControlOilUseRelay() 
        {
            // Reads the Control group key; position in the file does not change which register is
            // fetched.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Control.OilUseRelay")));
        }
    
        /// <summary>
        /// Key kept as "Compres.OilRLimTim"; the method name expands only its last part.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.OilRLimTim", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.OilRLimTim", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresOilRLimitTime() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.OilRLimTim")));
        }
    
        /// <summary>
        /// Same numeric chain for "Compres.OilRRun", with the name left as it stands.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.OilRRun", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.OilRRun", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresOilRRun() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.OilRRun")));
        }
    
        /// <summary>
        /// Key "Compres.OilRetFreq" is reused verbatim in the dependency attribute and in
        /// Register.Get.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.OilRetFreq", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.OilRetFreq", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresOilRetFreq() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.OilRetFreq")));
        }
    
        /// <summary>
        /// Enable flag read as a double through the numeric helper, like the other Ena keys in this
        /// group.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.OilSwitchEna", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.OilSwitchEna", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresOilSwitchEnable() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.OilSwitchEna")));
        }
    
        /// <summary>
        /// Key "Compres.CprOhSwEna"; the method name expands Sw and Ena, and the string stays as
        /// written.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.CprOhSwEna", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.CprOhSwEna", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresCprOhSwitchEnable() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.CprOhSwEna")));
        }
    
        /// <summary>
        /// Compres.OilRetRst follows the same read-only numeric pattern.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.OilRetRst", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.OilRetRst", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresOilRetRst() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.OilRetRst")));
        }
    
        /// <summary>
        /// The method name lowers the case of "FC" to "Fc", and the key keeps the register's
        /// casing.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.PsucFCFreq", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.PsucFCFreq", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresPsucFcFreq() 
        {
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.PsucFCFreq")));
        }
    
        /// <summary>
        /// The register key contains a double underscore, "RstT__2"; the method name drops it, but
        /// the attribute and Register.Get strings must keep it as written.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.RstT__2", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.RstT__2", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        
        public double CompresRstT2() 
        {
            // Reads "Compres.RstT__2" with the double underscore preserved.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.RstT__2")));
        }
    
        /// <summary>
        /// Last entry; like RstT__2, its key keeps the double underscore in both the dependency
        /// attribute and the Register.Get call.
        /// </summary>
        [ParameterMappingAttribute( "_USER.Compres.MinT__2", Ixnemex.Mapping.Models.MappingAttrFlags.MA_READ_ONLY, null,  ItemProperty.AP_Core_Named, ItemProperty.AP_Core_Described, ItemProperty.AP_Core_Unit, ItemProperty.AP_Core_Range, ItemProperty.AP_Core_Decimals, ItemProperty.AP_AlarmCode, ItemProperty.AP_Mapping_VariableRepresentation  )]
        [MappingRegisterDependency("Compres.MinT__2", ItemProperty.AP_Core_CommunicatableObject)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresMinT2() 
        {
            // Same numeric chain as every double-returning register entry in this part: fetch, map
            // directly, convert.
            return ToDouble(MapParameterValueNumericDirect(@Register.Get("Compres.MinT__2")));
        }
    }
}
