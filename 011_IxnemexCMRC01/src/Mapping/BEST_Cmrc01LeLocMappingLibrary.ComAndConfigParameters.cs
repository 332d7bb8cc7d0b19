namespace Ixnemex.CM_RC_01.Mapping {
    
    
    /// <summary>
    /// Every member of this library reads one register by name and returns it through a helper from
    /// the base class Cmrc01MappingLibrary. The identity attribute holds a fixed key string, the
    /// BuildBegin code-generation time and the "BEST" tag as literals, and nothing in this file
    /// derives them.
    /// </summary>
    // [global::Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("76df9afb1190b057e824f5cac26f96095d4907fd", global::Ixnemex.Mapping.Mapping.CodeGenTime.BuildBegin, "BEST")]
    public partial class BEST_Cmrc01LeLocMappingLibrary : global::Ixnemex.CM_RC_01.Mapping.Cmrc01MappingLibrary {
        
        /// <summary>
        /// Each parameter path is its register name with a "_USER." prefix, for example
        /// "_USER.COM1.Parity" for register "COM1.Parity". Every method here passes the same
        /// arguments after the path: MappingAttrFlags.HasRegister, null, and the same six
        /// ItemProperty values from KnowledgeableUser to Span, because each one reads exactly one
        /// register.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.COM1.Parity", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("COM1.Parity", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_124() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.Parity")));
        }

        /// <summary>
        /// The second attribute names MapParameterValueNumericDirect and the third names register
        /// "COM1.StopBits" with RegisterChanged. Both repeat what the body calls, so a change to
        /// the register string or helper below needs the same change here, because nothing in this
        /// code checks that they agree.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.COM1.StopBits", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("COM1.StopBits", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_125() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.StopBits")));
        }

        /// <summary>
        /// Register "SerCtlCfg.SerCtrlSrc" is written the same way in the dependency attribute and
        /// in the body. The parameter path only adds the "_USER." prefix.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.SerCtlCfg.SerCtrlSrc", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("SerCtlCfg.SerCtrlSrc", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_126() {
            // The result is a double and not an enum or a string, so callers compare it as a
            // number.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.SerCtrlSrc")));
        }

        /// <summary>
        /// Methods 127 and 128 read two registers of the same SerCtlCfg group, "TimeoutFnct" and
        /// "TimeoutTm". Each method reads only its own register, and neither value is combined with
        /// the other here.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.SerCtlCfg.TimeoutFnct", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("SerCtlCfg.TimeoutFnct", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_127() {
            // Any link between this value and the one from MapParameter_128 is left to the caller,
            // since this method reads only SerCtlCfg.TimeoutFnct.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.TimeoutFnct")));
        }

        /// <summary>
        /// ParameterMappingAttribute keeps the same argument order here and on every method:
        /// parameter path, MappingAttrFlags value, null, then the ItemProperty list. Reordering the
        /// arguments on one method would set it apart from all the others.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.SerCtlCfg.TimeoutTm", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("SerCtlCfg.TimeoutTm", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_128() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.TimeoutTm")));
        }

        /// <summary>
        /// Register "TimedRsetCfg.Enabled" feeds a method that returns a double. This enable
        /// setting therefore reaches callers as a number through the numeric helper, not as a bool.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.TimedRsetCfg.Enabled", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("TimedRsetCfg.Enabled", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_129() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Enabled")));
        }

        /// <summary>
        /// TimedRsetCfg.Interval is a separate register from TimedRsetCfg.Enabled, and this method
        /// does not read the enable setting. The interval is therefore returned whether or not
        /// MapParameter_129 reports the timed reset as enabled.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.TimedRsetCfg.Interval", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("TimedRsetCfg.Interval", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_130() {
            // The numeric chain is the same as in the methods above, and only the register string
            // differs.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Interval")));
        }

        /// <summary>
        /// The dependency on "ResetTypeCfg.PressLimits" is declared with RegisterChanged, the same
        /// ItemProperty that every register dependency in this class uses.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.ResetTypeCfg.PressLimits", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("ResetTypeCfg.PressLimits", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_131() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ResetTypeCfg.PressLimits")));
        }

        /// <summary>
        /// Methods 132 and 133 read two distinct registers, "Status.CapacityAct" and
        /// "Status.CapacityAvg". No average is computed in this class, so the Avg value comes only
        /// from its own register.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Status.CapacityAct", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Status.CapacityAct", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_132() {
            // The value stored in Status.CapacityAct is taken as it is, with no filtering or
            // smoothing in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Status.CapacityAct")));
        }

        /// <summary>
        /// Status.CapacityAvg is read directly, and mapping it does not depend on the result of
        /// MapParameter_132.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Status.CapacityAvg", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Status.CapacityAvg", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_133() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Status.CapacityAvg")));
        }

        /// <summary>
        /// CapacityReg.Enable and CapacityReg.Valves are mapped independently. MapParameter_135
        /// returns the valves value without reading this enable register.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CapacityReg.Enable", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CapacityReg.Enable", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_134() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CapacityReg.Enable")));
        }

        /// <summary>
        /// The attributes name helper MapParameterValueNumericDirect and register
        /// CapacityReg.Valves, which match the call in the body below.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CapacityReg.Valves", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CapacityReg.Valves", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_135() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CapacityReg.Valves")));
        }

        /// <summary>
        /// This is the first text entry. Its helper attribute names MapParameterValueTextDirect
        /// instead of the numeric helper, and the method returns a string. The helper name in the
        /// attribute must change together with the call in the body.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CompInfo.CustomerId", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.CustomerId", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public string MapParameter_136() {
            // Text path: Register.GetAsString reads the register as a string,
            // MapParameterValueTextDirect maps it, and ToStr produces the returned string. Using
            // Register.Get here would no longer match the text helper that the attribute names.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.CustomerId")));
        }

        /// <summary>
        /// Uses the same text path and attribute pattern as MapParameter_136, for register
        /// CompInfo.Location.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CompInfo.Location", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.Location", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public string MapParameter_137() {
            // This method applies no trimming or length limit; the string comes only from the
            // helper and ToStr.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Location")));
        }

        /// <summary>
        /// CompInfo.Serial and CompInfo.UserSerial are two different registers mapped to two
        /// different parameters, _USER.CompInfo.Serial and _USER.CompInfo.UserSerial. Neither
        /// method falls back to the other when its value is empty.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CompInfo.Serial", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.Serial", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public string MapParameter_138() {
            // Read with GetAsString and returned as text, so callers get the value as stored and
            // not parsed into a number.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Serial")));
        }

        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CompInfo.UserSerial", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.UserSerial", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public string MapParameter_139() {
            // Text path again, this time for CompInfo.UserSerial. This is the last of the four
            // CompInfo text entries before the numeric Config entries.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.UserSerial")));
        }

        /// <summary>
        /// Returns to the numeric path. Config.CprType, like the other Config registers that
        /// follow, is returned as a double through MapParameterValueNumericDirect.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Config.CprType", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Config.CprType", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_140() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.CprType")));
        }

        /// <summary>
        /// Config.RfgType uses the same pattern: "_USER."-prefixed path, numeric helper, and a
        /// RegisterChanged dependency on the bare register name.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Config.RfgType", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Config.RfgType", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_141() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.RfgType")));
        }

        /// <summary>
        /// Config.OilType is mapped on its own and is not tied to CprType or RfgType in this class.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Config.OilType", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Config.OilType", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_142() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.OilType")));
        }

        /// <summary>
        /// Config.CapMin and Config.CapMax are read by separate methods, 143 and 144. No comparison
        /// between the two is made here, so each is returned as stored regardless of the other.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Config.CapMin", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Config.CapMin", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_143() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.CapMin")));
        }

        /// <summary>
        /// Mirrors MapParameter_143 for register Config.CapMax, and changing one of these methods
        /// does not affect the other.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Config.CapMax", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Config.CapMax", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_144() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.CapMax")));
        }

        /// <summary>
        /// Config.SetpointCtrl follows the same attribute pattern as the other Config entries, with
        /// only the register name changed in all three attributes and in the body.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Config.SetpointCtrl", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Config.SetpointCtrl", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_145() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.SetpointCtrl")));
        }

        /// <summary>
        /// DateAndTime.Date and DateAndTime.Time are mapped as two separate doubles through the
        /// numeric helper. This code builds no DateTime from them and does not combine the two.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DateAndTime.Date", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DateAndTime.Date", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_146() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Date")));
        }

        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DateAndTime.Time", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DateAndTime.Time", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_147() {
            // Time is read on its own. A caller that wants both date and time makes two
            // independent calls, and nothing here ties them to the same moment.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Time")));
        }

        /// <summary>
        /// Envelope.Enable is another enable register that comes back as a double. In this class it
        /// controls no other mapping.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Envelope.Enable", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Enable", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_148() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Enable")));
        }

        /// <summary>
        /// HeadFan.Enable and HeadFan.RunTimeLeft are mapped by methods 149 and 150. Neither one
        /// reads the other's register.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.HeadFan.Enable", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("HeadFan.Enable", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_149() {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeadFan.Enable")));
        }

        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.HeadFan.RunTimeLeft", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("HeadFan.RunTimeLeft", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public double MapParameter_150() {
            // HeadFan.RunTimeLeft is returned as a double with no unit conversion here, and it is
            // returned whether or not MapParameter_149 reports the fan as enabled.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeadFan.RunTimeLeft")));
        }

        /// <summary>
        /// This is the last entry and the fifth text parameter. Info.AppVersion is read with
        /// GetAsString and the text helper, so it is returned as a string and is not parsed.
        /// </summary>
        [global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Info.AppVersion", global::Ixnemex.Mapping.Models.MappingAttrFlags.HasRegister, null, global::Ixnemex.Core.Mapping.ItemProperty.KnowledgeableUser, global::Ixnemex.Core.Mapping.ItemProperty.Basic, global::Ixnemex.Core.Mapping.ItemProperty.Advanced, global::Ixnemex.Core.Mapping.ItemProperty.Service, global::Ixnemex.Core.Mapping.ItemProperty.Expert, global::Ixnemex.Core.Mapping.ItemProperty.Span)]
        [global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Info.AppVersion", global::Ixnemex.Core.Mapping.ItemProperty.RegisterChanged)]
        public string MapParameter_151() {
            // ToStr is the final step, as in methods 136 to 139, so this method returns a string
            // and not a double.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.AppVersion")));
        }
    }
}
