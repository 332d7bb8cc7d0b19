using System.Timers;
using Ixnemex.CM_RC_02;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Models.SourceManager;
// using Ixnemex.Core.Network;
using Ixnemex.Data;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Rules;

namespace Ixnemex.CM_RC_02.Mapping
{
    /// <summary>
    /// The identity string and the "SOLDETIX" prefix tie this library to the parameter set it fills.
    /// Every parameter name below starts with "SOLDETIX.", so the two must stay in step.
    /// </summary>
    [MappingLibraryIdentity("74fa94c061efee8e6f62693a3b8c6013f9e74817", codeGenTime: CodeGenTime.Undefined, "SOLDETIX")]
    public class SOLDETIX_Cmrc02LeLocMappingLibrary : Ixnemex.CM_RC_02.Mapping.Cmrc02MappingLibrary
    {

    #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="Ixnemex.CM_RC_02.Mapping.SOLDETIX_Cmrc02LeLocMappingLibrary"/> class.
      /// </summary>
      /// <param name="property">The property.</param>
      /// <param name="register">The register.</param>
      /// <param name="parameter">The parameter.</param>
      public SOLDETIX_Cmrc02LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
        : base(property, register, parameter)
      {
      }

    #endregion

       /// <summary>
       /// Turns a bool into the numeric form that the double-typed mappings return: true gives 1.0
       /// and false gives 0.0. C# picks between this overload and the double one at compile time,
       /// from the static type of the argument, so a source whose getter is declared bool would
       /// land here with no cast at the call site.
       /// </summary>
       private double ToDouble(bool value)
        {
            return (value ? 1 : 0);
        }

       private double ToDouble(double value)
        {
            return value;
        }

       private string ToStr(bool value)
       {
           return (value ? "1" : "0");
       }

       /// <summary>
       /// Identity overload for text. The outer ToStr in each string mapping receives the string
       /// from the inner call and so always resolves here. The value is never inspected, so a null
       /// from the source passes through as null.
       /// </summary>
       private string ToStr(string value)
       {
           return value;
       }

    #region Parameters Mapping

      /// <summary>
      /// Read mapping: the parameter named in the first argument is filled from the register named
      /// in the dependency attribute. Every read mapping in this file repeats the flag Read, the
      /// null and ItemProperty.ProtocolDynamic, and tags its register dependency ProtocolStatic.
      /// The register string in the attribute and the one in the body are the same text and must
      /// change together.
      /// </summary>
      [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("CompInfo.Serial", ItemProperty.ProtocolStatic)]
      public string CompressorSerial()
      {
          // Serial numbers are read with GetAsString rather than Get, so this method returns
          // string and the ToStr overloads shape the result. The parameter name "ComprSerial" and
          // the register name "CompInfo.Serial" share no word, so a search for one will not find
          // the other.
          return ToStr(ToStr(Register.GetAsString("CompInfo.Serial")));
      }

      /// <summary>
      /// The module serial comes from the "VerInfoHW" register group, not from "CompInfo" as the
      /// compressor serial does. Its parameter string is "SOLDETIX.ModuleSerial".
      /// </summary>
      [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("VerInfoHW.Dev_Serial", ItemProperty.ProtocolStatic)]
      public string ModuleSerial()
      {
          // Same text path as the compressor serial. GetAsString supplies the text, and both ToStr
          // calls resolve to the string identity overload, so the register text reaches the
          // parameter exactly as read.
          return ToStr(ToStr(Register.GetAsString("VerInfoHW.Dev_Serial")));
      }

      /// <summary>
      /// The parameter "SOLDETIX.CondTemp" is fed from register "CompStatus.SatTempDis". The Read,
      /// Write and register mappings for this value all use these two strings, so renaming either
      /// means editing all three.
      /// </summary>
      [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.ProtocolStatic)]
      public double CondensingTemperature()
      {
          return ToDouble(ToDouble(Register.Get("CompStatus.SatTempDis")));
      }

      /// <summary>
      /// Paired with the previous mapping: "CondTemp" reads "SatTempDis" and "EvapTemp" reads
      /// "SatTempSuc". The two strings differ only in their last three letters. Swapping them would
      /// swap the two values, and nothing in this code would notice.
      /// </summary>
      [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.ProtocolStatic)]
      public double EvaporatingTemperature()
      {
          return ToDouble(ToDouble(Register.Get("CompStatus.SatTempSuc")));
      }

      /// <summary>
      /// The parameter "SOLDETIX.OilDiscGasTemp" reads register "CompStatus.Tdis", the third value
      /// taken from the "CompStatus" group.
      /// </summary>
      [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("CompStatus.Tdis", ItemProperty.ProtocolStatic)]
      public double OilDischargeGasTemperature()
      {
          return ToDouble(ToDouble(Register.Get("CompStatus.Tdis")));
      }

      /// <summary>
      /// "SOLDETIX.Capacity" is fed from "Status.CapacityAvg", while the next mapping feeds
      /// "SOLDETIX.CapacitySet" from "Control.Setpoint". The two capacity parameters draw on
      /// different register groups even though their names look alike.
      /// </summary>
      [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Status.CapacityAvg", ItemProperty.ProtocolStatic)]
      public double Capacity()
      {
          return ToDouble(ToDouble(Register.Get("Status.CapacityAvg")));
      }

      [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Control.Setpoint", ItemProperty.ProtocolStatic)]
      public double CapacitySetpoint()
      {
          // Returned as a plain double, like every register-fed numeric read. Any limits that
          // apply to the setpoint are not checked in this method.
          return ToDouble(ToDouble(Register.Get("Control.Setpoint")));
      }

      /// <summary>
      /// Pressures come from the "Input" group: "Input.Pdis" feeds "SOLDETIX.DischargePressure"
      /// here, and "Input.Psuc" feeds "SOLDETIX.SuctionPressure" in the next mapping.
      /// </summary>
      [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Input.Pdis", ItemProperty.ProtocolStatic)]
      public double DischargePressure()
      {
          return ToDouble(ToDouble(Register.Get("Input.Pdis")));
      }

      [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Input.Psuc", ItemProperty.ProtocolStatic)]
      public double SuctionPressure()
      {
          return ToDouble(ToDouble(Register.Get("Input.Psuc")));
      }

      /// <summary>
      /// The next four read mappings take counters and times. "Log.RunTime", "Log.OperateTime" and
      /// "Log.StartCount" come from the "Log" group, and "System.ResetCount" feeds
      /// "SOLDETIX.ModulePowerUps".
      /// </summary>
      [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Log.RunTime", ItemProperty.ProtocolStatic)]
      public double CompressorRunTime()
      {
          // No rounding or unit conversion is done. Whatever Get reports for "Log.RunTime" is
          // returned as a double, so a fractional value reaches the parameter with its fraction.
          return ToDouble(ToDouble(Register.Get("Log.RunTime")));
      }

      [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Log.OperateTime", ItemProperty.ProtocolStatic)]
      public double ModuleOperateTime()
      {
          return ToDouble(ToDouble(Register.Get("Log.OperateTime")));
      }

      /// <summary>
      /// The parameter string is plural, "ComprStartCounts", while the register is
      /// "Log.StartCount". The two are matched only by the strings written in these attributes and
      /// bodies.
      /// </summary>
      [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Log.StartCount", ItemProperty.ProtocolStatic)]
      public double CompressorStartCounts()
      {
          return ToDouble(ToDouble(Register.Get("Log.StartCount")));
      }

      /// <summary>
      /// "SOLDETIX.ModulePowerUps" is fed from "System.ResetCount", not from the "Log" group that
      /// the three preceding counters use.
      /// </summary>
      [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("System.ResetCount", ItemProperty.ProtocolStatic)]
      public double ModulePowerUps()
      {
          return ToDouble(ToDouble(Register.Get("System.ResetCount")));
      }

      /// <summary>
      /// Here the parameter and the register share the last part of their names, "HeadFan", and the
      /// register sits in the "Output" group.
      /// </summary>
      [ParameterMapping("SOLDETIX.HeadFan", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Output.HeadFan", ItemProperty.ProtocolStatic)]
      public double HeadFan()
      {
          return ToDouble(ToDouble(Register.Get("Output.HeadFan")));
      }

      /// <summary>
      /// The parameter string is "SOLDETIX.RefigerantInjection" and the register is
      /// "LiquidInject.OpenDegree", while the method is named RefrigerantInjection. The Read, Write
      /// and register mappings for this value all use the parameter string exactly as written here.
      /// </summary>
      [ParameterMapping("SOLDETIX.RefigerantInjection", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("LiquidInject.OpenDegree", ItemProperty.ProtocolStatic)]
      public double RefrigerantInjection()
      {
          return ToDouble(ToDouble(Register.Get("LiquidInject.OpenDegree")));
      }

      /// <summary>
      /// Reads "Input.OilLevel", the third register from the "Input" group after the two pressures.
      /// </summary>
      [ParameterMapping("SOLDETIX.Oillevel", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Input.OilLevel", ItemProperty.ProtocolStatic)]
      public double OilLevel()
      {
          return ToDouble(ToDouble(Register.Get("Input.OilLevel")));
      }

      /// <summary>
      /// Two similar register names appear here. "Output.OilInject" feeds
      /// "SOLDETIX.OilInjectionValve", and "OilInject.CycleCntLife" feeds "SOLDETIX.CycleCount".
      /// Group and item are swapped between the two names, so they are separate registers.
      /// </summary>
      [ParameterMapping("SOLDETIX.OilInjectionValve", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Output.OilInject", ItemProperty.ProtocolStatic)]
      public double OilInjectionValve()
      {
          return ToDouble(ToDouble(Register.Get("Output.OilInject")));
      }

      [ParameterMapping("SOLDETIX.CycleCount", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("OilInject.CycleCntLife", ItemProperty.ProtocolStatic)]
      public double CycleCount()
      {
          return ToDouble(ToDouble(Register.Get("OilInject.CycleCntLife")));
      }

      /// <summary>
      /// The envelope block maps registers "Envelope.X1" to "Envelope.X10" and "Envelope.Y1" to
      /// "Envelope.Y10". Register names use a dot and parameter names an underscore, as in
      /// "Envelope.X1" against "SOLDETIX.Envelope_X1".
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X1", ItemProperty.ProtocolStatic)]
      public double EnvelopeX1()
      {
          // Like every numeric read mapping, this passes the register value through untouched, so
          // the envelope points get no transformation of their own in this class.
          return ToDouble(ToDouble(Register.Get("Envelope.X1")));
      }

      /// <summary>
      /// X10 sits second because the entries are ordered as text, and "X10" sorts before "X2". The
      /// Write and register blocks keep the same order.
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X10", ItemProperty.ProtocolStatic)]
      public double EnvelopeX10()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X10")));
      }

      /// <summary>
      /// From here to X9 each method reads the register whose number matches its parameter's
      /// number; copying a method without changing both strings would map two parameters to one
      /// register.
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X2", ItemProperty.ProtocolStatic)]
      public double EnvelopeX2()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X2")));
      }

      [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X3", ItemProperty.ProtocolStatic)]
      public double EnvelopeX3()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X3")));
      }

      [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X4", ItemProperty.ProtocolStatic)]
      public double EnvelopeX4()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X4")));
      }

      [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X5", ItemProperty.ProtocolStatic)]
      public double EnvelopeX5()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X5")));
      }

      [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X6", ItemProperty.ProtocolStatic)]
      public double EnvelopeX6()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X6")));
      }

      [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X7", ItemProperty.ProtocolStatic)]
      public double EnvelopeX7()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X7")));
      }

      [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X8", ItemProperty.ProtocolStatic)]
      public double EnvelopeX8()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X8")));
      }

      [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.X9", ItemProperty.ProtocolStatic)]
      public double EnvelopeX9()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.X9")));
      }

      /// <summary>
      /// The Y points follow the same pattern and order as the X points, each reading the
      /// "Envelope.Y" register with the same number as its parameter.
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y1", ItemProperty.ProtocolStatic)]
      public double EnvelopeY1()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y1")));
      }

      /// <summary>
      /// "Envelope.Y10" again follows Y1 because of text ordering, matching the position of X10 in
      /// the X block.
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y10", ItemProperty.ProtocolStatic)]
      public double EnvelopeY10()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y10")));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y2", ItemProperty.ProtocolStatic)]
      public double EnvelopeY2()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y2")));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y3", ItemProperty.ProtocolStatic)]
      public double EnvelopeY3()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y3")));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y4", ItemProperty.ProtocolStatic)]
      public double EnvelopeY4()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y4")));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y5", ItemProperty.ProtocolStatic)]
      public double EnvelopeY5()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y5")));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y6", ItemProperty.ProtocolStatic)]
      public double EnvelopeY6()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y6")));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y7", ItemProperty.ProtocolStatic)]
      public double EnvelopeY7()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y7")));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y8", ItemProperty.ProtocolStatic)]
      public double EnvelopeY8()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y8")));
      }

      /// <summary>
      /// This is the last read mapping fed from a register; the Write mappings for the same
      /// "SOLDETIX." names follow.
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingRegisterDependency("Envelope.Y9", ItemProperty.ProtocolStatic)]
      public double EnvelopeY9()
      {
          return ToDouble(ToDouble(Register.Get("Envelope.Y9")));
      }

      /// <summary>
      /// Write mappings for the same "SOLDETIX." names begin here. A parameter can appear once with Read
      /// and once with Write, and each pair keeps the same parameter and register strings. Renaming
      /// one side only splits the pair.
      /// </summary>
      [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("CompInfo.Serial", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueTextDirect")]
      public string CompressorSerialDirect()
      {
          // The register text passes through MapParameterValueTextDirect before the ToStr calls,
          // whereas the read mapping returns the register text without a helper. The
          // MappingHelperMethodDependency attribute names the helper this body calls, so the two
          // change together.
          return ToStr(ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial"))));
      }

      /// <summary>
      /// The Write mapping lists more item properties than the read one: Value, ControlEnabled,
      /// SettingsProtection, DisplayFormat, Invalid and OnlineEditable, against ProtocolDynamic
      /// alone on the read side. Each Write mapping in this file uses the same six.
      /// </summary>
      [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("VerInfoHW.Dev_Serial", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueTextDirect")]
      public string ModuleSerialDirect()
      {
          // Same text path as the compressor serial Write mapping, with "VerInfoHW.Dev_Serial" as
          // the source register.
          return ToStr(ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial"))));
      }

      /// <summary>
      /// Numeric Write mappings use MapParameterValueNumericDirect instead of the text helper. The
      /// helper follows the method's return type: string for the two serials, double for everything
      /// else.
      /// </summary>
      [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double CondensingTemperatureDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis"))));
      }

      [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EvaporatingTemperatureDirect()
      {
          // Reads "CompStatus.SatTempSuc", the same register as the evaporating temperature read
          // mapping, so both mappings for "SOLDETIX.EvapTemp" start from one source.
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc"))));
      }

      [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("CompStatus.Tdis", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double OilDischargeGasTemperatureDirect()
      {
          // Same numeric Direct path, with "CompStatus.Tdis" as input.
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis"))));
      }

      /// <summary>
      /// Each Write mapping reads the same register as its Read twin; for "SOLDETIX.Capacity" both
      /// use "Status.CapacityAvg". Changing the register on one side only would make the two
      /// mappings for the parameter disagree.
      /// </summary>
      [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Status.CapacityAvg", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double CapacityDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAvg"))));
      }

      /// <summary>
      /// Setpoint pair: register "Control.Setpoint" and parameter "SOLDETIX.CapacitySet", the same
      /// strings as in the read mapping for this parameter.
      /// </summary>
      [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Control.Setpoint", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double CapacitySetpointDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint"))));
      }

      [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Input.Pdis", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double DischargePressureDirect()
      {
          // Discharge and suction pressure Write mappings differ only in the "Input" register they
          // read, "Pdis" here and "Psuc" next.
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis"))));
      }

      [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Input.Psuc", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double SuctionPressureDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc"))));
      }

      /// <summary>
      /// The counters get Write mappings too, each built the same way: the register value goes
      /// through MapParameterValueNumericDirect.
      /// </summary>
      [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Log.RunTime", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double CompressorRunTimeDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime"))));
      }

      [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Log.OperateTime", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double ModuleOperateTimeDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime"))));
      }

      [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Log.StartCount", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double CompressorStartCountsDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount"))));
      }

      /// <summary>
      /// "SOLDETIX.ModulePowerUps" again reads "System.ResetCount", matching its read mapping.
      /// </summary>
      [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("System.ResetCount", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double ModulePowerUpsDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount"))));
      }

      [ParameterMapping("SOLDETIX.HeadFan", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Output.HeadFan", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double HeadFanDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HeadFan"))));
      }

      /// <summary>
      /// The parameter string keeps the spelling "RefigerantInjection" used by the read and
      /// register mappings of this value, while the method is named RefrigerantInjectionDirect.
      /// </summary>
      [ParameterMapping("SOLDETIX.RefigerantInjection", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("LiquidInject.OpenDegree", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double RefrigerantInjectionDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.OpenDegree"))));
      }

      [ParameterMapping("SOLDETIX.Oillevel", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Input.OilLevel", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double OilLevelDirect()
      {
          // Reads "Input.OilLevel" through the numeric Direct helper, the same register as the
          // read mapping.
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Input.OilLevel"))));
      }

      [ParameterMapping("SOLDETIX.OilInjectionValve", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Output.OilInject", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double OilInjectionValveDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilInject"))));
      }

      /// <summary>
      /// Reads "OilInject.CycleCntLife", not the "Output.OilInject" register that the previous
      /// Write mapping uses.
      /// </summary>
      [ParameterMapping("SOLDETIX.CycleCount", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("OilInject.CycleCntLife", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double CycleCountDirect()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.CycleCntLife"))));
      }

      /// <summary>
      /// The envelope Write mappings mirror the read block point for point, in the same text order
      /// from X1, X10 and X2 through to Y9.
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X1", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX1Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X10", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX10Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X2", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX2Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X3", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX3Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X4", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX4Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X5", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX5Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X6", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX6Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X7", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX7Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X8", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX8Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.X9", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeX9Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9"))));
      }

      /// <summary>
      /// The Y block of Write mappings starts here and, like the X block, pairs each
      /// "SOLDETIX.Envelope_Y" parameter with the "Envelope.Y" register of the same number.
      /// </summary>
      [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y1", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY1Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y10", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY10Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y2", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY2Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y3", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY3Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y4", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY4Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y5", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY5Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y6", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY6Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y7", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY7Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y8", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY8Direct()
      {
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8"))));
      }

      [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.Write,null,ItemProperty.Value,ItemProperty.ControlEnabled,ItemProperty.SettingsProtection,ItemProperty.DisplayFormat,ItemProperty.Invalid,ItemProperty.OnlineEditable)]
      [MappingRegisterDependency("Envelope.Y9", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double EnvelopeY9Direct()
      {
          // This is the last Write mapping. The three read mappings that follow are fed from other
          // parameters rather than from registers.
          return ToDouble(ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9"))));
      }

      /// <summary>
      /// Fills "SOLDETIX.ComprStatus" from another parameter, "_INT_CompressorStatus", rather than
      /// from a register, so its dependency attribute is a MappingParameterDependency. This file
      /// has no Write or register mapping for this parameter.
      /// </summary>
      [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.ProtocolStatic)]
      public double CompressorStatus()
      {
          return ToDouble(ToDouble(Parameter.Get("_INT_CompressorStatus")));
      }

      /// <summary>
      /// The compressor and refrigerant types come from GetToggleText, so the parameter receives
      /// text rather than the underlying value of "Config.CprType". This dependency is tagged
      /// ProtocolDynamic, unlike the ProtocolStatic on every register dependency and on
      /// "_INT_CompressorStatus".
      /// </summary>
      [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingParameterDependency("Config.CprType", ItemProperty.ProtocolDynamic)]
      public string CompressorType()
      {
          // The result goes through ToStr(string) twice, so the toggle text reaches
          // "SOLDETIX.ComprType" as GetToggleText returned it.
          return ToStr(ToStr(Parameter.GetToggleText("Config.CprType")));
      }

      /// <summary>
      /// Same pattern for "Config.RfgType". Neither type parameter has a Write or register mapping
      /// in this file, so both flow one way only.
      /// </summary>
      [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.Read,null,ItemProperty.ProtocolDynamic)]
      [MappingParameterDependency("Config.RfgType", ItemProperty.ProtocolDynamic)]
      public string RefrigerantType()
      {
          return ToStr(ToStr(Parameter.GetToggleText("Config.RfgType")));
      }

      /// <summary>
      /// Register write mappings (parameter to register) start here. Each one is the reverse of a
      /// read mapping above and depends on the "SOLDETIX." parameter it reads.
      /// </summary>
      [RegisterMapping("CompInfo.Serial", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.ComprSerial", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
      public string RegisterCompressorSerial()
      {
          // Reverse of the serial read: the parameter text goes through
          // MapRegisterValueTextDirect, and the result is what this mapping returns for register
          // "CompInfo.Serial". The dependency attribute names the parameter rather than the
          // register, because here the parameter is the input.
          return ToStr(ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial"))));
      }

      [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.ModuleSerial", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
      public string RegisterModuleSerial()
      {
          // Text register mappings pass only the parameter string to the helper; unlike the
          // numeric ones, no display format goes with it.
          return ToStr(ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial"))));
      }

      /// <summary>
      /// Numeric register mappings differ from text ones by a second helper argument: the
      /// parameter's DisplayFormat, read from the same "SOLDETIX." name as the value.
      /// </summary>
      [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterCondensingTemperature()
      {
          // Parameter.Get and Parameter.DisplayFormat both read "SOLDETIX.CondTemp", and the
          // helper receives the value and the format together. If one string changed without the
          // other, the helper would get a value from one parameter and a format from another.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp"))));
      }

      [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEvaporatingTemperature()
      {
          // Writes "CompStatus.SatTempSuc" from "SOLDETIX.EvapTemp", the reverse of the
          // evaporating temperature read mapping, with the same value-plus-format call.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp"))));
      }

      [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterOilDischargeGasTemperature()
      {
          // Same shape for "CompStatus.Tdis": the value and display format of
          // "SOLDETIX.OilDiscGasTemp" go into MapRegisterValueNumericDirect together.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp"))));
      }

      [RegisterMapping("Status.CapacityAvg", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Capacity", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterCapacity()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity"))));
      }

      [RegisterMapping("Control.Setpoint", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.CapacitySet", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterCapacitySetpoint()
      {
          // This writes "Control.Setpoint" from "SOLDETIX.CapacitySet", while "Status.CapacityAvg"
          // has its own mapping from "SOLDETIX.Capacity", so the two capacity parameters target
          // different registers.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet"))));
      }

      [RegisterMapping("Input.Pdis", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.DischargePressure", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterDischargePressure()
      {
          // Discharge and suction pressure register mappings differ only in their parameter and
          // register strings; both pass the value and display format of their own parameter.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure"))));
      }

      [RegisterMapping("Input.Psuc", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.SuctionPressure", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterSuctionPressure()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure"))));
      }

      [RegisterMapping("Log.RunTime", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterCompressorRunTime()
      {
          // The counter register mappings take the same value-plus-format route.
          // "SOLDETIX.ComprRunTime" supplies both arguments for "Log.RunTime".
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime"))));
      }

      [RegisterMapping("Log.OperateTime", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.ModuleOperateTime", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterModuleOperateTime()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime"))));
      }

      [RegisterMapping("Log.StartCount", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.ComprStartCounts", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterCompressorStartCounts()
      {
          // The parameter string is the plural "ComprStartCounts" and the register the singular
          // "Log.StartCount", the same pair as in the read and Write mappings.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprStartCounts"), Parameter.DisplayFormat("SOLDETIX.ComprStartCounts"))));
      }

      [RegisterMapping("System.ResetCount", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.ModulePowerUps", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterModulePowerUps()
      {
          // Writes "System.ResetCount" from "SOLDETIX.ModulePowerUps", the reverse of the read
          // that fills that parameter.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps"))));
      }

      [RegisterMapping("Output.HeadFan", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.HeadFan", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterHeadFan()
      {
          // "Output.HeadFan" is written from "SOLDETIX.HeadFan", whose value and display format go
          // to the helper together.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.HeadFan"), Parameter.DisplayFormat("SOLDETIX.HeadFan"))));
      }

      [RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.RefigerantInjection", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterRefrigerantInjection()
      {
          // Both calls use the parameter string "SOLDETIX.RefigerantInjection", and the target is
          // register "LiquidInject.OpenDegree".
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.RefigerantInjection"), Parameter.DisplayFormat("SOLDETIX.RefigerantInjection"))));
      }

      [RegisterMapping("Input.OilLevel", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Oillevel", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterOilLevel()
      {
          // The parameter name is "SOLDETIX.Oillevel", with a lower-case l, in every mapping. The
          // lookup uses this exact string.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Oillevel"), Parameter.DisplayFormat("SOLDETIX.Oillevel"))));
      }

      /// <summary>
      /// Targets "Output.OilInject", while the next mapping targets "OilInject.CycleCntLife". Their
      /// source parameters differ too, "OilInjectionValve" and "CycleCount", so each register has
      /// its own source.
      /// </summary>
      [RegisterMapping("Output.OilInject", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.OilInjectionValve", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterOilInjectionValve()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilInjectionValve"), Parameter.DisplayFormat("SOLDETIX.OilInjectionValve"))));
      }

      [RegisterMapping("OilInject.CycleCntLife", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.CycleCount", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterCycleCount()
      {
          // Writes the cycle counter from "SOLDETIX.CycleCount" with that parameter's display
          // format passed alongside.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CycleCount"), Parameter.DisplayFormat("SOLDETIX.CycleCount"))));
      }

      /// <summary>
      /// The envelope register mappings run in the same text order as the read and Write blocks.
      /// Each one reads one "SOLDETIX.Envelope_" parameter and its display format and produces the
      /// "Envelope." register with the same letter and number.
      /// </summary>
      [RegisterMapping("Envelope.X1", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X1", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX1()
      {
          // Value and format both come from "SOLDETIX.Envelope_X1", so the helper sees one
          // parameter's data. Copying this body for another point means replacing both strings.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X1"), Parameter.DisplayFormat("SOLDETIX.Envelope_X1"))));
      }

      [RegisterMapping("Envelope.X10", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X10", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX10()
      {
          // X10 again comes second, following the text ordering used for every envelope block in
          // this class.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X10"), Parameter.DisplayFormat("SOLDETIX.Envelope_X10"))));
      }

      [RegisterMapping("Envelope.X2", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X2", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX2()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X2"), Parameter.DisplayFormat("SOLDETIX.Envelope_X2"))));
      }

      [RegisterMapping("Envelope.X3", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X3", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX3()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X3"), Parameter.DisplayFormat("SOLDETIX.Envelope_X3"))));
      }

      [RegisterMapping("Envelope.X4", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X4", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX4()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X4"), Parameter.DisplayFormat("SOLDETIX.Envelope_X4"))));
      }

      [RegisterMapping("Envelope.X5", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X5", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX5()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X5"), Parameter.DisplayFormat("SOLDETIX.Envelope_X5"))));
      }

      [RegisterMapping("Envelope.X6", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X6", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX6()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X6"), Parameter.DisplayFormat("SOLDETIX.Envelope_X6"))));
      }

      [RegisterMapping("Envelope.X7", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X7", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX7()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X7"), Parameter.DisplayFormat("SOLDETIX.Envelope_X7"))));
      }

      [RegisterMapping("Envelope.X8", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X8", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX8()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X8"), Parameter.DisplayFormat("SOLDETIX.Envelope_X8"))));
      }

      [RegisterMapping("Envelope.X9", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_X9", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeX9()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X9"), Parameter.DisplayFormat("SOLDETIX.Envelope_X9"))));
      }

      /// <summary>
      /// The Y register mappings start here, each writing "Envelope.Y" with the number of its
      /// parameter.
      /// </summary>
      [RegisterMapping("Envelope.Y1", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y1", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY1()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y1"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y1"))));
      }

      [RegisterMapping("Envelope.Y10", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y10", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY10()
      {
          // Value and format come from "SOLDETIX.Envelope_Y10" and the result targets
          // "Envelope.Y10", keeping the number the same on both sides.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y10"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y10"))));
      }

      [RegisterMapping("Envelope.Y2", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y2", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY2()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y2"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y2"))));
      }

      [RegisterMapping("Envelope.Y3", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y3", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY3()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y3"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y3"))));
      }

      [RegisterMapping("Envelope.Y4", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y4", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY4()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y4"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y4"))));
      }

      [RegisterMapping("Envelope.Y5", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y5", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY5()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y5"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y5"))));
      }

      [RegisterMapping("Envelope.Y6", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y6", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY6()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y6"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y6"))));
      }

      [RegisterMapping("Envelope.Y7", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y7", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY7()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y7"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y7"))));
      }

      [RegisterMapping("Envelope.Y8", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y8", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY8()
      {
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y8"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y8"))));
      }

      [RegisterMapping("Envelope.Y9", MappingAttrFlags.Write)]
      [MappingParameterDependency("SOLDETIX.Envelope_Y9", ItemProperty.ProtocolStatic)]
      [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
      public double RegisterEnvelopeY9()
      {
          // This is the last register mapping. Its strings, "SOLDETIX.Envelope_Y9" and
          // "Envelope.Y9", match the read and Write mappings for the same point.
          return ToDouble(ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y9"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y9"))));
      }

    #endregion

    }
}
