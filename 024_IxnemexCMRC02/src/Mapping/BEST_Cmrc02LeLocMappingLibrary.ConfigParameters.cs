namespace Ixnemex.CM_RC_02.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.DataFoundation;
    // using Ixnemex.Leloc.Exceptions;
    // using Ixnemex.Leloc.Mapping;
    // using Ixnemex.Leloc.Mapping.FlexibleValues;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    // using Ixnemex.Shared.DataFoundation;

    /// <summary>
    /// Mapping library selected by the identity attribute for the "BEST" variant. Every method maps
    /// one controller register to one parameter: numeric registers are read with Register.Get and
    /// passed through MapParameterValueNumericDirect, and text registers are read with
    /// Register.GetAsString and passed through MapParameterValueTextDirect. The attributes on each
    /// method declare the parameter name, the register it reads and the helper it uses, so a change
    /// to the body has to be matched in those attributes.
    /// </summary>
    // [MappingLibraryIdentity("74fa94c061efee8e6f62693a3b8c6013f9e74817", CodeGenTime.Design, new string[] { "BEST" })]
    public partial class BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        /// <summary>
        /// The parameter name is the register name with "_USER." in front. The ItemProperty list
        /// names the properties this parameter mapping declares, and MappingAttrFlags.Generated is
        /// passed on every method in this class.
        /// </summary>
        [ParameterMappingAttribute("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("SerCtlCfg.TimeoutTm", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSerCtlCfgTimeoutTm()
        {
            // The register name here must match the one in MappingRegisterDependencyAttribute
            // character for character. If only one of them changes, the declared dependency no
            // longer names the register that is actually read.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.TimeoutTm")));
        }

        /// <summary>
        /// The three attributes appear in a different order than on the method above. C# gives no
        /// meaning to the order of attributes on a member, so they may be listed in any sequence.
        /// </summary>
        [ParameterMappingAttribute("_USER.TimedRsetCfg.Enabled", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("TimedRsetCfg.Enabled", ItemProperty.Value)]
        public double MapTimedRsetEnabled()
        {
            // The method name says "TimedRsetEnabled" while the register is
            // "TimedRsetCfg.Enabled". The string passed to Register.Get, not the method name,
            // decides which register is read.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Enabled")));
        }

        /// <summary>
        /// Same numeric pattern as the enable flag above. This one declares the
        /// "TimedRsetCfg.Interval" register and pairs it with the "_USER.TimedRsetCfg.Interval"
        /// parameter.
        /// </summary>
        [MappingRegisterDependencyAttribute("TimedRsetCfg.Interval", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.TimedRsetCfg.Interval", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimedRsetInterval()
        {
            // The value is returned only as a double. No range check or unit conversion happens in
            // this method, so any limits come from whatever the helper or the ItemProperty values
            // carry.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Interval")));
        }

        /// <summary>
        /// The parameter and register names keep the "ResetTypeCfg" group exactly as written,
        /// including the "Cfg" suffix that the method name leaves out.
        /// </summary>
        [ParameterMappingAttribute("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("ResetTypeCfg.PressLimits", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapResetTypePressLimits()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ResetTypeCfg.PressLimits")));
        }

        /// <summary>
        /// The method name spells out "Actual" while the parameter and register use "CapacityAct".
        /// The attribute strings must keep the short form because they name the register.
        /// </summary>
        [ParameterMappingAttribute("_USER.Status.CapacityAct", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("Status.CapacityAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapStatusCapacityActual()
        {
            // This reads "Status.CapacityAct". It is a separate register from the
            // "Status.CapacityAvg" value mapped by the next method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Status.CapacityAct")));
        }

        /// <summary>
        /// This declares the average-capacity register. Its parameter name follows the same
        /// "_USER." plus register-name rule as the rest of the "_USER" parameters.
        /// </summary>
        [MappingRegisterDependencyAttribute("Status.CapacityAvg", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Status.CapacityAvg", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        public double MapStatusCapacityAverage()
        {
            // This uses the numeric helper, so the result reaches the caller as a double like the
            // other status values.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Status.CapacityAvg")));
        }

        /// <summary>
        /// The "CapacityReg" group starts here. The enable flag is treated as a number, so it
        /// returns a double rather than a bool.
        /// </summary>
        [MappingRegisterDependencyAttribute("CapacityReg.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.CapacityReg.Enable", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        public double MapCapacityRegEnable()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CapacityReg.Enable")));
        }

        /// <summary>
        /// This declares "CapacityReg.Valves" as both register and parameter suffix, with the
        /// numeric direct helper.
        /// </summary>
        [MappingRegisterDependencyAttribute("CapacityReg.Valves", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.CapacityReg.Valves", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCapacityRegValves()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CapacityReg.Valves")));
        }

        /// <summary>
        /// This is the first text method. It declares MapParameterValueTextDirect as its helper and
        /// returns string, so the body must use the text reader and converter to stay consistent
        /// with these attributes.
        /// </summary>
        [MappingRegisterDependencyAttribute("CompInfo.CustomerId", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.CompInfo.CustomerId", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapCompInfoCustomerId()
        {
            // GetAsString reads the register as text, MapParameterValueTextDirect maps it, and
            // ToStr produces the returned string. Mixing this chain with the numeric one would
            // contradict the declared helper dependency.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.CustomerId")));
        }

        /// <summary>
        /// This is a text mapping for "CompInfo.Location". It has the same attribute set as the
        /// customer id mapping above, differing only in the names.
        /// </summary>
        [MappingRegisterDependencyAttribute("CompInfo.Location", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.CompInfo.Location", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapCompInfoLocation()
        {
            // The same text chain is used, so the location is passed on as a string.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Location")));
        }

        /// <summary>
        /// The serial is mapped as text, not as a number, so leading characters or non-digit
        /// content go through the text path.
        /// </summary>
        [MappingRegisterDependencyAttribute("CompInfo.Serial", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMappingAttribute("_USER.CompInfo.Serial", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        public string MapCompInfoSerial()
        {
            // This reads "CompInfo.Serial". It is a different register from "CompInfo.UserSerial"
            // below, and each has its own parameter.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Serial")));
        }

        /// <summary>
        /// The text helper is declared here, matching the GetAsString call in the body.
        /// </summary>
        [MappingRegisterDependencyAttribute("CompInfo.UserSerial", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.CompInfo.UserSerial", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapCompInfoUserSerial()
        {
            // This is the last of the four "CompInfo" text mappings.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.UserSerial")));
        }

        /// <summary>
        /// The "Config" group begins. These registers are all mapped numerically, so type
        /// selections are returned as doubles.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Config.CprType", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("Config.CprType", ItemProperty.Value)]
        public double MapConfigCprType()
        {
            // The type value is passed through as a number. Any translation of that number into a
            // name is not done in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.CprType")));
        }

        /// <summary>
        /// This is a numeric mapping for "Config.RfgType", declared with the same ItemProperty list
        /// as its neighbours.
        /// </summary>
        [ParameterMappingAttribute("_USER.Config.RfgType", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Config.RfgType", ItemProperty.Value)]
        public double MapConfigRfgType()
        {
            // It uses the same numeric chain as "Config.CprType".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.RfgType")));
        }

        /// <summary>
        /// This is a numeric mapping for "Config.OilType".
        /// </summary>
        [MappingRegisterDependencyAttribute("Config.OilType", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Config.OilType", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigOilType()
        {
            // The register string here and in MappingRegisterDependencyAttribute must stay equal.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.OilType")));
        }

        /// <summary>
        /// The minimum and maximum capacity configuration values are separate registers, each with
        /// its own parameter and method.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Config.CapMin", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("Config.CapMin", ItemProperty.Value)]
        public double MapConfigCapMin()
        {
            // This reads "Config.CapMin". Nothing here compares it with "Config.CapMax", so their
            // relation is not enforced by this code.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.CapMin")));
        }

        /// <summary>
        /// This declares "Config.CapMax" with the numeric direct helper.
        /// </summary>
        [MappingRegisterDependencyAttribute("Config.CapMax", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Config.CapMax", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigCapMax()
        {
            // It returns the mapped maximum as a double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.CapMax")));
        }

        /// <summary>
        /// This is a numeric mapping for "Config.SetpointCtrl".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Config.SetpointCtrl", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("Config.SetpointCtrl", ItemProperty.Value)]
        public double MapConfigSetpointCtrl()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.SetpointCtrl")));
        }

        /// <summary>
        /// The date is mapped through the numeric path, so it comes back as a double rather than as
        /// a DateTime or a string.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DateAndTime.Date", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.DateAndTime.Date", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        public double MapDateAndTimeDate()
        {
            // No date parsing or formatting takes place in this method, so the number read from
            // "DateAndTime.Date" is returned as the helper maps it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Date")));
        }

        /// <summary>
        /// The time register is also numeric and is declared separately from the date.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.DateAndTime.Time", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("DateAndTime.Time", ItemProperty.Value)]
        public double MapDateAndTimeTime()
        {
            // This returns "DateAndTime.Time" as a double. Combining it with the date, if needed,
            // is left to callers.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Time")));
        }

        /// <summary>
        /// This is a numeric mapping for the "Envelope.Enable" flag.
        /// </summary>
        [MappingRegisterDependencyAttribute("Envelope.Enable", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Envelope.Enable", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeEnable()
        {
            // The flag is returned as a double, as with the other enable registers in this class.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Envelope.Enable")));
        }

        /// <summary>
        /// The "HeadFan" group has two numeric registers, mapped by this method and the next.
        /// </summary>
        [MappingRegisterDependencyAttribute("HeadFan.Enable", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.HeadFan.Enable", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        public double MapHeadFanEnable()
        {
            // This reads "HeadFan.Enable" through the numeric direct helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeadFan.Enable")));
        }

        /// <summary>
        /// This declares "HeadFan.RunTimeLeft", again with the numeric helper.
        /// </summary>
        [MappingRegisterDependencyAttribute("HeadFan.RunTimeLeft", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.HeadFan.RunTimeLeft", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeadFanRunTimeLeft()
        {
            // The remaining run time is returned as the mapped double, with no unit conversion
            // here.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeadFan.RunTimeLeft")));
        }

        /// <summary>
        /// The application version is mapped as text, so it declares the text helper and returns
        /// string.
        /// </summary>
        [MappingRegisterDependencyAttribute("Info.AppVersion", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Info.AppVersion", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapInfoAppVersion()
        {
            // This uses the text chain: GetAsString, MapParameterValueTextDirect, ToStr.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.AppVersion")));
        }

        /// <summary>
        /// The register and parameter strings use "CMIO" as written, while the method name uses
        /// "Cmio". Only the strings decide which register is read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependencyAttribute("CMIO.AppVersion", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.CMIO.AppVersion", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        public string MapCmioAppVersion()
        {
            // This reads "CMIO.AppVersion", which is a different register from "Info.AppVersion"
            // above.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CMIO.AppVersion")));
        }

        /// <summary>
        /// This parameter name starts with "_CO2." instead of "_USER.", while the register name has
        /// no prefix. The prefix belongs only to the parameter name, and both input mappings here
        /// use it.
        /// </summary>
        [ParameterMappingAttribute("_CO2.Input.Psuc", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingRegisterDependencyAttribute("Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapInputPsuc()
        {
            // This reads "Input.Psuc" numerically.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }

        /// <summary>
        /// This uses the same "_CO2." parameter prefix as the method above, paired with the
        /// unprefixed "Input.Pdis" register.
        /// </summary>
        [ParameterMappingAttribute("_CO2.Input.Pdis", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Pdis", ItemProperty.Value)]
        public double MapInputPdis()
        {
            // It returns "Input.Pdis" as a double through the numeric direct helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }

        /// <summary>
        /// Although it relates to the "Pdis" name, this configuration value uses the "_USER."
        /// prefix like the other "Config" registers, not "_CO2.".
        /// </summary>
        [MappingRegisterDependencyAttribute("Config.PdisMin", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Config.PdisMin", MappingAttrFlags.Generated, null, ItemProperty.DataType, ItemProperty.DisplayUnit, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.SetValue, ItemProperty.Decimals, ItemProperty.DefaultValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigPdisMin()
        {
            // This is the last mapping and follows the same numeric chain as the others, reading
            // "Config.PdisMin".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.PdisMin")));
        }
    }
}
