namespace Ixnemex.CM_SW_01.Mapping
{
  using Ixnemex.Core.Mapping;
  using Ixnemex.Mapping.Mapping;
  using Ixnemex.Mapping.Models;

  public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
  {
    #region MAPPING

    /// <summary>
    /// The parameter path is the register key with "_USER." in front, so "AlarmStatus.Alarm3"
    /// becomes "_USER.AlarmStatus.Alarm3". Every mapping in this region follows that pattern. Each
    /// one repeats the same seven ItemProperty entries, while its register dependency lists only
    /// Value.
    /// </summary>
    [ParameterMapping("_USER.AlarmStatus.Alarm3", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("AlarmStatus.Alarm3", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapAlarm3Value()
    {
      // The key passed to Register.Get must match the name in MappingRegisterDependency above. If
      // one is edited without the other, the declared dependency and the register actually read no
      // longer agree.
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm3")));
    }

    /// <summary>
    /// Alarm4 through Alarm9 repeat the Alarm3 shape with only the index changed. Adding another
    /// alarm means changing the index in the parameter path, the dependency name and the Get key
    /// together.
    /// </summary>
    [ParameterMapping("_USER.AlarmStatus.Alarm4", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("AlarmStatus.Alarm4", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapAlarm4Value()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm4")));
    }

    /// <summary>
    /// No mapping reads another alarm's register or calls another mapping method, so each alarm can
    /// be changed or removed on its own.
    /// </summary>
    [ParameterMapping("_USER.AlarmStatus.Alarm5", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("AlarmStatus.Alarm5", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapAlarm5Value()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm5")));
    }

    [ParameterMapping("_USER.AlarmStatus.Alarm6", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("AlarmStatus.Alarm6", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapAlarm6Value()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm6")));
    }

    /// <summary>
    /// Index 7 appears in three strings here: the parameter path, the dependency and, below, the
    /// Get key. All three must carry the same index.
    /// </summary>
    [ParameterMapping("_USER.AlarmStatus.Alarm7", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("AlarmStatus.Alarm7", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapAlarm7Value()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm7")));
    }

    [ParameterMapping("_USER.AlarmStatus.Alarm8", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("AlarmStatus.Alarm8", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapAlarm8Value()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm8")));
    }

    [ParameterMapping("_USER.AlarmStatus.Alarm9", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("AlarmStatus.Alarm9", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapAlarm9Value()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm9")));
    }

    /// <summary>
    /// The COM1 settings use the same numeric chain as the alarms. The path is derived the same
    /// way, so register "COM1.Address" yields parameter "_USER.COM1.Address".
    /// </summary>
    [ParameterMapping("_USER.COM1.Address", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("COM1.Address", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCom1Address()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.Address")));
    }

    [ParameterMapping("_USER.COM1.Baudrate", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("COM1.Baudrate", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCom1Baudrate()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.Baudrate")));
    }

    /// <summary>
    /// The parameter path and register key keep the short form "PacketCnt", while the method name
    /// spells it out. Searches by parameter path or register key must use the short form.
    /// </summary>
    [ParameterMapping("_USER.COM1.PacketCnt", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("COM1.PacketCnt", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCom1PacketCount()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.PacketCnt")));
    }

    /// <summary>
    /// Parity is returned as the plain numeric result, like the other numeric settings. The body
    /// maps no values to names, even though Enumeration is among the properties listed in the
    /// attribute.
    /// </summary>
    [ParameterMapping("_USER.COM1.Parity", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("COM1.Parity", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCom1Parity()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.Parity")));
    }

    /// <summary>
    /// StopBits is read from its own register under the COM1 prefix and does not depend on the
    /// other COM1 mappings.
    /// </summary>
    [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("COM1.StopBits", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCom1StopBits()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM1.StopBits")));
    }

    /// <summary>
    /// The three SerCtlCfg mappings read separate registers. The method names expand the register
    /// abbreviations, but the attribute strings and the Get key keep the register's own spelling,
    /// "SerCtlCfg.SerCtrlSrc".
    /// </summary>
    [ParameterMapping("_USER.SerCtlCfg.SerCtrlSrc", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapSerialControlSource()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.SerCtrlSrc")));
    }

    /// <summary>
    /// The register name "SerCtlCfg.TimeoutFnct" is used exactly as spelled in all three places.
    /// Renaming the method does not touch the mapping strings.
    /// </summary>
    [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("SerCtlCfg.TimeoutFnct", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapSerialTimeoutFunction()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.TimeoutFnct")));
    }

    /// <summary>
    /// The timeout value is returned as a bare double with no unit conversion in the body. Unit
    /// appears only in the property list the attribute declares.
    /// </summary>
    [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("SerCtlCfg.TimeoutTm", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapSerialTimeoutTime()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerCtlCfg.TimeoutTm")));
    }

    /// <summary>
    /// Enabled is read as a double, not a bool. Callers therefore get the numeric result of the
    /// helper rather than a true or false value.
    /// </summary>
    [ParameterMapping("_USER.TimedRsetCfg.Enabled", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("TimedRsetCfg.Enabled", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapTimedResetEnabled()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Enabled")));
    }

    /// <summary>
    /// The interval register sits under the "TimedRsetCfg" prefix, not an expanded spelling. The
    /// path, dependency and Get key must all use that abbreviated prefix.
    /// </summary>
    [ParameterMapping("_USER.TimedRsetCfg.Interval", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("TimedRsetCfg.Interval", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapTimedResetInterval()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Interval")));
    }

    /// <summary>
    /// A single register under ResetTypeCfg is mapped here. The method name's "PressureLimits" is
    /// expanded, but the strings keep "PressLimits".
    /// </summary>
    [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("ResetTypeCfg.PressLimits", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapResetPressureLimits()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ResetTypeCfg.PressLimits")));
    }

    /// <summary>
    /// The actual and average capacities read two distinct registers, and nothing is computed here.
    /// For example, the average comes straight from "Status.CapacityAvg" rather than being derived
    /// from the actual value.
    /// </summary>
    [ParameterMapping("_USER.Status.CapacityAct", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("Status.CapacityAct", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCapacityActual()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Status.CapacityAct")));
    }

    [ParameterMapping("_USER.Status.CapacityAvg", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("Status.CapacityAvg", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCapacityAverage()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Status.CapacityAvg")));
    }

    /// <summary>
    /// Text parameters use Register.GetAsString and MapParameterValueTextDirect, and ToStr gives
    /// the string return type. Moving a parameter between numeric and text means changing the
    /// return type, the read call, the helper and the MappingHelperMethodDependency string
    /// together.
    /// </summary>
    [ParameterMapping("_USER.CompInfo.CustomerId", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("CompInfo.CustomerId", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string MapCustomerId()
    {
      // The text helper receives the register's string form from GetAsString, not the Get result
      // that the numeric mappings pass on.
      return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.CustomerId")));
    }

    [ParameterMapping("_USER.CompInfo.Location", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("CompInfo.Location", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string MapLocation()
    {
      return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Location")));
    }

    /// <summary>
    /// Serial and UserSerial are mapped from two separate registers, "CompInfo.Serial" and
    /// "CompInfo.UserSerial", so changing one mapping leaves the other untouched.
    /// </summary>
    [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("CompInfo.Serial", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string MapSerialNumber()
    {
      return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Serial")));
    }

    /// <summary>
    /// This mapping has the same text chain as CustomerId and Location. The helper dependency must
    /// name MapParameterValueTextDirect for as long as the body calls it.
    /// </summary>
    [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("CompInfo.UserSerial", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string MapUserSerialNumber()
    {
      return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.UserSerial")));
    }

    /// <summary>
    /// The three Config mappings return the numeric result of their own registers. Register names
    /// such as "Config.CprType" are used exactly as spelled and are not expanded.
    /// </summary>
    [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("Config.CprType", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapCprType()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.CprType")));
    }

    [ParameterMapping("_USER.Config.RfgType", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("Config.RfgType", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapRfgType()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.RfgType")));
    }

    /// <summary>
    /// OilType closes the region with the same numeric chain. The MappingHelperMethodDependency
    /// string must keep naming the helper called in the body.
    /// </summary>
    [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.Linearzation, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Step, ItemProperty.Access, ItemProperty.Enumeration })]
    [MappingRegisterDependency("Config.OilType", new ItemProperty[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapOilType()
    {
      return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Config.OilType")));
    }
    #endregion
  }
}
