namespace Ixnemex.LFC202.Mapping
{
    using System;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// Represents the BEST_LFC202LeLocMappingLibrary class. 
    /// </summary>
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>Mapping for parameter 'AlarmCode' of family 'FaultLog3'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog3.AlarmCode", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog3.AlarmCode", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog3AlarmCode()
        {
            // The key "FaultLog3.AlarmCode" appears three times for this parameter: after "_USER."
            // in ParameterMapping, in MappingRegisterDependency, and here in Register.Get. Keep
            // all three identical when renaming, since the dependency attribute declares the
            // register this line actually reads.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog3.AlarmCode")));
        }
    
        /// <summary>Mapping for parameter 'FaultCount' of family 'FaultLog3'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog3.FaultCount", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog3.FaultCount", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog3FaultCount()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog3.FaultCount")));
        }
    
        /// <summary>Mapping for parameter 'Date' of family 'FaultLog3'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog3.Date", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog3.Date", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog3Date()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog3.Date")));
        }
    
        /// <summary>Mapping for parameter 'Time' of family 'FaultLog3'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog3.Time", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog3.Time", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog3Time()
        {
            // Time, Date and MilliSec of FaultLog3 are read by separate methods, each with its own
            // Register.Get call. A caller assembling one timestamp from them therefore performs
            // three independent lookups.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog3.Time")));
        }
    
        /// <summary>Mapping for parameter 'MilliSec' of family 'FaultLog3'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog3.MilliSec", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog3.MilliSec", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog3MilliSec()
        {
            // Across this class the only per-method difference is the key string. A new parameter
            // is added by copying a method and changing the key in all three places together.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog3.MilliSec")));
        }
    
        /// <summary>Mapping for parameter 'AlarmCode' of family 'FaultLog4'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog4.AlarmCode", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog4.AlarmCode", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog4AlarmCode()
        {
            // FaultLog4 repeats the FaultLog3 layout key for key. The family number in the method
            // name, the attribute strings and this Get key must agree, so MapFaultLog4AlarmCode
            // reads "FaultLog4.AlarmCode" and not a neighbouring family's register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog4.AlarmCode")));
        }
    
        /// <summary>Mapping for parameter 'FaultCount' of family 'FaultLog4'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog4.FaultCount", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog4.FaultCount", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog4FaultCount()
        {
            // The helper named in MappingHelperMethodDependency is the one called here. Switching
            // to a different helper means updating that attribute in the same edit.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog4.FaultCount")));
        }
    
        /// <summary>Mapping for parameter 'Date' of family 'FaultLog4'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog4.Date", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog4.Date", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog4Date()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog4.Date")));
        }
    
        /// <summary>Mapping for parameter 'Time' of family 'FaultLog4'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog4.Time", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog4.Time", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog4Time()
        {
            // Each call reads the register afresh via Register.Get. This method caches nothing and
            // holds no result between calls.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog4.Time")));
        }
    
        /// <summary>Mapping for parameter 'MilliSec' of family 'FaultLog4'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog4.MilliSec", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog4.MilliSec", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog4MilliSec()
        {
            // This completes the five-parameter set for FaultLog4. The family's five methods are
            // independent, and none of them relies on another having been called first.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog4.MilliSec")));
        }
    
        /// <summary>Mapping for parameter 'AlarmCode' of family 'FaultLog5'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog5.AlarmCode", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog5.AlarmCode", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog5AlarmCode()
        {
            // The published name "_USER.FaultLog5.AlarmCode" equals "_USER." followed by the
            // register key read on this line, the same relation every method here keeps.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog5.AlarmCode")));
        }
    
        /// <summary>Mapping for parameter 'FaultCount' of family 'FaultLog5'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog5.FaultCount", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog5.FaultCount", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog5FaultCount()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog5.FaultCount")));
        }
    
        /// <summary>Mapping for parameter 'Date' of family 'FaultLog5'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog5.Date", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog5.Date", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog5Date()
        {
            // The key string is the sole input, so a typo such as "FaultLog5.date" would ask
            // Register for a different key. The outcome then depends entirely on what Register.Get
            // does with that key.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog5.Date")));
        }
    
        /// <summary>Mapping for parameter 'Time' of family 'FaultLog5'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog5.Time", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog5.Time", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog5Time()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog5.Time")));
        }
    
        /// <summary>Mapping for parameter 'MilliSec' of family 'FaultLog5'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog5.MilliSec", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog5.MilliSec", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog5MilliSec()
        {
            // Like the others, this method takes no arguments. The register key is fixed at
            // compile time, so the method cannot be reused for another family.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog5.MilliSec")));
        }
    
        /// <summary>Mapping for parameter 'AlarmCode' of family 'FaultLog6'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog6.AlarmCode", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog6.AlarmCode", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog6AlarmCode()
        {
            // The flag MappingAttrFlags.SkipInMappingLibraryLoader and the null third argument are
            // the same on every ParameterMapping in this class. New methods should copy them
            // unchanged to match.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog6.AlarmCode")));
        }
    
        /// <summary>Mapping for parameter 'FaultCount' of family 'FaultLog6'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog6.FaultCount", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog6.FaultCount", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog6FaultCount()
        {
            // The ItemProperty list after null is also identical on every method here: Alias,
            // TemplateMemberId, Description, BindingPath, GroupId and UnitName.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog6.FaultCount")));
        }
    
        /// <summary>Mapping for parameter 'Date' of family 'FaultLog6'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog6.Date", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog6.Date", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog6Date()
        {
            // MappingRegisterDependency on this method pairs the key with
            // ItemProperty.RegisterItem, the same pairing used throughout the class.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog6.Date")));
        }
    
        /// <summary>Mapping for parameter 'Time' of family 'FaultLog6'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog6.Time", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog6.Time", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog6Time()
        {
            // The value passed to the helper is exactly what Register.Get returns for
            // "FaultLog6.Time". No intermediate variable or check sits between the two calls.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog6.Time")));
        }
    
        /// <summary>Mapping for parameter 'MilliSec' of family 'FaultLog6'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog6.MilliSec", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog6.MilliSec", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog6MilliSec()
        {
            // Register is reached through this, so every method in the class reads from whatever
            // this.Register returns at the moment of the call.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog6.MilliSec")));
        }
    
        /// <summary>Mapping for parameter 'AlarmCode' of family 'FaultLog7'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog7.AlarmCode", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog7.AlarmCode", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog7AlarmCode()
        {
            // FaultLog7's AlarmCode is read exactly as for FaultLog3 to FaultLog6. It differs only
            // by the digit in the key, the method name and the attribute strings.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog7.AlarmCode")));
        }
    
        /// <summary>Mapping for parameter 'FaultCount' of family 'FaultLog7'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog7.FaultCount", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog7.FaultCount", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog7FaultCount()
        {
            // The method name MapFaultLog7FaultCount is the "Map" prefix plus the key
            // "FaultLog7.FaultCount" with the dot removed, a pattern every method in this class
            // follows.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog7.FaultCount")));
        }
    
        /// <summary>Mapping for parameter 'Date' of family 'FaultLog7'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog7.Date", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog7.Date", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog7Date()
        {
            // As with the other Date parameters, this returns only the converted register value.
            // It does not combine Time or MilliSec.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog7.Date")));
        }
    
        /// <summary>Mapping for parameter 'Time' of family 'FaultLog7'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog7.Time", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog7.Time", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog7Time()
        {
            // This Time read shares no lookup with Date or MilliSec of FaultLog7. The three values
            // come from three separate Register.Get calls.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog7.Time")));
        }
    
        /// <summary>Mapping for parameter 'MilliSec' of family 'FaultLog7'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog7.MilliSec", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog7.MilliSec", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog7MilliSec()
        {
            // FaultLog7 is the last family here that has all five parameters. The key
            // "FaultLog7.MilliSec" must stay in step with the attribute strings above.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog7.MilliSec")));
        }
    
        /// <summary>Mapping for parameter 'AlarmCode' of family 'FaultLog8'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog8.AlarmCode", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog8.AlarmCode", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog8AlarmCode()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog8.AlarmCode")));
        }
    
        /// <summary>Mapping for parameter 'FaultCount' of family 'FaultLog8'.</summary>
        /// <returns>Value of parameter.</returns>
        [ParameterMapping("_USER.FaultLog8.FaultCount", MappingAttrFlags.SkipInMappingLibraryLoader, null, ItemProperty.Alias, ItemProperty.TemplateMemberId, ItemProperty.Description, ItemProperty.BindingPath, ItemProperty.GroupId, ItemProperty.UnitName)] 
        [MappingRegisterDependency("FaultLog8.FaultCount", ItemProperty.RegisterItem)] 
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")] 
        public Double MapFaultLog8FaultCount()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog8.FaultCount")));
        }
    }
}
