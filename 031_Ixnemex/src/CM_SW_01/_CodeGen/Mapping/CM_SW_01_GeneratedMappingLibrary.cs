using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;


namespace Ixnemex.CM_SW_01._CodeGen.Mapping
{
  /// <summary>
  /// Mapping library for the CM_SW_01 device, built on Cmsw01MappingLibrary, which provides the
  /// Register, Parameter and Property accessors and the helpers BooleanDouble and
  /// HasKavlicoPressureSensor used below.
  /// </summary>
  [MappingLibraryIdentity("984a8e40cb686d601c23b765cc4ca0b1f8d9fc1b")]
  public class CM_SW_01_GeneratedMappingLibrary : Ixnemex.CM_SW_01.Mapping.Cmsw01MappingLibrary
  {
    /// <summary>
    /// Hands the three accessors straight to the base class; this class adds no state of its own,
    /// so every method below depends only on what those accessors return at call time.
    /// </summary>
    public CM_SW_01_GeneratedMappingLibrary(IProperty property, IRegister register, IParameter parameter)
      : base(property, register, parameter)
    { }

    /// <summary>
    /// Turns a condition into the numeric flag that the double-returning mappings return: true
    /// gives 1.0 and false gives 0.0.
    /// </summary>
    private double ToDouble(bool value)
    {
      return (value ? 1.0 : 0.0);
    }
    
    private double ToDouble(double value)
    {
      return value;
    }

    private string ToStr(bool value)
    {
      return (value ? "1" : "0");
    }

    private string ToStr(string value)
    {
      return value;
    }

    /// <summary>
    /// ControlWord, StatusWord, SerCtrlWord and SerSetpoint share one rule: they are shown only
    /// while SerCtlCfg.SerCtrlSrc is nonzero. For example, a value of 0 gives 0.0 (hidden) and 2
    /// gives 1.0 (shown).
    /// </summary>
    [ParameterMapping("_USER.Control.ControlWord", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
    public double ParameterMap__USER_Control_ControlWord_Visible()
    {
      // The comparison is exact, so any nonzero value, even a fractional one, counts as shown.
      return ToDouble((Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != (double) 0));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.Control.StatusWord", ItemProperty.All)]
    public double ParameterMap__USER_Control_StatusWord_Visible()
    {
      return ToDouble((Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != (double) 0));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.Control.SerCtrlWord", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
    public double ParameterMap__USER_Control_SerCtrlWord_Visible()
    {
      return ToDouble((Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != (double) 0));
    }

    [ParameterMapping("_USER.Control.SerSetpoint", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
    public double ParameterMap__USER_Control_SerSetpoint_Visible()
    {
      return ToDouble((Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != (double) 0));
    }

    /// <summary>
    /// ExtStart is shown only while the FuncShowTauxHideExtStart helper is not visible.
    /// CompStatus.Taux below uses the same helper without the negation, so exactly one of the two
    /// is shown.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.All, "FuncShowTauxHideExtStart", ItemProperty.All)]
    [ParameterMapping("_USER.DigIn.ExtStart", ItemProperty.All)]
    public double ParameterMap__USER_DigIn_ExtStart_Visible()
    {
      return ToDouble((!Parameter.Visible("FuncShowTauxHideExtStart")));
    }

    /// <summary>
    /// Supplies the actual value of AI3. The raw AnaIn.AI3 reading is scaled down when the
    /// companion register AnaIn.CAI3 holds no value.
    /// </summary>
    [ParameterMapping("_USER.AnaIn.AI3", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "AnaIn.CAI3", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "AnaIn.AI3", ItemProperty.ActualValue)]
    public double ParameterMap__USER_AnaIn_AI3_ActualValue()
    {
      double actualValueAi3 = Register.GetActual( "AnaIn.AI3" );
      // The scaling depends only on whether CAI3 has a value at all, not on what that value is.
      if( !Register.HasValue("AnaIn.CAI3") )
      {
        // With no CAI3 value, a raw reading of 235 becomes 23.5. When CAI3 has a value, 235 is
        // returned as is.
        actualValueAi3 /= 10.0;
      }
      return actualValueAi3;
    }

    /// <summary>
    /// Caps the selectable number of COM1 stop bits according to the parity setting.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "COM1.Parity", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "COM1.Parity", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.COM1.StopBits", ItemProperty.MaxValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.MaxValue, "COM1.Parity", ItemProperty.UserValue)]
    public double ParameterMap__USER_COM1_StopBits_MaxValue()
    {
      return ToDouble((Register.GetUserOrActualOrDefault("COM1.Parity") == (double) 0 ? (double) 2 : (double) 1));
    }

    /// <summary>
    /// TimeoutFnct, TimeoutTm and, further down, Setpoint_modbus use the same nonzero SerCtrlSrc
    /// test as the four Control items. Changing that rule means changing all seven methods.
    /// </summary>
    [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap__USER_SerCtlCfg_TimeoutFnct_Visible()
    {
      return ToDouble((Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != (double) 0));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", ItemProperty.All)]
    public double ParameterMap__USER_SerCtlCfg_TimeoutTm_Visible()
    {
      return ToDouble((Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != (double) 0));
    }

    /// <summary>
    /// CapMin and CapMax share one rule: they are shown when either slider mode is enabled, unless
    /// the motor start type is 3.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SliderCtrl.Enable", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "StepSlider.Enable", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "StepSlider.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "MotorStart.Type", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SliderCtrl.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SliderCtrl.Enable", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "MotorStart.Type", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "MotorStart.Type", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "StepSlider.Enable", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.Config.CapMin", ItemProperty.All)]
    public double ParameterMap__USER_Config_CapMin_Visible()
    {
      // The slider test uses an OR and the start type test is negated. For example, StepSlider 0,
      // SliderCtrl 1 and Type 2 gives 1.0, but Type 3 gives 0.0 whatever the slider values are.
      // Each comparison is an exact equality, so an enable value of 2 does not count as enabled.
      return ToDouble((Register.GetUserOrActualOrDefault("StepSlider.Enable") == 1 || Register.GetUserOrActualOrDefault("SliderCtrl.Enable") == 1) && !(Register.GetUserOrActualOrDefault("MotorStart.Type") == 3));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "StepSlider.Enable", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SliderCtrl.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "StepSlider.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SliderCtrl.Enable", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "MotorStart.Type", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.Config.CapMax", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "MotorStart.Type", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SliderCtrl.Enable", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "MotorStart.Type", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "StepSlider.Enable", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap__USER_Config_CapMax_Visible()
    {
      // Same expression as the CapMin method; the two have to be kept in step.
      return ToDouble((Register.GetUserOrActualOrDefault("StepSlider.Enable") == 1 || Register.GetUserOrActualOrDefault("SliderCtrl.Enable") == 1) && !(Register.GetUserOrActualOrDefault("MotorStart.Type") == 3));
    }

    /// <summary>
    /// The setpoint control item is shown unless Config.CapMin is exactly 100.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Config.CapMin", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Config.CapMin", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Config.CapMin", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.Config.SetpointCtrl", ItemProperty.All)]
    public double ParameterMap__USER_Config_SetpointCtrl_Visible()
    {
      // A CapMin of 100 gives 0.0 (hidden), while 99 or 100.5 gives 1.0.
      return ToDouble((Register.GetUserOrActualOrDefault("Config.CapMin") != (double) 100));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Phase.Enable", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Phase.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Phase.Enable", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.Input.PhaseFreq", ItemProperty.All)]
    public double ParameterMap__USER_Input_PhaseFreq_Visible()
    {
      // Returns the Phase.Enable register value unchanged rather than a 0/1 flag. 1 gives 1.0 and
      // 0 gives 0.0, but any other stored number is passed on as it is.
      return ToDouble(Register.GetUserOrActualOrDefault("Phase.Enable"));
    }

    [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.All, "FuncShowTauxHideExtStart", ItemProperty.All)]
    [ParameterMapping("_USER.CompStatus.Taux", ItemProperty.All)]
    public double ParameterMap__USER_CompStatus_Taux_Visible()
    {
      // Taux is shown exactly when the helper is visible, the opposite of the ExtStart rule above.
      return ToDouble(Parameter.Visible("FuncShowTauxHideExtStart"));
    }

    /// <summary>
    /// Checks whether the user's chosen motor start type is allowed. 1 means valid and 0 means
    /// invalid.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.Writable, "FuncShowTauxHideExtStart", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Writable, "MotorStart.Type", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Writable, "MotorStart.Type", ItemProperty.UserValue)]
    [ParameterMapping("_USER.MotorStart.Type", ItemProperty.Writable)]
    public double ParameterMap__USER_MotorStart_Type_UserValueCombinationValid()
    {
      // The result starts as valid and is cleared only by the two checks below.
      double validity = 1;
      // Only the user value is read, so an actual value read back from the device is not checked
      // here.
      double userValue = Register.GetUser( "MotorStart.Type" );
      // When the helper is not visible, every start type value is accepted.
      bool visible = Parameter.Visible("FuncShowTauxHideExtStart");
      // With the helper visible, start type 3 is rejected. For example, visible with userValue 3
      // gives 0, and not visible with userValue 3 gives 1.
      if( visible && userValue == 3 )
        validity = 0;

      // Start type 4 is rejected under the same condition; any other value, such as 1 or 2, stays
      // valid.
      if( visible && userValue == 4)
        validity = 0;

      return validity;
    }

    /// <summary>
    /// Shows the oil heater output using the OilHeat.Enable value, passed on unchanged as in the
    /// PhaseFreq mapping.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "OilHeat.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "OilHeat.Enable", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Output.OilHeater", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "OilHeat.Enable", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap__USER_Output_OilHeater_Visible()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("OilHeat.Enable"));
    }

    /// <summary>
    /// The two PresLimit difference items and the two relative-value items below are all shown
    /// according to PresLimit.Enable, each returning its raw value.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.PropertyOfAccessTo)]
    [ParameterMapping("_USER.PresLimit.HighPdisDiff", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.ActualValue)]
    public double ParameterMap__USER_PresLimit_HighPdisDiff_Visible()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.UserValue)]
    [ParameterMapping("_USER.PresLimit.LowPsucDiff", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap__USER_PresLimit_LowPsucDiff_Visible()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
    }

    /// <summary>
    /// WarningState and ShCycRemain both follow CprStart.Enable, returning its raw value.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CprStart.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CprStart.Enable", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.CprStart.WarningState", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CprStart.Enable", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap__USER_CprStart_WarningState_Visible()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CprStart.Enable", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CprStart.Enable", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.CprStart.ShCycRemain", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CprStart.Enable", ItemProperty.UserValue)]
    public double ParameterMap__USER_CprStart_ShCycRemain_Visible()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
    }

    /// <summary>
    /// The Bluetooth enable item is shown exactly when the FuncShowBluetooth helper is visible.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.All, "FuncShowBluetooth", ItemProperty.All)]
    [ParameterMapping("_USER.Bluetooth.Enable", ItemProperty.All)]
    public double ParameterMap__USER_Bluetooth_Enable_Visible()
    {
      return ToDouble(Parameter.Visible("FuncShowBluetooth"));
    }

    /// <summary>
    /// Returns a string flag because this target's property is mapped as a string.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Bluetooth.Enable", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Bluetooth.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Bluetooth.Enable", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Bluetooth.IdString", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.All, "FuncShowBluetooth", ItemProperty.All)]
    public string ParameterMap__USER_Bluetooth_IdString_Visible()
    {
      // Two conditions must both hold: the helper is visible and Bluetooth.Enable equals exactly
      // 1. Because && short-circuits, the register is not read when the helper is hidden.
      return ToStr((Parameter.Visible("FuncShowBluetooth") && Register.GetUserOrActual("Bluetooth.Enable") == 1));
    }

    /// <summary>
    /// Decides whether the Bluetooth ID string is read-only, returned as "1" or "0".
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Bluetooth.PasswordSet", ItemProperty.Invalid)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ReadOnly, "Bluetooth.IdString", ItemProperty.ReadOnly)]
    [ParameterMapping("_USER.Bluetooth.IdString", ItemProperty.ReadOnly)]
    public string ParameterMap__USER_Bluetooth_IdString_ReadOnly()
    {
      // The item is read-only when PasswordSet is not active or when the IdString register itself
      // is read-only. An inactive PasswordSet gives "1" without the second check.
      return ToStr((!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString")));
    }

    /// <summary>
    /// Relative high discharge limit value, shown according to PresLimit.Enable.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.UserValue)]
    [ParameterMapping("PresLimitHighPdisValRelative", ItemProperty.All)]
    public double ParameterMap_PresLimitHighPdisValRelative_Visible()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
    }

    /// <summary>
    /// Relative low suction limit value, also shown according to PresLimit.Enable.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.ActualValue)]
    [ParameterMapping("PresLimitLowPsucValRelative", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.UserValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "PresLimit.Enable", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap_PresLimitLowPsucValRelative_Visible()
    {
      // This method reads PresLimit.Enable through GetUserOrActual, while its siblings use
      // GetUserOrActualOrDefault.
      return ToDouble(Register.GetUserOrActual("PresLimit.Enable"));
    }

    /// <summary>
    /// Both Setpoint and Setpoint_modbus take their actual value from the same Control.Setpoint
    /// register, so the two report the same number.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Control.Setpoint", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Control.Setpoint", ItemProperty.ActualValue)]
    public double ParameterMap__USER_Control_Setpoint_ActualValue()
    {
      return ToDouble(Register.Get("Control.Setpoint"));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.ActualValue, "Control.Setpoint", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Control.Setpoint_modbus", ItemProperty.ActualValue)]
    public double ParameterMap__USER_Control_Setpoint_modbus_ActualValue()
    {
      return ToDouble(Register.Get("Control.Setpoint"));
    }

    /// <summary>
    /// The Modbus setpoint is visible under the nonzero SerCtrlSrc rule shared with the Control
    /// items.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.ActualValue)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.UserValue)]
    [ParameterMapping("_USER.Control.Setpoint_modbus", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "SerCtlCfg.SerCtrlSrc", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap__USER_Control_Setpoint_modbus_Visible()
    {
      return ToDouble((Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != (double) 0));
    }

    /// <summary>
    /// The discharge and suction sensor type items are shown only when the inherited sensor check
    /// returns false. Their dependency attributes declare CompInfo.UserSerial as that check's
    /// input.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CompInfo.UserSerial", ItemProperty.PropertyOfAccessTo)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CompInfo.UserSerial", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Config.PdisSenType", ItemProperty.All)]
    public double ParameterMap__USER_Config_PdisSenType_Visible()
    {
      return ToDouble((!HasKavlicoPressureSensor()));
    }

    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CompInfo.UserSerial", ItemProperty.ActualValue)]
    [ParameterMapping("_USER.Config.PsucSenType", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "CompInfo.UserSerial", ItemProperty.PropertyOfAccessTo)]
    public double ParameterMap__USER_Config_PsucSenType_Visible()
    {
      return ToDouble((!HasKavlicoPressureSensor()));
    }

    /// <summary>
    /// Supplies the visibility of the FuncShowBluetooth helper that the Bluetooth enable and ID
    /// string mappings read through Parameter.Visible.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Bluetooth.Enable", ItemProperty.Invalid)]
    [ParameterMapping("FuncShowBluetooth", ItemProperty.All)]
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Bluetooth.Enable", ItemProperty.ActualValue)]
    public double ParameterMap_FuncShowBluetooth_Visible()
    {
      // Starts hidden, so an inactive register or one with no actual value leaves the helper
      // hidden.
      bool showBluetooth = false;
      // The actual value is read only after the register is confirmed active and holding an actual
      // value. The && order keeps GetActual from being called otherwise.
      if (Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable")  )
      {
        // Only the actual value counts here; a user value that has not been written to the device
        // does not affect this helper.
        double value = Register.GetActual("Bluetooth.Enable");
        // Any nonzero value shows Bluetooth; for example, 1 or 2 gives true and 0 gives false.
        if (value != 0)
          showBluetooth = true;
      }
      return BooleanDouble(showBluetooth);
    }

    /// <summary>
    /// Supplies the visibility of the FuncShowTauxHideExtStart helper. Through Parameter.Visible,
    /// the ExtStart, Taux and motor start type mappings all follow it.
    /// </summary>
    [MappingDependency(MappingDependencyCategory.Register, ItemProperty.All, "Features.HwFeatures", ItemProperty.ActualValue)]
    [ParameterMapping("FuncShowTauxHideExtStart", ItemProperty.All)]
    public double ParameterMap_FuncShowTauxHideExtStart_Visible()
    {
      // Starts false, so while no device is connected Taux stays hidden and ExtStart is shown.
      bool showTaux = false;
      if (Property.IsConnected)
      {
        // Only the actual hardware feature value is used, since these bits describe the connected
        // hardware.
        double features = Register.GetActual("Features.HwFeatures");
        // A NaN feature value is treated as the Taux case, so the helper becomes visible when the
        // features cannot be read as a number.
        if (double.IsNaN(features))
        {
          showTaux = true;
        }
        else
        {
          // Bit 0 set = ExtStart, Bit 0 clear = Taux
          if ((Convert.ToUInt32(features) & 1) == 0)
            showTaux = true;
        }
      }
      // For example, features 6 has bit 0 clear and gives the Taux case (true), while 5 gives
      // false. Convert.ToUInt32 rounds a fractional value first and throws on negative or
      // out-of-range input.
      return BooleanDouble(showTaux);
    }
  }
}
