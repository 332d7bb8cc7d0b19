namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Ixnemex.CM_SW_01.Mapping.Cmsw01MappingLibrary
    {
        
        #region MapDef_344_(=AlarmStatus.Alarm6_:344)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.AlarmStatus.Alarm6 = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm6", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm6", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapAlarm6Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
        }
        #endregion

        #region MapDef_345_(=AlarmStatus.Alarm7_:345)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.AlarmStatus.Alarm7 = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm7", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm7", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapAlarm7Value()
        {
            // This follows the same path as MapAlarm6Value with only the key changed. Alarm6
            // through Alarm9 are four methods identical except for that key, so a change to how
            // one alarm register is mapped should be checked against the other three.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
        }
        #endregion

        #region MapDef_346_(=AlarmStatus.Alarm8_:346)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.AlarmStatus.Alarm8 = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm8", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm8", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapAlarm8Value()
        {
            // The register named in RegisterMappingAttribute is the parameter key without its
            // "_USER." prefix, here AlarmStatus.Alarm8. Renaming one side without the other leaves
            // the register and its source parameter out of step.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
        }
        #endregion

        #region MapDef_347_(=AlarmStatus.Alarm9_:347)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.AlarmStatus.Alarm9 = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm9", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm9", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapAlarm9Value()
        {
            // The key string appears twice in this line, once for the value and once for its
            // display format. Both must name the same parameter, or the value would be handed to
            // the helper with another parameter's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
        }
        #endregion

        #region MapDef_348_(=COM1.Address_:348)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.COM1.Address = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.Address", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.Address", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCom1Address()
        {
            // This is the first of five COM1 registers. The address is returned as a double like
            // every numeric register here, so any integer meaning of the value rests on the
            // helper's result, not on anything this method does.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Address"), Parameter.DisplayFormat("_USER.COM1.Address")));
        }
        #endregion

        #region MapDef_349_(=COM1.Baudrate_:349)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.COM1.Baudrate = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.Baudrate", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.Baudrate", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCom1Baudrate()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Baudrate"), Parameter.DisplayFormat("_USER.COM1.Baudrate")));
        }
        #endregion

        #region MapDef_350_(=COM1.PacketCnt_:350)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.COM1.PacketCnt = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.PacketCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.PacketCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCom1PacketCount()
        {
            // The method name and the key are spelled differently. What ties this method to its
            // source is the key literal, which is repeated in both attributes and twice in this
            // line, so search by the key when tracing where the value comes from.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.PacketCnt"), Parameter.DisplayFormat("_USER.COM1.PacketCnt")));
        }
        #endregion

        #region MapDef_351_(=COM1.Parity_:351)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.COM1.Parity = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.Parity", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.Parity", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCom1Parity()
        {
            // Parity is mapped as a plain number through the numeric helper. This method adds no
            // translation between text and numeric codes; any such handling is left to the helper
            // and the display format passed to it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Parity"), Parameter.DisplayFormat("_USER.COM1.Parity")));
        }
        #endregion

        #region MapDef_352_(=COM1.StopBits_:352)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.COM1.StopBits = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.StopBits", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.StopBits", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCom1StopBits()
        {
            // This is the last of the COM1 registers. Each of the five reads only its own key, so
            // they can be evaluated in any order and none depends on another's result.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.StopBits"), Parameter.DisplayFormat("_USER.COM1.StopBits")));
        }
        #endregion

        #region MapDef_353_(=SerCtlCfg.SerCtrlSrc_:353)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.SerCtlCfg.SerCtrlSrc = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.SerCtlCfg.SerCtrlSrc", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("SerCtlCfg.SerCtrlSrc", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSerialControlSource()
        {
            // This begins the SerCtlCfg group of three registers, all mapped the same direct
            // numeric way. This one reads "_USER.SerCtlCfg.SerCtrlSrc" together with that key's
            // display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("_USER.SerCtlCfg.SerCtrlSrc")));
        }
        #endregion

        #region MapDef_354_(=SerCtlCfg.TimeoutFnct_:354)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.SerCtlCfg.TimeoutFnct = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.SerCtlCfg.TimeoutFnct", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("SerCtlCfg.TimeoutFnct", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSerialTimeoutFunction()
        {
            // The register is mapped from its own parameter alone and is not combined with
            // TimeoutTm. The two SerCtlCfg timeout registers are therefore read and converted
            // independently of each other.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutFnct"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutFnct")));
        }
        #endregion

        #region MapDef_355_(=SerCtlCfg.TimeoutTm_:355)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.SerCtlCfg.TimeoutTm = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.SerCtlCfg.TimeoutTm", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("SerCtlCfg.TimeoutTm", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSerialTimeout()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutTm"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutTm")));
        }
        #endregion

        #region MapDef_356_(=TimedRsetCfg.Enabled_:356)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.TimedRsetCfg.Enabled = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.TimedRsetCfg.Enabled", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("TimedRsetCfg.Enabled", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapTimedResetEnabled()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
        }
        #endregion

        #region MapDef_357_(=TimedRsetCfg.Interval_:357)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.TimedRsetCfg.Interval = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.TimedRsetCfg.Interval", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("TimedRsetCfg.Interval", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapTimedResetInterval()
        {
            // This register sits beside TimedRsetCfg.Enabled but does not read the Enabled
            // parameter. The interval is mapped whatever value the enable flag holds.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
        }
        #endregion

        #region MapDef_358_(=ResetTypeCfg.PressLimits_:358)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.ResetTypeCfg.PressLimits = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ResetTypeCfg.PressLimits", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ResetTypeCfg.PressLimits", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapResetPressureLimits()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits")));
        }
        #endregion

        #region MapDef_359_(=Status.CapacityAct_:359)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Status.CapacityAct = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Status.CapacityAct", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Status.CapacityAct", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCapacityActual()
        {
            // The value is read from "_USER.Status.CapacityAct" when the method is called. The
            // register attribute carries the same Runtime flag as every other mapping in this
            // file.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAct"), Parameter.DisplayFormat("_USER.Status.CapacityAct")));
        }
        #endregion

        #region MapDef_360_(=Status.CapacityAvg_:360)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Status.CapacityAvg = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Status.CapacityAvg", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Status.CapacityAvg", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCapacityAverage()
        {
            // The value comes straight from its own parameter. The body only reads, formats and
            // converts, so no arithmetic over other values or earlier readings takes place in this
            // method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAvg"), Parameter.DisplayFormat("_USER.Status.CapacityAvg")));
        }
        #endregion

        #region MapDef_361_(=CompInfo.CustomerId_:361)___MapRegisterValueTextDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompInfo.CustomerId = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueTextDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.CustomerId", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.CustomerId", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public string MapCustomerId()
        {
            // This is the text path. The parameter is read with GetAsString instead of Get, and no
            // display format is fetched because the text helper takes only the string. The
            // helper's result goes through ToStr, so the method returns string rather than double.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.CustomerId")));
        }
        #endregion

        #region MapDef_362_(=CompInfo.Location_:362)___MapRegisterValueTextDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompInfo.Location = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueTextDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.Location", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.Location", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public string MapLocation()
        {
            // This uses the same text path as MapCustomerId. The string return type, GetAsString,
            // MapRegisterValueTextDirect and ToStr work as a set. Moving this register to the
            // numeric helper would mean changing the return type, the read call, the conversion
            // and the helper attribute together.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Location")));
        }
        #endregion

        #region MapDef_363_(=CompInfo.Serial_:363)___MapRegisterValueTextDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompInfo.Serial = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueTextDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.Serial", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public string MapSerialNumber()
        {
            // Serial is mapped as text, not as a number, so a value with leading zeros or letters
            // is never put through numeric conversion here. Only GetAsString, the text helper and
            // ToStr touch it.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Serial")));
        }
        #endregion

        #region MapDef_364_(=CompInfo.UserSerial_:364)___MapRegisterValueTextDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompInfo.UserSerial = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueTextDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.UserSerial", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.UserSerial", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public string MapUserSerialNumber()
        {
            // This register is separate from CompInfo.Serial and reads its own key,
            // "_USER.CompInfo.UserSerial". The two registers can hold different values, and
            // neither is derived from the other in this file.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.UserSerial")));
        }
        #endregion

        #region MapDef_365_(=Config.CprType_:365)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.CprType = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.CprType", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.CprType", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCprType()
        {
            // The numeric path resumes after the four text registers. The type value is handled as
            // a number by the numeric helper, with the parameter's display format supplied
            // alongside it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CprType"), Parameter.DisplayFormat("_USER.Config.CprType")));
        }
        #endregion

        #region MapDef_366_(=Config.RfgType_:366)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.RfgType = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.RfgType", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.RfgType", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapRefrigerantType()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.RfgType"), Parameter.DisplayFormat("_USER.Config.RfgType")));
        }
        #endregion

        #region MapDef_367_(=Config.OilType_:367)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.OilType = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.OilType", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.OilType", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapOilType2()
        {
            // The method name ends in 2, while the register and the key are Config.OilType. The
            // register this method fills is the one named in its RegisterMappingAttribute,
            // whatever the method is called.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.OilType"), Parameter.DisplayFormat("_USER.Config.OilType")));
        }
        #endregion

        #region MapDef_368_(=Config.CapMin_:368)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.CapMin = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.CapMin", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.CapMin", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCapacityMinimum()
        {
            // This is one half of the Config.CapMin and Config.CapMax pair. It reads only the
            // minimum's parameter and makes no comparison with the maximum, so the two values are
            // independent here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMin"), Parameter.DisplayFormat("_USER.Config.CapMin")));
        }
        #endregion

        #region MapDef_369_(=Config.CapMax_:369)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.CapMax = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.CapMax", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.CapMax", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapCapacityMaximum()
        {
            // This mirrors MapCapacityMinimum, with the key "_USER.Config.CapMax". Because the two
            // methods differ only in the key, a change to one can be applied to the other line for
            // line.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMax"), Parameter.DisplayFormat("_USER.Config.CapMax")));
        }
        #endregion

        #region MapDef_370_(=Config.SetpointCtrl_:370)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.SetpointCtrl = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.SetpointCtrl", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.SetpointCtrl", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSetpointControl()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.SetpointCtrl"), Parameter.DisplayFormat("_USER.Config.SetpointCtrl")));
        }
        #endregion

        #region MapDef_371_(=DateAndTime.Date_:371)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.DateAndTime.Date = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DateAndTime.Date", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DateAndTime.Date", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapDate2()
        {
            // The date is carried as a double through the numeric helper, not as a DateTime. The
            // display format fetched for "_USER.DateAndTime.Date" is the only formatting
            // information passed along with it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Date"), Parameter.DisplayFormat("_USER.DateAndTime.Date")));
        }
        #endregion

        #region MapDef_372_(=DateAndTime.Time_:372)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.DateAndTime.Time = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DateAndTime.Time", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DateAndTime.Time", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapTime2()
        {
            // This is read separately from DateAndTime.Date, so date and time are two independent
            // reads. Nothing here combines them into one timestamp, and the two values can come
            // from different moments if the parameters change between calls.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Time"), Parameter.DisplayFormat("_USER.DateAndTime.Time")));
        }
        #endregion

        #region MapDef_373_(=Info.AppVersion_:373)___MapRegisterValueTextDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Info.AppVersion = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueTextDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Info.AppVersion", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public string MapAppVersion2()
        {
            // The version is mapped through the text path. A value with dots or letters therefore
            // stays a string through GetAsString, the text helper and ToStr, rather than being
            // converted to a number.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
        }
        #endregion

        #region MapDef_374_(=Input.PhaseFreq_:374)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Input.PhaseFreq = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.PhaseFreq", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.PhaseFreq", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapPhaseFrequency2()
        {
            // The value is numeric and comes with its display format. The frequency gets no
            // scaling in this method, so a change of unit would have to happen in the parameter or
            // in the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.PhaseFreq"), Parameter.DisplayFormat("_USER.Input.PhaseFreq")));
        }
        #endregion

        #region MapDef_375_(=Phase.Enable_:375)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Phase.Enable = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Phase.Enable", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Phase.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapPhaseEnable2()
        {
            // This enable flag is mapped as a double and read from "_USER.Phase.Enable" only. The
            // method looks at no other Phase or Input parameter, such as Input.PhaseFreq.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Phase.Enable"), Parameter.DisplayFormat("_USER.Phase.Enable")));
        }
        #endregion

        #region MapDef_376_(=EcoValve.Enable_:376)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.EcoValve.Enable = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.EcoValve.Enable", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("EcoValve.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapEcoValveEnable2()
        {
            // This is the only EcoValve register in this file. It is mapped with the same direct
            // numeric sequence as the Phase and TimedRsetCfg enable flags.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EcoValve.Enable"), Parameter.DisplayFormat("_USER.EcoValve.Enable")));
        }
        #endregion

        #region MapDef_377_(=Config.PdisMin_:377)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.PdisMin = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.PdisMin", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.PdisMin", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapDischargePressureMinimum()
        {
            // This starts four pressure limit registers: Config.PdisMin, PdisMax, PsucMin and
            // PsucMax. Each reads its own key, so a minimum and its maximum are not checked
            // against each other in these methods.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMin"), Parameter.DisplayFormat("_USER.Config.PdisMin")));
        }
        #endregion

        #region MapDef_378_(=Config.PdisMax_:378)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.PdisMax = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.PdisMax", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.PdisMax", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapDischargePressureMaximum()
        {
            // This has the same shape as MapDischargePressureMinimum. When adding or renaming a
            // limit register, change the key in both attributes and in both places in this line at
            // the same time.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMax"), Parameter.DisplayFormat("_USER.Config.PdisMax")));
        }
        #endregion

        #region MapDef_379_(=Config.PsucMin_:379)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.PsucMin = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.PsucMin", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.PsucMin", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSuctionPressureMinimum()
        {
            // The display format used here is the one read under "_USER.Config.PsucMin", not one
            // of the discharge keys. Each call passes the format read under its own key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMin"), Parameter.DisplayFormat("_USER.Config.PsucMin")));
        }
        #endregion

        #region MapDef_380_(=Config.PsucMax_:380)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Config.PsucMax = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.PsucMax", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.PsucMax", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSuctionPressureMaximum()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMax"), Parameter.DisplayFormat("_USER.Config.PsucMax")));
        }
        #endregion

        #region MapDef_381_(=CompStatus.SatTempSuc_:381)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompStatus.SatTempSuc = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompStatus.SatTempSuc", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompStatus.SatTempSuc", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSaturatedSuctionTemperature()
        {
            // This is the first of the CompStatus temperature registers. The value is taken as the
            // parameter gives it; the method computes nothing from pressure, refrigerant type or
            // any other register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempSuc"), Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc")));
        }
        #endregion

        #region MapDef_382_(=CompStatus.SatTempDis_:382)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompStatus.SatTempDis = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompStatus.SatTempDis", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompStatus.SatTempDis", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapSaturatedDischargeTemperature()
        {
            // This reads only its own key. It does not depend on CompStatus.SatTempSuc or on the
            // Pdis limits, even though it sits next to them in this file.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempDis"), Parameter.DisplayFormat("_USER.CompStatus.SatTempDis")));
        }
        #endregion

        #region MapDef_383_(=CompStatus.Taux_:383)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompStatus.Taux = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompStatus.Taux", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompStatus.Taux", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapAuxiliaryTemperature()
        {
            // The key "_USER.CompStatus.Taux" is used as it stands. The method gives it the same
            // numeric mapping, with its own display format, as the other CompStatus registers.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Taux"), Parameter.DisplayFormat("_USER.CompStatus.Taux")));
        }
        #endregion

        #region MapDef_384_(=CompStatus.Tdis_:384)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.CompStatus.Tdis = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompStatus.Tdis", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompStatus.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapDischargeTemperature()
        {
            // This reads CompStatus.Tdis directly and takes no account of CompStatus.SatTempDis.
            // The two discharge registers are mapped independently and can differ freely.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Tdis"), Parameter.DisplayFormat("_USER.CompStatus.Tdis")));
        }
        #endregion

        #region MapDef_385_(=Input.Tintern_:385)___MapRegisterValueNumericDirect___
        
        /// <summary>
        /// Parameters:
        /// + _USER.Input.Tintern = InputValue, ItemProperty(0x01)
        /// 
        /// Helper methods:
        /// + MapRegisterValueNumericDirect
        /// 
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Tintern", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.InputValue})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Tintern", Ixnemex.Mapping.Models.MappingAttrFlags.Runtime)]
        public double MapInternalTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tintern"), Parameter.DisplayFormat("_USER.Input.Tintern")));
        }
        #endregion
    }
}
