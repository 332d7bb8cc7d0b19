namespace Ixnemex.CM_RC_02.Mapping
{
  using Ixnemex.Core.Mapping;
  using Ixnemex.Mapping.Mapping;
  using Ixnemex.Mapping.Models;

  public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
  {
    #region Template Methods

    /// <summary>
    /// Publishes register SerCtlCfg.SerCtrlSrc as parameter _USER.SerCtlCfg.SerCtrlSrc, so the
    /// parameter name is the register key with a _USER. prefix. Every getter here keeps that
    /// pattern except the last, which uses _CO2. The dependency attribute carries its own copy of
    /// the key string, so renaming a register means editing both the attribute and the Register.Get
    /// call.
    /// </summary>
    [ParameterMapping(
      "_USER.SerCtlCfg.SerCtrlSrc",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetSerialControlSource() { return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.SerCtrlSrc"))); }

    /// <summary>
    /// Uses the same flag, null third argument and seven ItemProperty values as every other getter
    /// in this class. Only the parameter name, the register key and the helper differ, so a new
    /// mapping is one copied block with those places changed.
    /// </summary>
    [ParameterMapping(
      "_USER.SerCtlCfg.TimeoutFnct",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("SerCtlCfg.TimeoutFnct", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetSerialTimeoutFunction() { return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.TimeoutFnct"))); }

    [ParameterMapping(
      "_USER.SerCtlCfg.TimeoutTm",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("SerCtlCfg.TimeoutTm", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetSerialTimeoutTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.TimeoutTm"))); }

    [ParameterMapping(
      "_USER.TimedRsetCfg.Enabled",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("TimedRsetCfg.Enabled", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetTimedResetEnabled() { return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Enabled"))); }

    /// <summary>
    /// Reads TimedRsetCfg.Interval through the numeric chain with no unit conversion in the body.
    /// </summary>
    [ParameterMapping(
      "_USER.TimedRsetCfg.Interval",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("TimedRsetCfg.Interval", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetTimedResetInterval() { return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Interval"))); }

    /// <summary>
    /// Exposes ResetTypeCfg.PressLimits under the same name with the _USER. prefix. The key appears
    /// twice, in MappingRegisterDependency and in Register.Get, and the two must stay spelled
    /// alike.
    /// </summary>
    [ParameterMapping(
      "_USER.ResetTypeCfg.PressLimits",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("ResetTypeCfg.PressLimits", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetResetTypePressLimits() { return ToDouble(MapParameterValueNumericDirect(Register.Get("ResetTypeCfg.PressLimits"))); }

    /// <summary>
    /// Status.CapacityAct and the next getter read two separate registers. Neither value is derived
    /// from the other here, and each is fetched and converted on its own call.
    /// </summary>
    [ParameterMapping(
      "_USER.Status.CapacityAct",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Status.CapacityAct", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetCapacityActual() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAct"))); }

    /// <summary>
    /// Returns Status.CapacityAvg as read from its register and does no averaging itself. The body
    /// is only the read, map and convert chain.
    /// </summary>
    [ParameterMapping(
      "_USER.Status.CapacityAvg",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Status.CapacityAvg", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetCapacityAverage() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAvg"))); }

    /// <summary>
    /// CapacityReg.Enable, like TimedRsetCfg.Enabled, is named as an enable value but comes back as
    /// a double through the numeric path.
    /// </summary>
    [ParameterMapping(
      "_USER.CapacityReg.Enable",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetCapacityRegEnable() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CapacityReg.Enable"))); }

    /// <summary>
    /// Returns CapacityReg.Valves as a double with no rounding, so a caller that needs an integer
    /// must convert it.
    /// </summary>
    [ParameterMapping(
      "_USER.CapacityReg.Valves",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("CapacityReg.Valves", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetCapacityRegValves() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CapacityReg.Valves"))); }

    /// <summary>
    /// First of the text mappings. The register is read with Register.GetAsString instead of
    /// Register.Get, mapped by MapParameterValueTextDirect and converted with ToStr, and the helper
    /// dependency attribute names the text helper to match.
    /// </summary>
    [ParameterMapping(
      "_USER.CompInfo.CustomerId",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("CompInfo.CustomerId", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string GetCustomerId() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.CustomerId"))); }

    /// <summary>
    /// Uses the text path like GetCustomerId. Moving this getter to the numeric path would mean
    /// changing the read call, the helper, the conversion, the return type and the helper
    /// dependency attribute together.
    /// </summary>
    [ParameterMapping(
      "_USER.CompInfo.Location",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("CompInfo.Location", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string GetLocation() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Location"))); }

    [ParameterMapping(
      "_USER.CompInfo.Serial",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("CompInfo.Serial", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string GetSerialNumber() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial"))); }

    /// <summary>
    /// CompInfo.UserSerial is a separate register from CompInfo.Serial and is read on its own
    /// through the same text chain. The two getters share nothing but Register.
    /// </summary>
    [ParameterMapping(
      "_USER.CompInfo.UserSerial",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("CompInfo.UserSerial", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string GetUserSerialNumber() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.UserSerial"))); }

    /// <summary>
    /// Config.CprType and the two getters after it return a number, not a label, and this method
    /// does no lookup from the number to a name.
    /// </summary>
    [ParameterMapping(
      "_USER.Config.CprType",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Config.CprType", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetConfigCprType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CprType"))); }

    /// <summary>
    /// Follows the same numeric chain as GetConfigCprType, keyed on Config.RfgType.
    /// </summary>
    [ParameterMapping(
      "_USER.Config.RfgType",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Config.RfgType", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetConfigRfgType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.RfgType"))); }

    /// <summary>
    /// Returns Config.OilType as the mapped numeric value. The three Config type getters share only
    /// the Config. key prefix and the helper.
    /// </summary>
    [ParameterMapping(
      "_USER.Config.OilType",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Config.OilType", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetConfigOilType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.OilType"))); }

    /// <summary>
    /// Config.CapMin and Config.CapMax are read independently. Nothing here checks that the minimum
    /// does not exceed the maximum, so callers get both values as mapped.
    /// </summary>
    [ParameterMapping(
      "_USER.Config.CapMin",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Config.CapMin", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetConfigCapacityMin() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CapMin"))); }

    /// <summary>
    /// The counterpart of GetConfigCapacityMin, read from Config.CapMax through the numeric path
    /// with no clamping against the actual or average capacity values.
    /// </summary>
    [ParameterMapping(
      "_USER.Config.CapMax",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Config.CapMax", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetConfigCapacityMax() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CapMax"))); }

    /// <summary>
    /// Passes Config.SetpointCtrl through the numeric helper and returns it as a double.
    /// </summary>
    [ParameterMapping(
      "_USER.Config.SetpointCtrl",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Config.SetpointCtrl", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetConfigSetpointControl() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.SetpointCtrl"))); }

    /// <summary>
    /// DateAndTime.Date is returned as a double, not a DateTime. Any decoding of that number into a
    /// calendar date happens outside this method.
    /// </summary>
    [ParameterMapping(
      "_USER.DateAndTime.Date",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("DateAndTime.Date", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetDate() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Date"))); }

    /// <summary>
    /// DateAndTime.Time comes from its own Register.Get call, separate from DateAndTime.Date, and
    /// the two values are not combined here.
    /// </summary>
    [ParameterMapping(
      "_USER.DateAndTime.Time",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("DateAndTime.Time", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Time"))); }

    /// <summary>
    /// Returns Envelope.Enable as a double through the numeric path.
    /// </summary>
    [ParameterMapping(
      "_USER.Envelope.Enable",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Envelope.Enable", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetEnvelopeEnable() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Enable"))); }

    /// <summary>
    /// HeadFan.Enable and HeadFan.RunTimeLeft share the HeadFan. key prefix but are separate
    /// registers, each read on its own call.
    /// </summary>
    [ParameterMapping(
      "_USER.HeadFan.Enable",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("HeadFan.Enable", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetHeadFanEnable() { return ToDouble(MapParameterValueNumericDirect(Register.Get("HeadFan.Enable"))); }

    /// <summary>
    /// The method stores nothing, so every call to get HeadFan.RunTimeLeft goes back to
    /// Register.Get instead of reusing an earlier result.
    /// </summary>
    [ParameterMapping(
      "_USER.HeadFan.RunTimeLeft",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("HeadFan.RunTimeLeft", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetHeadFanRunTimeLeft() { return ToDouble(MapParameterValueNumericDirect(Register.Get("HeadFan.RunTimeLeft"))); }

    [ParameterMapping(
      "_USER.Info.AppVersion",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Info.AppVersion", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string GetAppVersion() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion"))); }

    /// <summary>
    /// CMIO.AppVersion is a separate register from Info.AppVersion with the same final segment. The
    /// two getters differ only in key prefix and parameter name.
    /// </summary>
    [ParameterMapping(
      "_USER.CMIO.AppVersion",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("CMIO.AppVersion", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string GetCmioAppVersion() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CMIO.AppVersion"))); }

    /// <summary>
    /// Unlike the other getters, this output name uses the _CO2. prefix rather than _USER. The
    /// register key Input.Psuc still drops that prefix in the same way, and the flag, ItemProperty
    /// list and numeric chain are unchanged.
    /// </summary>
    [ParameterMapping(
      "_CO2.Input.Psuc",
      MappingAttrFlags.InitialMappedOnAuditConfigureSet,
      null,
      ItemProperty.Date, ItemProperty.Time, ItemProperty.SensorId, ItemProperty.DeviceName, ItemProperty.SensorName, ItemProperty.Type, ItemProperty.SerialNo)]
    [MappingRegisterDependency("Input.Psuc", ItemProperty.DataKey)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double GetInputPsuc() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc"))); }
    #endregion
  }
}
