namespace Ixnemex.CM_RC_01.Mapping
{
    // [Ixnemex.Mapping.Mapping.MappingLibraryIdentity("76df9afb1190b057e824f5cac26f96095d4907fd", Ixnemex.Mapping.Mapping.CodeGenTime.Delayed, "BEST")]
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// The register name is the parameter path without its leading "_USER." part, so
        /// "_USER.COM1.Address" becomes "COM1.Address". Every register in this block carries only
        /// the Read flag and only the MappingChecksum dependency property. The method suffixes run
        /// in unbroken sequence through the block and carry no other meaning in the code shown.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("COM1.Address", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.COM1.Address", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_256()
        {
            // The same path string appears three times: in the dependency attribute, in
            // Parameter.Get and in Parameter.DisplayFormat. Keep all three identical when editing,
            // otherwise the checksum dependency declared above names a different parameter than
            // the one the value is actually read from.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.COM1.Address"), this.Parameter.DisplayFormat("_USER.COM1.Address")));
        }

        /// <summary>
        /// This register differs from COM1.Address only in its register name and parameter path. To
        /// add a register by copying a method, change both attribute strings and both string
        /// arguments in the body, and give the method a new, unused suffix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("COM1.Baudrate", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.COM1.Baudrate", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_257()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.COM1.Baudrate"), this.Parameter.DisplayFormat("_USER.COM1.Baudrate")));
        }

        /// <summary>
        /// The value is read straight from the "_USER.COM1.PacketCnt" parameter. This method
        /// neither computes nor accumulates it, so the register shows only what that parameter
        /// holds at the moment of the call.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("COM1.PacketCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.COM1.PacketCnt", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_258()
        {
            // The display format is looked up by path on every call rather than cached. A change
            // to the parameter's format is therefore reflected the next time this register is
            // read.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.COM1.PacketCnt"), this.Parameter.DisplayFormat("_USER.COM1.PacketCnt")));
        }

        /// <summary>
        /// Parity is returned as a double like every other numeric register here. Any coding of the
        /// setting is whatever the parameter stores, passed through the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("COM1.Parity", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.COM1.Parity", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_259()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.COM1.Parity"), this.Parameter.DisplayFormat("_USER.COM1.Parity")));
        }

        /// <summary>
        /// The last of the COM1 group. Register and parameter share the same group and field names,
        /// which is the naming rule a new COM1 entry should follow.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("COM1.StopBits", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.COM1.StopBits", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_260()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.COM1.StopBits"), this.Parameter.DisplayFormat("_USER.COM1.StopBits")));
        }

        /// <summary>
        /// The SerCtlCfg registers keep the same scheme with a different group. The group before
        /// the dot in the register name matches the group after "_USER." in the parameter path.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("SerCtlCfg.SerCtrlSrc", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.SerCtlCfg.SerCtrlSrc", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_261()
        {
            // Same value-plus-format call as the COM1 registers. Only the path string changes, and
            // it must match the MappingParameterDependency attribute above exactly.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.SerCtlCfg.SerCtrlSrc"), this.Parameter.DisplayFormat("_USER.SerCtlCfg.SerCtrlSrc")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("SerCtlCfg.TimeoutFnct", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.SerCtlCfg.TimeoutFnct", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_262()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.SerCtlCfg.TimeoutFnct"), this.Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutFnct")));
        }

        /// <summary>
        /// TimeoutTm and TimeoutFnct are separate registers backed by separate parameters. Neither
        /// method reads or checks the other's value.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("SerCtlCfg.TimeoutTm", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.SerCtlCfg.TimeoutTm", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_263()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.SerCtlCfg.TimeoutTm"), this.Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutTm")));
        }

        /// <summary>
        /// TimedRsetCfg.Enabled goes through the numeric helper even though its name suggests an
        /// on/off setting. The register still comes out as a double, never as a bool.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("TimedRsetCfg.Enabled", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.TimedRsetCfg.Enabled", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_264()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.TimedRsetCfg.Enabled"), this.Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
        }

        /// <summary>
        /// Interval is exposed as-is. Any unit or scaling comes only from what
        /// MapRegisterValueNumericDirect does with the display format passed in the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("TimedRsetCfg.Interval", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.TimedRsetCfg.Interval", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_265()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.TimedRsetCfg.Interval"), this.Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
        }

        /// <summary>
        /// The single ResetTypeCfg register in this block, mapped with the same direct numeric
        /// pattern.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("ResetTypeCfg.PressLimits", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.ResetTypeCfg.PressLimits", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_266()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ResetTypeCfg.PressLimits"), this.Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits")));
        }

        /// <summary>
        /// Status values are read the same way as configuration values, from a "_USER." parameter.
        /// Nothing in this method separates measured data from settings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Status.CapacityAct", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Status.CapacityAct", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_267()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Status.CapacityAct"), this.Parameter.DisplayFormat("_USER.Status.CapacityAct")));
        }

        /// <summary>
        /// CapacityAvg is read from its own parameter. No averaging happens here, and the register
        /// simply reports the parameter's value.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Status.CapacityAvg", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Status.CapacityAvg", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_268()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Status.CapacityAvg"), this.Parameter.DisplayFormat("_USER.Status.CapacityAvg")));
        }

        /// <summary>
        /// CapacityReg.Enable and CapacityReg.Valves are independent methods. Reading one never
        /// triggers a read of the other.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("CapacityReg.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CapacityReg.Enable", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_269()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CapacityReg.Enable"), this.Parameter.DisplayFormat("_USER.CapacityReg.Enable")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("CapacityReg.Valves", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CapacityReg.Valves", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_270()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CapacityReg.Valves"), this.Parameter.DisplayFormat("_USER.CapacityReg.Valves")));
        }

        /// <summary>
        /// The first text register. The helper dependency names MapRegisterValueTextDirect instead
        /// of the numeric helper, and the method returns string instead of double. Both must change
        /// together with the body when a register switches kind.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("CompInfo.CustomerId", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompInfo.CustomerId", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_271()
        {
            // Text registers use GetAsString and pass no display format, so the helper sees only
            // the string. ToStr then normalizes the helper's result into the returned string.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.CompInfo.CustomerId")));
        }

        /// <summary>
        /// Same text pattern as CustomerId. Only the path differs, and it must match in the
        /// attribute and in the GetAsString call.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("CompInfo.Location", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompInfo.Location", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_272()
        {
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.CompInfo.Location")));
        }

        /// <summary>
        /// Serial is mapped as text, so any leading characters in the stored value reach the
        /// register unchanged rather than being parsed as a number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("CompInfo.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompInfo.Serial", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_273()
        {
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.CompInfo.Serial")));
        }

        /// <summary>
        /// UserSerial is a separate register and parameter from Serial, mapped through the same
        /// text helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("CompInfo.UserSerial", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompInfo.UserSerial", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_274()
        {
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.CompInfo.UserSerial")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.CprType", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.CprType", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_275()
        {
            // The type selector is returned as a number. Any translation into a name is left to
            // whoever reads the register.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.CprType"), this.Parameter.DisplayFormat("_USER.Config.CprType")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.RfgType", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.RfgType", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_276()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.RfgType"), this.Parameter.DisplayFormat("_USER.Config.RfgType")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.OilType", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.OilType", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_277()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.OilType"), this.Parameter.DisplayFormat("_USER.Config.OilType")));
        }

        /// <summary>
        /// CapMin and CapMax are separate registers. Neither method compares them or enforces min
        /// not above max, so each reports its parameter independently.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.CapMin", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.CapMin", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_278()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.CapMin"), this.Parameter.DisplayFormat("_USER.Config.CapMin")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.CapMax", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.CapMax", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_279()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.CapMax"), this.Parameter.DisplayFormat("_USER.Config.CapMax")));
        }

        /// <summary>
        /// SetpointCtrl follows the direct numeric pattern like the rest of the Config group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.SetpointCtrl", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.SetpointCtrl", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_280()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.SetpointCtrl"), this.Parameter.DisplayFormat("_USER.Config.SetpointCtrl")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("DateAndTime.Date", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.DateAndTime.Date", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_281()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DateAndTime.Date"), this.Parameter.DisplayFormat("_USER.DateAndTime.Date")));
        }

        /// <summary>
        /// Time is mapped separately from Date. Each read fetches one parameter, so the two
        /// registers are not read together.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("DateAndTime.Time", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.DateAndTime.Time", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_282()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DateAndTime.Time"), this.Parameter.DisplayFormat("_USER.DateAndTime.Time")));
        }

        /// <summary>
        /// A single Envelope register, using the same direct numeric mapping.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Envelope.Enable", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_283()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Envelope.Enable"), this.Parameter.DisplayFormat("_USER.Envelope.Enable")));
        }

        /// <summary>
        /// HeadFan.Enable and HeadFan.RunTimeLeft read separate parameters under the same group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("HeadFan.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.HeadFan.Enable", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_284()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeadFan.Enable"), this.Parameter.DisplayFormat("_USER.HeadFan.Enable")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("HeadFan.RunTimeLeft", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.HeadFan.RunTimeLeft", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_285()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeadFan.RunTimeLeft"), this.Parameter.DisplayFormat("_USER.HeadFan.RunTimeLeft")));
        }

        /// <summary>
        /// The fifth and last text register, leaving 37 numeric and 5 text registers out of the 42
        /// in this block. AppVersion uses the text path, so a version string is not forced into a
        /// number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Info.AppVersion", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_286()
        {
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Info.AppVersion")));
        }

        /// <summary>
        /// This register reads a "_CO2." parameter instead of a "_USER." one. The register name
        /// still drops the prefix, so "_CO2.Input.Psuc" becomes "Input.Psuc", and the prefix cannot
        /// be derived from the register name alone.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Psuc", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_CO2.Input.Psuc", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_287()
        {
            // All three path occurrences use the "_CO2." prefix here. Changing only one of them to
            // "_USER." would split the declared checksum dependency from the parameter actually
            // read.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_CO2.Input.Psuc"), this.Parameter.DisplayFormat("_CO2.Input.Psuc")));
        }

        /// <summary>
        /// Input.Pdis also reads from the "_CO2." parameter group, like Input.Psuc.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Pdis", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_CO2.Input.Pdis", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_288()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_CO2.Input.Pdis"), this.Parameter.DisplayFormat("_CO2.Input.Pdis")));
        }

        /// <summary>
        /// The pressure limits return to "_USER." parameters although the matching Input pressures
        /// read "_CO2." parameters, so check the prefix per register when adding one.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.PdisMin", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.PdisMin", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_289()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.PdisMin"), this.Parameter.DisplayFormat("_USER.Config.PdisMin")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.PdisMax", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.PdisMax", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_290()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.PdisMax"), this.Parameter.DisplayFormat("_USER.Config.PdisMax")));
        }

        /// <summary>
        /// PsucMin and PsucMax, like the discharge limits, are plain independent reads with no
        /// ordering check between them.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.PsucMin", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.PsucMin", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_291()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.PsucMin"), this.Parameter.DisplayFormat("_USER.Config.PsucMin")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("Config.PsucMax", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Config.PsucMax", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_292()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Config.PsucMax"), this.Parameter.DisplayFormat("_USER.Config.PsucMax")));
        }

        /// <summary>
        /// CompStatus values are read from "_USER." parameters with the same value-plus-format
        /// helper call.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("CompStatus.SatTempSuc", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompStatus.SatTempSuc", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_293()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CompStatus.SatTempSuc"), this.Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("CompStatus.SatTempDis", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompStatus.SatTempDis", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_294()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CompStatus.SatTempDis"), this.Parameter.DisplayFormat("_USER.CompStatus.SatTempDis")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMapping("CompStatus.Taux", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompStatus.Taux", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_295()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CompStatus.Taux"), this.Parameter.DisplayFormat("_USER.CompStatus.Taux")));
        }

        /// <summary>
        /// Tdis, like the other CompStatus registers, comes straight from its parameter and is not
        /// derived from any other register in this block.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("CompStatus.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.CompStatus.Tdis", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_296()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CompStatus.Tdis"), this.Parameter.DisplayFormat("_USER.CompStatus.Tdis")));
        }

        /// <summary>
        /// Input.Tintern belongs to the Input register group, yet it reads "_USER.Input.Tintern".
        /// Unlike Input.Psuc and Input.Pdis, it does not use the "_CO2." prefix, so the group name
        /// does not decide the parameter prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.Tintern", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.Tintern", Ixnemex.Core.Mapping.ItemProperty.MappingChecksum)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_297()
        {
            // The last register of the block. Its path appears in the attribute, Get and
            // DisplayFormat, and all three must be kept identical.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.Tintern"), this.Parameter.DisplayFormat("_USER.Input.Tintern")));
        }
    }
}
