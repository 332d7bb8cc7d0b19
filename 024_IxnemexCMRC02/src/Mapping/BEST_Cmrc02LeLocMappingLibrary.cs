namespace Ixnemex.CM_RC_02.Mapping
{
   using System;
   using System.Linq;
   using Ixnemex.Mapping.Mapping;
   // using Ixnemex.DevicelogDecoder.Decoders;

[Ixnemex.Mapping.Mapping.MappingLibraryIdentity("74fa94c061efee8e6f62693a3b8c6013f9e74817", Ixnemex.Mapping.Mapping.CodeGenTime.Design, "BEST")]
public partial class BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
{
  /// <summary>
  /// Supplies Mandatory for _USER.OilInject.Enable. When the Envelope.Type register is not active,
  /// the result is true without reading any oil register. Otherwise, the actual OilInject.Enable
  /// must be exactly 1 and the user value nonzero, and the OilFault pair must not block it. For
  /// example, actual OilInject 1, user OilInject 1, actual OilFault 1 and user OilFault 0 gives
  /// true, while user OilFault 1 gives false.
  /// </summary>
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilInject.Enable", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilFault.Enable", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.OilInject.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Type", Ixnemex.Core.Mapping.ItemProperty.Visible)]
  public double OilInjectPermitted()
  {
    // The OilFault term passes when the actual value is anything but 1, or when the user value is
    // 0, so a user zero cancels an enabled actual fault.
    return ToDouble(!Register.Active("Envelope.Type") || (Register.GetActual("OilInject.Enable") == 1 && Register.GetUser("OilInject.Enable") != 0 && (Register.GetActual("OilFault.Enable") != 1 || Register.GetUser("OilFault.Enable") == 0)));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.OilInject.Enable. It is true only when the OilFault2.SensorType
  /// value equals 5, with the user value tried first, then the actual value, then the default.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.OilInject.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilFault2.SensorType", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double OilFault2SensorTypeFive()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("OilFault2.SensorType") == 5);
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.OilFault.Enable. Two terms must both hold. The first holds when
  /// the actual OilFault.Enable is not 1, or when actual OilFault2.Enable is 1 and the user
  /// OilInject.Enable is nonzero. The second holds when the resolved OilFault2.SensorType equals 5.
  /// For example, actual OilFault 1, actual OilFault2 0 and sensor type 5 gives false, because the
  /// first term fails.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.OilFault.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilInject.Enable", Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilFault.Enable", Ixnemex.Core.Mapping.ItemProperty.Actual)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilFault2.Enable", Ixnemex.Core.Mapping.ItemProperty.Actual)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilFault2.SensorType", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double OilFaultSensorCheckActive()
  {
    return ToDouble((Register.GetActual("OilFault.Enable") != 1 || (Register.GetActual("OilFault2.Enable") == 1 && Register.GetUser("OilInject.Enable") != 0)) && Register.GetUserOrActualOrDefault("OilFault2.SensorType") == 5);
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.Log.OperateTime as the constant false. The method declares no
  /// dependencies, so no register change re-evaluates it.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Log.OperateTime", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute]
  public double LogOperateTimeValue()
  {
    return ToDouble(false);
  }

  /// <summary>
  /// Like the OperateTime mapping above, this gives _USER.Log.RunTime a constant false ReadOnly
  /// with no dependencies.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Log.RunTime", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute]
  public double LogRunTimeValue()
  {
    return ToDouble(false);
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.MotorStart.Poles from a string parameter and a numeric register.
  /// It is true only when both the CprType text begins with "OS" and MotorStart.Type equals 3.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.MotorStart.Poles", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("MotorStart.Type", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.CprType", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double IsOsCprMotorStartTypeThree()
  {
    // This may be null when neither a user nor an actual value exists. The null test on the next
    // line guards the Trim call against that case.
    string cprType = Parameter.GetUserOrActualAsString("_USER.Config.CprType");
    double motorStartType = Register.GetUserOrActual("MotorStart.Type");

    // Trim and ToUpper run before the prefix test, so an input such as " osX " becomes "OSX" and
    // matches. ToUpper follows the current culture. If motorStartType is NaN, the comparison with
    // 3 is false, and so is the result.
    return BooleanDouble((cprType != null && cprType.Trim().ToUpper().StartsWith("OS")) && (motorStartType == 3));
  }

  /// <summary>
  /// Supplies Mandatory for _USER.MotorStart.Poles. It is true exactly when the MotorStart.Poles
  /// register is not active, and it sits alongside the ReadOnly mapping above for the same
  /// parameter.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.MotorStart.Poles", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("MotorStart.Poles", Ixnemex.Core.Mapping.ItemProperty.Visible)]
  public double IsMotorPolesInactive()
  {
    return ToDouble(!Register.Active("MotorStart.Poles"));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.MotorStart.UnlType. It is true unless the resolved
  /// MotorStart.Type, taken from user, then actual, then default, equals 3.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.MotorStart.UnlType", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("MotorStart.Type", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double IsMotorStartNotTypeThree()
  {
    return ToDouble(!(Register.GetUserOrActualOrDefault("MotorStart.Type") == 3));
  }

  /// <summary>
  /// Supplies Elegible for _USER.MotorStart.UnlType. The parameter stays eligible unless the valve
  /// count equals the default cylinder-head count and the unloader type resolves to 1. For example,
  /// with 4 cylinder heads by default, 4 valves and an unloader type with no user, actual or
  /// default value, the type falls back to 1 and the result is false.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.MotorStart.UnlType", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Elegible)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CapacityReg.CylHeads", Ixnemex.Core.Mapping.ItemProperty.Static)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CapacityReg.Valves", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("MotorStart.UnlType", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double IsCapacityValvesNonDefault()
  {
    bool eligible = true;
    // Only the default is read for CylHeads, which matches its Static-only dependency. User or
    // actual edits to that register therefore never change this result.
    double cylHeads = Register.GetDefault("CapacityReg.CylHeads");
    double valves = Register.GetUserOrActual("CapacityReg.Valves");
    // The unloader type falls back in stages: user-or-actual first, then the default, then the
    // constant 1 when both are NaN.
    double motorStartType = Register.GetUserOrActual("MotorStart.UnlType");
    if (double.IsNaN(motorStartType))
    {
      motorStartType = Register.GetDefault("MotorStart.UnlType");
    }
    if (double.IsNaN(motorStartType))
    {
      motorStartType = 1;
    }
    // Valves falls back to the default once, with no constant after it. If that default is also
    // NaN, the equality below is false and the parameter stays eligible.
    if (double.IsNaN(valves))
    {
      valves = Register.GetDefault("CapacityReg.Valves");
    }
    // Both conditions are needed. Matching valves with any unloader type other than 1 still leaves
    // the parameter eligible.
    if (valves == cylHeads && motorStartType == 1)
    {
      eligible = false;
    }
    return BooleanDouble(eligible);
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.Output.HeadFan directly from the resolved HeadFan.Enable value,
  /// with no comparison applied.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Output.HeadFan", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("HeadFan.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double HeadFanEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("HeadFan.Enable"));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.Output.OilHeater directly from the resolved OilHeat.Enable value.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Output.OilHeater", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilHeat.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double OilHeaterEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("OilHeat.Enable"));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.OilInject.OpenDegree. It is true when the resolved
  /// OilInject.Enable is nonzero and the resolved OilInject.ControlType equals 2. If Enable is 0,
  /// the result is false whatever the control type.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.OilInject.OpenDegree", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilInject.ControlType", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("OilInject.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double IsOilInjectDegreeMode()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("OilInject.Enable") != 0 && (Register.GetUserOrActualOrDefault("OilInject.ControlType") == 2));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.Output.Unloader. It is true for any resolved MotorStart.UnlType
  /// other than 0, including a NaN value, because NaN == 0 is false.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Output.Unloader", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("MotorStart.UnlType", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double IsUnloaderActive()
  {
    return ToDouble(!(Register.GetUserOrActualOrDefault("MotorStart.UnlType") == 0));
  }

  /// <summary>
  /// Supplies Mandatory, with a hint key, for _USER.PresLimit.Enable. It is true only when the
  /// actual FuncIsCO2_Compressor parameter is nonzero and the Envelope.Type register is not active.
  /// This is the reverse of the envelope test in OilInjectPermitted, where an inactive envelope
  /// alone gives true.
  /// </summary>
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Type", Ixnemex.Core.Mapping.ItemProperty.Visible)]
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.None, "PARAMETER_PresLimitEnable_hint", Ixnemex.Core.Mapping.ItemProperty.Mandatory)]
  [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("FuncIsCO2_Compressor", Ixnemex.Core.Mapping.ItemProperty.Actual)]
  public double IsPresLimitCo2Enabled()
  {
    return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && !Register.Active("Envelope.Type"));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.PresLimit.HighPdisDiff from the resolved PresLimit.Enable value,
  /// as do the LowPsucDiff, HighPdisVal and LowPsucVal ReadOnly mappings below.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.HighPdisDiff", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double PresLimitHighDiffEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.LowPsucDiff", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double PresLimitLowDiffEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.CprStart.WarningState from the resolved CprStart.Enable value.
  /// _USER.CprStart.ShCycRemain below uses the same source.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CprStart.WarningState", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double CprWarningStateEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CprStart.ShCycRemain", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double CprShortCycleRemainEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.Bluetooth.Enable from whether the FuncShowBluetooth parameter is
  /// visible.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Bluetooth.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("FuncShowBluetooth", Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  public double BluetoothVisible2()
  {
    return ToDouble(Parameter.Visible("FuncShowBluetooth"));
  }

  /// <summary>
  /// Supplies Elegible for _USER.Bluetooth.Enable. An inactive register gives false. An active
  /// register with no actual value gives true. An active register with an actual value gives false
  /// for 0 and true for any other value.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Bluetooth.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Elegible)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.Visible)]
  public double IsBluetoothEnabled()
  {
    bool eligible = true;

    if (Register.Active("Bluetooth.Enable"))
    {
      // When no actual value is present, the zero test is skipped, so an active register that has
      // not been read yet leaves the parameter eligible.
      if (Register.HasActualValue("Bluetooth.Enable"))
      {
        if (Register.GetActual("Bluetooth.Enable") == 0)
        {
          eligible = false;
        }
      }
    }
    else
    {
        eligible = false;        
    }
    return BooleanDouble(eligible);
  }

  /// <summary>
  /// Supplies ReadOnly for _USER.Bluetooth.IdString as a string through ToStr. It is true when
  /// FuncShowBluetooth is visible and the user-or-actual Bluetooth.Enable equals exactly 1, so
  /// values such as 2 or NaN give false.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Bluetooth.IdString", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("FuncShowBluetooth", Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  public string BluetoothIdStringVisible()
  {
    return ToStr(Parameter.Visible("FuncShowBluetooth") && Register.GetUserOrActual("Bluetooth.Enable") == 1);
  }

  /// <summary>
  /// Supplies Mandatory for _USER.Bluetooth.IdString. It is true when the Bluetooth.PasswordSet
  /// register is inactive, or when the Bluetooth.IdString register itself reports ReadOnly.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Bluetooth.IdString", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Bluetooth.IdString", Ixnemex.Core.Mapping.ItemProperty.Mandatory)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Bluetooth.PasswordSet", Ixnemex.Core.Mapping.ItemProperty.Visible)]
  public string BluetoothIdStringReadOnly()
  {
    return ToStr(!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString"));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.HighPdisVal", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double PresLimitHighValueEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
  }

  /// <summary>
  /// Supplies Min for _USER.PresLimit.HighPdisVal. It passes the register's own minimum and the
  /// current user-or-actual low suction value to MostRestrictiveMin. MostRestrictiveLowPsucLimit
  /// mirrors this with the low limit's maximum and the current high value, so each limit's bound
  /// follows the other limit's present value.
  /// </summary>
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.LowPsucVal", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.HighPdisVal", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Min)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.HighPdisVal", Ixnemex.Core.Mapping.ItemProperty.Min)]
  public double MostRestrictiveHighPdisLimit()
  {
    double minHighDiff = Register.GetMinimum("PresLimit.HighPdisVal");
    double lowPsucVal = Register.GetUserOrActual("PresLimit.LowPsucVal");

    return MostRestrictiveMin(minHighDiff, lowPsucVal);
  }

  /// <summary>
  /// Supplies Mandatory, Elegible and Unit for _USER.PresLimit.HighPdisVal by passing through
  /// everything Register.Get returns for the register, which is declared with the All dependency.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.HighPdisVal", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Elegible, Ixnemex.Core.Mapping.ItemProperty.Unit)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.HighPdisVal", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double HighPdisValueLimit()
  {
    return ToDouble(Register.Get("PresLimit.HighPdisVal"));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.LowPsucVal", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double PresLimitLowValueEnabled()
  {
    return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
  }

  /// <summary>
  /// Supplies Max for _USER.PresLimit.LowPsucVal. It is the counterpart of
  /// MostRestrictiveHighPdisLimit: the low limit's own maximum and the current high discharge value
  /// both go to MostRestrictiveMax.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.LowPsucVal", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Max)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.LowPsucVal", Ixnemex.Core.Mapping.ItemProperty.Max)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.HighPdisVal", Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User)]
  public double MostRestrictiveLowPsucLimit()
  {
    double maxLowDiff = Register.GetMaximum("PresLimit.LowPsucVal");
    double highPdisVal = Register.GetUserOrActual("PresLimit.HighPdisVal");

    return MostRestrictiveMax(maxLowDiff, highPdisVal);
  }

  /// <summary>
  /// Passes Register.Get for PresLimit.LowPsucVal straight through as its Mandatory, Elegible and
  /// Unit, mirroring HighPdisValueLimit.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.PresLimit.LowPsucVal", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Elegible, Ixnemex.Core.Mapping.ItemProperty.Unit)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("PresLimit.LowPsucVal", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double LowPsucValueLimit()
  {
    return ToDouble(Register.Get("PresLimit.LowPsucVal"));
  }

  /// <summary>
  /// Supplies Mandatory and Unit for the discharge pressure input _USER.Input.Pdis by direct
  /// pass-through from the Input.Pdis register. _USER.Input.Psuc below does the same.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.Pdis", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Unit)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.Pdis", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double InputPdisValue()
  {
    return ToDouble(Register.Get("Input.Pdis"));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.Psuc", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Unit)]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.Psuc", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double InputPsucValue()
  {
    return ToDouble(Register.Get("Input.Psuc"));
  }

  /// <summary>
  /// Supplies the full property set of the diagnosis parameter _USER.Control.ControlWord by running
  /// the register value through MapParameterValueNumericDirect. That helper is declared as a
  /// dependency so that changes to it re-evaluate this mapping. The three word and setpoint
  /// mappings below follow the same pattern for their own registers.
  /// </summary>
  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.ControlWord", Ixnemex.Mapping.Models.MappingAttrFlags.Diagnosis, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User, Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Elegible)]
  [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.ControlWord", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double ControlWordNumeric()
  {
    return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ControlWord")));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.StatusWord", Ixnemex.Mapping.Models.MappingAttrFlags.Diagnosis, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User, Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Elegible)]
  [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.StatusWord", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double StatusWordNumeric()
  {
    return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord")));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.SerCtrlWord", Ixnemex.Mapping.Models.MappingAttrFlags.Diagnosis, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User, Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Elegible)]
  [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.SerCtrlWord", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double SerialControlWordNumeric()
  {
    return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
  }

  [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.SerSetpoint", Ixnemex.Mapping.Models.MappingAttrFlags.Diagnosis, null, Ixnemex.Core.Mapping.ItemProperty.Mandatory, Ixnemex.Core.Mapping.ItemProperty.Static, Ixnemex.Core.Mapping.ItemProperty.Actual, Ixnemex.Core.Mapping.ItemProperty.User, Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Elegible)]
  [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
  [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.SerSetpoint", Ixnemex.Core.Mapping.ItemProperty.All)]
  public double SerialSetpointNumeric()
  {
    return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
  }
}
}
